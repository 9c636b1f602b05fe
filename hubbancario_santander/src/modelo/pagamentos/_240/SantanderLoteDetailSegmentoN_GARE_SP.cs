/*
 * Describes one Segment N payment detail for a GARE-SP tax slip as a fixed-width record. Each
 * property pairs a PropertyData start column and width with, for most of them, a MapAttribute path
 * such as Tributo.Gare.CodigoMunicipio naming the model value it pairs with. The fields shown
 * begin at column 111 and follow each other with no gap or overlap up to column 230, so a width
 * change must shift every later start column. Two properties are getter-only constants. The rest
 * are plain string fields with no length or format check in this class.
 */
using hubbancarioframework;
using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderLoteDetailSegmentoN_GARE_SP : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP {
    
    private string receitaField;
    
    private string tipoInscricaoField;
    
    private string identificacaoContribuinteField;
    
    private string dataVencimentoField;
    
    private string codigoMunicipioField;
    
    private string dividaAtivaEtiquetaField;
    
    private string referenciaField;
    
    private string parcelaNotificacaoField;
    
    private string valorReceitaField;
    
    private string valorEncargosField;
    
    private string multaField;

    /// <summary>
    /// Covers columns 111 to 116: start 111 plus width 6 ends at 116, which is why the next field,
    /// TipoInscricao, starts at 117.
    /// </summary>
    [PropertyData(111, 6)]
    [MapAttribute("Tributo.CodigoReceitaTributo")]
    public string Receita
    {
        get
        {
            return this.receitaField;
        }
        set
        {
            this.receitaField = value;
        }
    }
    
    [MapAttribute("Favorecido.TipoInscricao")]
    [PropertyData(117, 2)]
    public string TipoInscricao
    {
        get
        {
            return this.tipoInscricaoField;
        }
        set
        {
            this.tipoInscricaoField = value;
        }
    }
    
    /// <summary>
    /// Width 14 covers columns 119 to 132. The value pairs with the Favorecido inscription path,
    /// while the W1 segment takes its contributor fields from Empresa paths instead.
    /// </summary>
    [MapAttribute("Favorecido.Inscricao")]
    [PropertyData(119, 14)]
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
    /// Has only a getter and no MapAttribute, so columns 133 and 134 always hold the fixed value
    /// "22" and nothing assigned elsewhere can change them.
    /// </summary>
    [PropertyData(133, 2, ComplementEnum.RA)]
    public string CodIdentificacaoTributo
    {
        get
        {
            return "22";
        }
    }
    
    [MapAttribute("DataVencimento")]
    [PropertyData(135, 8)]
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
    
    [MapAttribute("Tributo.Gare.CodigoMunicipio")]
    [PropertyData(143, 12)]
    public string CodigoMunicipio
    {
        get
        {
            return this.codigoMunicipioField;
        }
        set
        {
            this.codigoMunicipioField = value;
        }
    }
    
    /// <summary>
    /// Widths from here are uneven (13, 6, 13), so each start column follows by summing: 155 + 13 =
    /// 168, 168 + 6 = 174, 174 + 13 = 187.
    /// </summary>
    [PropertyData(155, 13)]
    [MapAttribute("Tributo.Gare.DividaAtiva")]
    public string DividaAtivaEtiqueta
    {
        get
        {
            return this.dividaAtivaEtiquetaField;
        }
        set
        {
            this.dividaAtivaEtiquetaField = value;
        }
    }
    
    [PropertyData(168, 6)]
    [MapAttribute("Tributo.Gare.Referencia")]
    public string Referencia
    {
        get
        {
            return this.referenciaField;
        }
        set
        {
            this.referenciaField = value;
        }
    }
    
    [MapAttribute("Tributo.Gare.NumeroParcelamentoAIIMDI")]
    [PropertyData(174, 13)]
    public string ParcelaNotificacao
    {
        get
        {
            return this.parcelaNotificacaoField;
        }
        set
        {
            this.parcelaNotificacaoField = value;
        }
    }
    
    /// <summary>
    /// Amount fields use the LZ complement with a "Double" type tag. ValorReceita takes 15 columns
    /// (187 to 201), while ValorEncargos and Multa take 14 each (202 to 215 and 216 to 229). Its
    /// MapAttribute adds a specified-flag name and the number 2, which Multa's mapping lacks.
    /// </summary>
    [PropertyData(187, 15, ComplementEnum.LZ, "Double")]
    [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
    public string ValorReceita
    {
        get
        {
            return this.valorReceitaField;
        }
        set
        {
            this.valorReceitaField = value;
        }
    }
    
    [PropertyData(202, 14, ComplementEnum.LZ, "Double")]
    [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
    public string ValorEncargos
    {
        get
        {
            return this.valorEncargosField;
        }
        set
        {
            this.valorEncargosField = value;
        }
    }
    
    [PropertyData(216, 14, ComplementEnum.LZ, "Double")]
    [MapAttribute("Tributo.Gare.ValMulta")]
    public string Multa
    {
        get
        {
            return this.multaField;
        }
        set
        {
            this.multaField = value;
        }
    }
    
    /// <summary>
    /// Read-only empty string at column 230, the single column left after Multa ends at 229.
    /// </summary>
    [PropertyData(230, 1, ComplementEnum.RA)]
    public string Brancos
    {
        get
        {
            return string.Empty;
        }
    }
}
}
