/*
 * Describes a DARJ payment segment with the same PropertyData and MapAttribute scheme, laid out
 * gaplessly from 18 to 195. Compared with the DARF segment, it carries five amounts instead of
 * four. This pushes both dates 14 further along, to 134 and 142. A 6-wide period and a 10-wide
 * filler then close the gap before the name at 166. One identifier comes from Empresa rather than
 * Favorecido. Setters keep values unchanged, and getters return null until set.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
  public class ItauLoteDetailSegmentoN_DARJ : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ
  {
    private string receita;
    private string tipoInscricao;
    private string numeroInscricao;
    private string inscricaoEstadual;
    private string origem;
    private string valor;
    private string atualizacaoMon;
    private string mora;
    private string multa;
    private string valorTotal;
    private string dataVencimento;
    private string dataPagamento;
    private string periodoParcela;
    private string contribuinte;

    /// <summary>
    /// This getter-only constant "04" fills the 18,2 slot and is never mapped.
    /// </summary>
    [PropertyData(18, 2, ComplementEnum.Zero)]
    public string Tributo
    {
      get
      {
        return "04";
      }
    }

    [PropertyData(20, 4, ComplementEnum.Zero)]
    [MapAttribute("Tributo.CodigoReceitaTributo")]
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
    /// This is the one field here fed from Empresa. Tipo and number of inscription come from
    /// Favorecido.
    /// </summary>
    [MapAttribute("Empresa.InscricaoEstadual")]
    [PropertyData(39, 8, ComplementEnum.Zero)]
    public string InscricaoEstadual
    {
      get
      {
        return this.inscricaoEstadual;
      }
      set
      {
        this.inscricaoEstadual = value;
      }
    }

    /// <summary>
    /// Origem, width 16, ends at 62. The single-character filler that follows brings the first
    /// amount to 64.
    /// </summary>
    [MapAttribute("Tributo.Darj.Origem")]
    [PropertyData(47, 16, ComplementEnum.Zero)]
    public string Origem
    {
      get
      {
        return this.origem;
      }
      set
      {
        this.origem = value;
      }
    }

    [PropertyData(63, 1, ComplementEnum.Brancos)]
    public string Brancos1
    {
      get
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// The five amounts each have width 14, at 64, 78, 92, 106 and 120, with the "Double" tag and a
    /// ...Specified name plus 2 in MapAttribute. AtualizacaoMon alone maps from a Tributo.Darj
    /// path. The rest read top-level values.
    /// </summary>
    [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
    [PropertyData(64, 14, ComplementEnum.Zero, "Double")]
    public string Valor
    {
      get
      {
        return this.valor;
      }
      set
      {
        this.valor = value;
      }
    }

    [MapAttribute("Tributo.Darj.ValAtualizMonetaria", "Tributo.Darj.ValAtualizMonetariaSpecified", 2)]
    [PropertyData(78, 14, ComplementEnum.Zero, "Double")]
    public string AtualizacaoMon
    {
      get
      {
        return this.atualizacaoMon;
      }
      set
      {
        this.atualizacaoMon = value;
      }
    }

    [MapAttribute("ValorMora", "ValorMoraSpecified", 2)]
    [PropertyData(92, 14, ComplementEnum.Zero, "Double")]
    public string Mora
    {
      get
      {
        return this.mora;
      }
      set
      {
        this.mora = value;
      }
    }

    [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
    [PropertyData(106, 14, ComplementEnum.Zero, "Double")]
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

    /// <summary>
    /// ValorTotal sits at 120, where DARF and DARF Simples place DataVencimento, because of the
    /// extra amount.
    /// </summary>
    [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
    [PropertyData(120, 14, ComplementEnum.Zero, "Double")]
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

    /// <summary>
    /// Both dates are width 8, so DataPagamento ends at 149 and the period starts at 150.
    /// </summary>
    [PropertyData(134, 8, ComplementEnum.Zero)]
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
    [PropertyData(142, 8, ComplementEnum.Zero)]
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
    /// PeriodoParcela reads Tributo.Darj.PeriodoApuracao, but with width 6 rather than the 8 used
    /// for the DARF periods.
    /// </summary>
    [PropertyData(150, 6, ComplementEnum.Zero)]
    [MapAttribute("Tributo.Darj.PeriodoApuracao")]
    public string PeriodoParcela
    {
      get
      {
        return this.periodoParcela;
      }
      set
      {
        this.periodoParcela = value;
      }
    }

    /// <summary>
    /// This 10-wide filler covers 156 to 165 so that Contribuinte starts at 166, the same start as
    /// in the other segments.
    /// </summary>
    [PropertyData(156, 10, ComplementEnum.Brancos)]
    public string Brancos2
    {
      get
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// Contribuinte is text with Brancos complement, mapped from NomeFavorecido. It ends the layout
    /// at 195.
    /// </summary>
    [MapAttribute("NomeFavorecido")]
    [PropertyData(166, 30, ComplementEnum.Brancos)]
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
