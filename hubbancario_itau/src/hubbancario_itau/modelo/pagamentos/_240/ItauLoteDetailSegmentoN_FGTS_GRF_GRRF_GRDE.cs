/*
 * Describes an FGTS payment segment with the same PropertyData and MapAttribute scheme, laid out
 * gaplessly from 18 to 195. Its order differs from the tax segments. After the inscription come a
 * 48-wide CodBarras and three values fed from Tributo.Fgts. The name follows at 114, ahead of the
 * date and a single amount, and a filler ends the layout instead of the name. Setters store values
 * unchanged, and getters return null until set.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
  public class ItauLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE
  {
    private string receita;
    private string tipoInscricao;
    private string numeroInscricao;
    private string codBarras;
    private string identificador;
    private string lacre;
    private string digitoLacre;
    private string nomeContribuinte;
    private string dataPagamento;
    private string valorPagamento;

    /// <summary>
    /// This getter-only constant "11" fills the 18,2 slot and is never mapped.
    /// </summary>
    [PropertyData(18, 2, ComplementEnum.Zero)]
    public string Tributo
    {
      get
      {
        return "11";
      }
    }

    [MapAttribute("Tributo.CodigoReceitaTributo")]
    [PropertyData(20, 4, ComplementEnum.Zero)]
    public string Receita
    {
      get
      {
        return this.receita;
      }
      set
      {
        this.receita = value;
      }
    }

    [PropertyData(24, 1, ComplementEnum.Zero)]
    [MapAttribute("Favorecido.TipoInscricao")]
    public string TipoInscricao
    {
      get
      {
        return this.tipoInscricao;
      }
      set
      {
        this.tipoInscricao = value;
      }
    }

    [PropertyData(25, 14, ComplementEnum.Zero)]
    [MapAttribute("Favorecido.Inscricao")]
    public string NumeroInscricao
    {
      get
      {
        return this.numeroInscricao;
      }
      set
      {
        this.numeroInscricao = value;
      }
    }

    /// <summary>
    /// CodBarras is the widest field at 48 (39 to 86). It uses Brancos rather than Zero complement.
    /// </summary>
    [MapAttribute("CodigoBarras")]
    [PropertyData(39, 48, ComplementEnum.Brancos)]
    public string CodBarras
    {
      get
      {
        return this.codBarras;
      }
      set
      {
        this.codBarras = value;
      }
    }

    /// <summary>
    /// Identificador (16), Lacre (9) and DigitoLacre (2) read from Tributo.Fgts and chain from 87
    /// to 113.
    /// </summary>
    [PropertyData(87, 16, ComplementEnum.Zero)]
    [MapAttribute("Tributo.Fgts.Identificador")]
    public string Identificador
    {
      get
      {
        return this.identificador;
      }
      set
      {
        this.identificador = value;
      }
    }

    [PropertyData(103, 9, ComplementEnum.Zero)]
    [MapAttribute("Tributo.Fgts.Lacre")]
    public string Lacre
    {
      get
      {
        return this.lacre;
      }
      set
      {
        this.lacre = value;
      }
    }

    [MapAttribute("Tributo.Fgts.DigLacre")]
    [PropertyData(112, 2, ComplementEnum.Zero)]
    public string DigitoLacre
    {
      get
      {
        return this.digitoLacre;
      }
      set
      {
        this.digitoLacre = value;
      }
    }

    /// <summary>
    /// The name sits at 114 here, not at 166 as in the other segments. It maps from NomeFavorecido
    /// like their Contribuinte.
    /// </summary>
    [PropertyData(114, 30, ComplementEnum.Brancos)]
    [MapAttribute("NomeFavorecido")]
    public string NomeContribuinte
    {
      get
      {
        return this.nomeContribuinte;
      }
      set
      {
        this.nomeContribuinte = value;
      }
    }

    [PropertyData(144, 8, ComplementEnum.Zero)]
    [MapAttribute("DataPagamento")]
    public string DataPagamento
    {
      get
      {
        return this.dataPagamento;
      }
      set
      {
        this.dataPagamento = value;
      }
    }

    /// <summary>
    /// This is the segment's only amount, width 14 at 152, with the "Double" tag and a ...Specified
    /// name plus 2 in MapAttribute.
    /// </summary>
    [PropertyData(152, 14, ComplementEnum.Zero, "Double")]
    [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
    public string ValorPagamento
    {
      get
      {
        return this.valorPagamento;
      }
      set
      {
        this.valorPagamento = value;
      }
    }

    /// <summary>
    /// This getter-only filler returning String.Empty takes the 166 to 195 slot that the other
    /// segments use for the name.
    /// </summary>
    [PropertyData(166, 30, ComplementEnum.Brancos)]
    public string Brancos
    {
      get
      {
        return String.Empty;
      }
    }
  }
}
