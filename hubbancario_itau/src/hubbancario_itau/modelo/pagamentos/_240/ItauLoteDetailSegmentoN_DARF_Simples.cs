/*
 * Describes a DARF Simples payment segment with the same PropertyData and MapAttribute scheme as
 * the DARF segment, laid out gaplessly from 18 to 195. The difference lies in 47 to 63. There, two
 * numeric values fed from Tributo.DarfSimples (ReceitaBruta, width 9, and Percentual, width 4)
 * plus a 4-wide filler replace the 17-wide reference. The amounts, dates and name then occupy the
 * same starts as in the DARF segment. Setters store values unchanged, and getters return null
 * until set.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
  public class ItauLoteDetailSegmentoN_DARF_Simples : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples
  {
    private string receita;
    private string tipoInscricao;
    private string numeroInscricao;
    private string periodo;
    private string receitaBruta;
    private string percentual;
    private string valorPrincipal;
    private string multa;
    private string jurosEncargos;
    private string valorTotal;
    private string dataVencimento;
    private string dataPagamento;
    private string contribuinte;

    /// <summary>
    /// This getter-only constant "03" fills the 18,2 slot, where the DARF segment returns "02".
    /// Nothing is mapped into it.
    /// </summary>
    [PropertyData(18, 2, ComplementEnum.Zero)]
    public string Tributo
    {
      get
      {
        return "03";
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

    [MapAttribute("Favorecido.TipoInscricao")]
    [PropertyData(24, 1, ComplementEnum.Zero)]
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

    [MapAttribute("Favorecido.Inscricao")]
    [PropertyData(25, 14, ComplementEnum.Zero)]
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
    /// Periodo reads from the DarfSimples branch, not from Tributo.Darf, even though it keeps the
    /// same 39,8 slot.
    /// </summary>
    [MapAttribute("Tributo.DarfSimples.PeriodoApuracao")]
    [PropertyData(39, 8, ComplementEnum.Zero)]
    public string Periodo
    {
      get
      {
        return this.periodo;
      }
      set
      {
        this.periodo = value;
      }
    }

    /// <summary>
    /// ReceitaBruta is a numeric "Double" field of width 9. Like the amounts, it passes a
    /// ...Specified name and 2 to MapAttribute, but with paths under Tributo.DarfSimples.
    /// </summary>
    [MapAttribute("Tributo.DarfSimples.ValReceitaBruta", "Tributo.DarfSimples.ValReceitaBrutaSpecified", 2)]
    [PropertyData(47, 9, ComplementEnum.Zero, "Double")]
    public string ReceitaBruta
    {
      get
      {
        return this.receitaBruta;
      }
      set
      {
        this.receitaBruta = value;
      }
    }

    /// <summary>
    /// Percentual is the narrowest "Double" field at width 4 (56 to 59).
    /// </summary>
    [MapAttribute("Tributo.DarfSimples.PercReceitaBrutaAcum", "Tributo.DarfSimples.PercReceitaBrutaAcumSpecified", 2)]
    [PropertyData(56, 4, ComplementEnum.Zero, "Double")]
    public string Percentual
    {
      get
      {
        return this.percentual;
      }
      set
      {
        this.percentual = value;
      }
    }

    /// <summary>
    /// This filler covers 60 to 63 so that ValorPrincipal still starts at 64, as in the DARF
    /// segment. The numeric suffix is needed only because there are two fillers and each property
    /// needs its own name.
    /// </summary>
    [PropertyData(60, 4, ComplementEnum.Brancos)]
    public string Brancos1
    {
      get
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// Each of the four amounts is width 14 at 64, 78, 92 and 106, with the "Double" tag. Each maps
    /// from a top-level value plus its ...Specified name and 2.
    /// </summary>
    [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
    [PropertyData(64, 14, ComplementEnum.Zero, "Double")]
    public string ValorPrincipal
    {
      get
      {
        return this.valorPrincipal;
      }
      set
      {
        this.valorPrincipal = value;
      }
    }

    [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
    [PropertyData(78, 14, ComplementEnum.Zero, "Double")]
    public string Multa
    {
      get
      {
        return this.multa;
      }
      set
      {
        this.multa = value;
      }
    }

    [PropertyData(92, 14, ComplementEnum.Zero, "Double")]
    [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
    public string JuroSEncargos
    {
      get
      {
        return this.jurosEncargos;
      }
      set
      {
        this.jurosEncargos = value;
      }
    }

    [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
    [PropertyData(106, 14, ComplementEnum.Zero, "Double")]
    public string ValorTotal
    {
      get
      {
        return this.valorTotal;
      }
      set
      {
        this.valorTotal = value;
      }
    }

    [PropertyData(120, 8, ComplementEnum.Zero)]
    [MapAttribute("DataVencimento")]
    public string DataVencimento
    {
      get
      {
        return this.dataVencimento;
      }
      set
      {
        this.dataVencimento = value;
      }
    }

    [PropertyData(128, 8, ComplementEnum.Zero)]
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
    /// This second filler spans 136 to 165, leaving 166 to 195 for the name.
    /// </summary>
    [PropertyData(136, 30, ComplementEnum.Brancos)]
    public string Brancos2
    {
      get
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// Contribuinte is text, so it takes Brancos complement. It is fed from NomeFavorecido.
    /// </summary>
    [PropertyData(166, 30, ComplementEnum.Brancos)]
    [MapAttribute("NomeFavorecido")]
    public string Contribuinte
    {
      get
      {
        return this.contribuinte;
      }
      set
      {
        this.contribuinte = value;
      }
    }
  }
}
