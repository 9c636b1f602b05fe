/*
 * Describes one DARF payment segment as string properties tagged with PropertyData arguments and,
 * where a value is fed in, a MapAttribute source path. Read as start and width, the PropertyData
 * pairs chain without gaps from 18 to 195: each start is the previous start plus its width
 * (18+2=20, 20+4=24, 24+1=25). The class does no padding, conversion or validation itself.
 * Settable properties just store and return whatever string they are given.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
  public class ItauLoteDetailSegmentoN_DARF : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF
  {
    /// <summary>
    /// The backing fields start as null and nothing here fills or checks them, so each getter
    /// returns null until its setter has run.
    /// </summary>
    private string receita;
    private string tipoInscricao;
    private string numeroInscricao;
    private string periodo;
    private string referencia;
    private string valorPrincipal;
    private string multa;
    private string jurosEncargos;
    private string valorTotal;
    private string dataVencimento;
    private string dataPagamento;
    private string contribuinte;

    /// <summary>
    /// This getter-only constant "02" has no MapAttribute, so mapping cannot change it. The sibling
    /// segment classes put "03", "04" and "11" in the same 18,2 slot.
    /// </summary>
    [PropertyData(18, 2, ComplementEnum.Zero)]
    public string Tributo
    {
      get
      {
        return "02";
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

    [PropertyData(39, 8, ComplementEnum.Zero)]
    [MapAttribute("Tributo.Darf.PeriodoApuracao")]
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
    /// At width 17, Referencia ends at 63, so the amounts start at 64.
    /// </summary>
    [PropertyData(47, 17, ComplementEnum.Zero)]
    [MapAttribute("Tributo.Darf.NumeroReferencia")]
    public string Referencia
    {
      get
      {
        return this.referencia;
      }
      set
      {
        this.referencia = value;
      }
    }

    /// <summary>
    /// Each of the four amounts has width 14, at 64, 78, 92 and 106. Each carries the "Double" tag
    /// and passes MapAttribute a ...Specified name and the number 2 besides its source.
    /// ValorPrincipal reads ValorTitulo, not a Darf path.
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

    [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
    [PropertyData(92, 14, ComplementEnum.Zero, "Double")]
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

    [MapAttribute("DataPagamento")]
    [PropertyData(128, 8, ComplementEnum.Zero)]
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
    /// This getter-only filler returns String.Empty with Brancos complement and covers 136 to 165,
    /// so that Contribuinte starts at 166.
    /// </summary>
    [PropertyData(136, 30, ComplementEnum.Brancos)]
    public string Brancos
    {
      get
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// Being the one text value, Contribuinte uses Brancos rather than Zero complement. It closes
    /// the layout at 195.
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
