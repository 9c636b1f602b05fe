/*
 * Describes a Segment W record of 240 fixed columns holding two 80-column text fields and a
 * 52-column span filled by a nested object. Columns 1 to 16 are getter-only constants apart from
 * the settable lot and record numbers, and Ocorrencia closes the line at 231 to 240. The nested
 * property is typed as object, so the type system lets any class sit there.
 * SantanderLoteDetailSegmentoW1, whose own columns start at 177 and end at 228, fits the span
 * exactly.
 */
using hubbancarioframework;
using hubbancariomodelo;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderLoteDetailSegmentoW : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW {
    
    private string codigoDoLoteField;
    
    private string numeroDoRegistroField;
    
    private string textoAvisoField;
    
    private string textoMensagemField;
    
    private object loteDetailSegmentoW1Field;
    
    private string ocorrenciaField;
    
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
    public string Segmento
    {
        get
        {
            return "W";
        }
    }
    
    /// <summary>
    /// Columns 15 and 16 always hold "0" and "1"; neither property has a setter.
    /// </summary>
    [PropertyData(15, 1, ComplementEnum.RA)]
    public string SequenciaRegistro
    {
        get
        {
            return "0";
        }
    }
    
    [PropertyData(16, 1, ComplementEnum.RA)]
    public string Identifica12
    {
        get
        {
            return "1";
        }
    }
    
    /// <summary>
    /// TextoAviso takes 17 to 96 and TextoMensagem takes 97 to 176 (80 columns each), which is why
    /// the nested span starts at 177.
    /// </summary>
    [PropertyData(17, 80, ComplementEnum.RA)]
    [MapAttribute("TextoAviso")]
    public string TextoAviso
    {
        get
        {
            return this.textoAvisoField;
        }
        set
        {
            this.textoAvisoField = value;
        }
    }
    
    [PropertyData(97, 80, ComplementEnum.RA)]
    [MapAttribute("TextoMensagem")]
    public string TextoMensagem
    {
        get
        {
            return this.textoMensagemField;
        }
        set
        {
            this.textoMensagemField = value;
        }
    }
    
    /// <summary>
    /// Columns 177 to 228 are filled by the object held here, whose own PropertyData starts at 177;
    /// the W1 layout fits this 52-column span.
    /// </summary>
    [PropertyData(177, 52, ComplementEnum.RA)]
    public object _loteDetailSegmentoW1
    {
        get
        {
            return this.loteDetailSegmentoW1Field;
        }
        set
        {
            this.loteDetailSegmentoW1Field = value;
        }
    }
    
    /// <summary>
    /// Two blank columns, 229 and 230, follow the nested span, which ends at 228 (177 + 52 - 1).
    /// </summary>
    [PropertyData(229, 2, ComplementEnum.RA)]
    public string Brancos2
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
}
}
