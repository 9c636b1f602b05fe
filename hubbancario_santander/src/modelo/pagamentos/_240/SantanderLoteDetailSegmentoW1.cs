/*
 * Supplies the 52 columns, 177 to 228, that a Segment W record reserves for its nested object.
 * Each property's PropertyData start is an absolute column of the W line, not an offset from 1.
 * The spans run without gaps from the fixed "01" at 177 to the single blank at 228, so any width
 * change here must stay inside that 52-column total. Contributor fields pair with Empresa paths
 * and FGTS fields with Tributo.Fgts paths.
 */
using hubbancarioframework;
using hubbancariomodelo;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderLoteDetailSegmentoW1 : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW1 {
    
    private string codigoReceitaTributoField;
    
    private string tipoIdentificacaoContribuinteField;
    
    private string identificacaoContribuinteField;
    
    private string identificadorFGTSField;
    
    private string lacreFGTSField;
    
    private string digLacreFGTSField;
    
    /// <summary>
    /// Two columns, 177 and 178, fixed as "01" with no setter.
    /// </summary>
    [PropertyData(177, 2, ComplementEnum.RA)]
    public string TipoDeRegistro
    {
        get
        {
            return "01";
        }
    }
    
    [PropertyData(179, 6, ComplementEnum.RA)]
    [MapAttribute("Tributo.CodigoReceitaTributo")]
    public string CodigoReceitaTributo
    {
        get
        {
            return this.codigoReceitaTributoField;
        }
        set
        {
            this.codigoReceitaTributoField = value;
        }
    }
    
    [MapAttribute("Empresa.TipoInscricao")]
    [PropertyData(185, 2, ComplementEnum.RA)]
    public string TipoIdentificacaoContribuinte
    {
        get
        {
            return this.tipoIdentificacaoContribuinteField;
        }
        set
        {
            this.tipoIdentificacaoContribuinteField = value;
        }
    }
    
    [MapAttribute("Empresa.Inscricao")]
    [PropertyData(187, 14, ComplementEnum.RA)]
    public string IdentificacaoContribuinte
    {
        get
        {
            return this.identificacaoContribuinteField;
        }
        set
        {
            this.identificacaoContribuinteField = value;
        }
    }
    
    /// <summary>
    /// Column trace: identifier 201 to 216 (16 columns), lacre 217 to 225 (9), digit 226 to 227
    /// (2), leaving 228 for the blank.
    /// </summary>
    [PropertyData(201, 16, ComplementEnum.RA)]
    [MapAttribute("Tributo.Fgts.Identificador")]
    public string IdentificadorFGTS
    {
        get
        {
            return this.identificadorFGTSField;
        }
        set
        {
            this.identificadorFGTSField = value;
        }
    }
    
    [PropertyData(217, 9, ComplementEnum.RA)]
    [MapAttribute("Tributo.Fgts.Lacre")]
    public string LacreFGTS
    {
        get
        {
            return this.lacreFGTSField;
        }
        set
        {
            this.lacreFGTSField = value;
        }
    }
    
    [MapAttribute("Tributo.Fgts.DigLacre")]
    [PropertyData(226, 2, ComplementEnum.RA)]
    public string DigLacreFGTS
    {
        get
        {
            return this.digLacreFGTSField;
        }
        set
        {
            this.digLacreFGTSField = value;
        }
    }
    
    /// <summary>
    /// Last column of the W1 span. Since 228 is exactly 177 + 52 - 1, nothing here spills into the
    /// W record's filler at 229.
    /// </summary>
    [PropertyData(228, 1, ComplementEnum.RA)]
    public string Brancos2
    {
        get
        {
            return string.Empty;
        }
    }
}
}
