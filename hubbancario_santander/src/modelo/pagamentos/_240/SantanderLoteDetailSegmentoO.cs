/*
 * Describes a Segment O payment detail as a fixed-width record of 240 columns. Each string
 * property carries a PropertyData start column and width, and those with a MapAttribute name the
 * model path they pair with. The spans run in order from column 1 to 240 with no gap, so widening
 * one field means moving every later start column. Bank code, record type and segment letter are
 * getter-only constants, while lot and record numbers are settable but carry no MapAttribute. The
 * object also holds references to related W, Z and B segments, which carry no column attribute.
 */
using hubbancarioframework;
using System;
using hubbancariomodelo;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderLoteDetailSegmentoO : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO {
    
    private string codigoDoLoteField;
    
    private string numeroDoRegistroField;
    
    private string tipoDeMovimentoField;
    
    private string codigoInstrucaoMovimentoField;
    
    private string codigoBarrasField;
    
    private string nomeField;
    
    private string dataVencimentoField;
    
    private string dataPagamentoField;
    
    private string valorPagamentoField;
    
    private string seuNumeroField;
    
    private string nossoNumeroField;
    
    private string ocorrenciaField;
    
    private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _loteDetailSegmentoWField;
    
    private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZField;
    
    private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoBField;

    /// <summary>
    /// Columns 1 to 3 always hold the fixed "033". CodigoDoLote (4 to 7), TipoDeRegistro (8) and
    /// NumeroDoRegistro (9 to 13) follow, so the segment letter lands at column 14.
    /// </summary>
    [PropertyData(1, 3)]
    public string CodigoDoBanco
    {
        get
        {
            return "033";
        }
    }
    
    [PropertyData(4, 4)]
    public string CodigoDoLote
    {
        get
        {
            return this.codigoDoLoteField;
        }
        set
        {
            this.codigoDoLoteField = value;
        }
    }
    
    [PropertyData(8, 1)]
    public string TipoDeRegistro
    {
        get
        {
            return "3";
        }
    }
    
    /// <summary>
    /// Five columns, 9 to 13, with no complement given and no MapAttribute, so its value is
    /// whatever is set on the property.
    /// </summary>
    [PropertyData(9, 5)]
    public string NumeroDoRegistro
    {
        get
        {
            return this.numeroDoRegistroField;
        }
        set
        {
            this.numeroDoRegistroField = value;
        }
    }
    
    [PropertyData(14, 1, ComplementEnum.RA)]
    public string Segmento
    {
        get
        {
            return "O";
        }
    }
    
    [PropertyData(15, 1)]
    [MapAttribute("TipoMovimento")]
    public string TipoDeMovimento
    {
        get
        {
            return this.tipoDeMovimentoField;
        }
        set
        {
            this.tipoDeMovimentoField = value;
        }
    }
    
    [PropertyData(16, 2)]
    [MapAttribute("CodigoInstrucaoMovimento")]
    public string CodigoInstrucaoMovimento
    {
        get
        {
            return this.codigoInstrucaoMovimentoField;
        }
        set
        {
            this.codigoInstrucaoMovimentoField = value;
        }
    }
    
    /// <summary>
    /// Takes 44 columns, 18 to 61, paired with the CodigoBarras path. The RA complement applies
    /// here as it does to the name and the two number fields.
    /// </summary>
    [MapAttribute("CodigoBarras")]
    [PropertyData(18, 44, ComplementEnum.RA)]
    public string CodigoBarras
    {
        get
        {
            return this.codigoBarrasField;
        }
        set
        {
            this.codigoBarrasField = value;
        }
    }
    
    [MapAttribute("NomeFavorecido")]
    [PropertyData(62, 30, ComplementEnum.RA)]
    public string Nome
    {
        get
        {
            return this.nomeField;
        }
        set
        {
            this.nomeField = value;
        }
    }
    
    [MapAttribute("DataVencimento")]
    [PropertyData(92, 8)]
    public string DataVencimento
    {
        get
        {
            return this.dataVencimentoField;
        }
        set
        {
            this.dataVencimentoField = value;
        }
    }
    
    [PropertyData(100, 8)]
    [MapAttribute("DataPagamento")]
    public string DataPagamento
    {
        get
        {
            return this.dataPagamentoField;
        }
        set
        {
            this.dataPagamentoField = value;
        }
    }
    
    /// <summary>
    /// Covers columns 108 to 122 (start 108, width 15). Like the other amounts it uses the LZ
    /// complement with the "Double" tag, and its mapping adds a specified-flag name and the number
    /// 2.
    /// </summary>
    [PropertyData(108, 15, ComplementEnum.LZ, "Double")]
    [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
    public string ValorPagamento
    {
        get
        {
            return this.valorPagamentoField;
        }
        set
        {
            this.valorPagamentoField = value;
        }
    }
    
    [MapAttribute("TituloNaEmpresa")]
    [PropertyData(123, 20, ComplementEnum.RA)]
    public string SeuNumero
    {
        get
        {
            return this.seuNumeroField;
        }
        set
        {
            this.seuNumeroField = value;
        }
    }
    
    [PropertyData(143, 20, ComplementEnum.RA)]
    [MapAttribute("TituloNoBanco")]
    public string NossoNumero
    {
        get
        {
            return this.nossoNumeroField;
        }
        set
        {
            this.nossoNumeroField = value;
        }
    }
    
    /// <summary>
    /// Getter-only empty filler across 68 columns, 163 to 230, so that Ocorrencia starts at 231 and
    /// the record ends at 231 + 10 - 1 = 240.
    /// </summary>
    [PropertyData(163, 68, ComplementEnum.RA)]
    public string Brancos1
    {
        get
        {
            return string.Empty;
        }
    }
    
    [PropertyData(231, 10, ComplementEnum.RA)]
    [MapAttribute("Ocorrencia")]
    public string Ocorrencia
    {
        get
        {
            return this.ocorrenciaField;
        }
        set
        {
            this.ocorrenciaField = value;
        }
    }

    /// <summary>
    /// The W, Z and B segment properties have no PropertyData or MapAttribute and stay null until
    /// set. Because they are typed by the base segment classes, a subclass such as
    /// SantanderLoteDetailSegmentoW can be stored in them.
    /// </summary>
    public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _loteDetailSegmentoW
    {
        get
        {
            return this._loteDetailSegmentoWField;
        }
        set
        {
            this._loteDetailSegmentoWField = value;
        }
    }
    
    public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZ
    {
        get
        {
            return this._loteDetailSegmentoZField;
        }
        set
        {
            this._loteDetailSegmentoZField = value;
        }
    }

    public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoB {
        get {
            return this._loteDetailSegmentoBField;
        }
        set {
            this._loteDetailSegmentoBField = value;
        }
    }
}
}
