/*
 * Describes a Segment Z record of 240 fixed columns. It holds the usual fixed header in columns 1
 * to 14 with the letter "Z", then a 64-column authentication text, a 25-column payment protocol,
 * blank filler and a 10-column occurrences field at 231. Only the authentication and occurrences
 * fields carry a MapAttribute; ProtocoloPagamento is a plain settable string.
 */
using hubbancarioframework;
using hubbancariomodelo;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderLoteDetailSegmentoZ : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ {
    
    private string codigoDoLoteField;
    
    private string numeroDoRegistroField;
    
    private string autenticacaoField;
    
    private string protocoloPagamentoField;
    
    private string ocorrenciasField;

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
    public string CodigoDoSegmento
    {
        get
        {
            return "Z";
        }
    }

    /// <summary>
    /// Covers columns 15 to 78 (start 15, width 64), so the protocol starts at 79 and runs to 103.
    /// </summary>
    [MapAttribute("Autenticacao")]
    [PropertyData(15, 64, ComplementEnum.RA)]
    public string Autenticacao
    {
        get
        {
            return autenticacaoField;
        }
        set
        {
            autenticacaoField = value;
        }
    }

    [PropertyData(79, 25, ComplementEnum.RA)]
    public string ProtocoloPagamento
    {
        get
        {
            return this.protocoloPagamentoField;
        }
        set
        {
            this.protocoloPagamentoField = value;
        }
    }

    /// <summary>
    /// 127 empty columns, 104 to 230, pad the record so occurrences begin at 231.
    /// </summary>
    [PropertyData(104, 127, ComplementEnum.RA)]
    public string Brancos1
    {
        get
        {
            return string.Empty;
        }
    }

    [MapAttribute("Ocorrencia")]
    [PropertyData(231, 10, ComplementEnum.RA)]
    public string Ocorrencias
    {
        get
        {
            return this.ocorrenciasField;
        }
        set
        {
            this.ocorrenciasField = value;
        }
    }
}
}
