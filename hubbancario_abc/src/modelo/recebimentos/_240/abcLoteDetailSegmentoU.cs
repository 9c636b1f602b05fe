/*
 * Describes one U-segment detail record as a fixed-width line of 240 positions. Each public string
 * property carries a PropertyData attribute giving its 1-based start and its width, and most
 * settable ones also carry a Map name. Getter-only properties return fixed values for the bank
 * code, record type, segment letter and blank spans. The rest are field-backed strings with no
 * checks. No property reads another, so they can be set in any order.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{

	/// <summary>
	/// Fields chain end to end through the record, and the last one ends at position 240, so a
	/// start or width changed here shifts every later field unless the next start is also changed.
	/// </summary>
	public class AbcLoteDetailSegmentoU : LoteDetailSegmentoU
	{

		/// <summary>
		/// Backing fields for the settable properties; none is initialized, so an unset property
		/// reads as null, and each setter stores whatever string it gets, with no length or format
		/// check.
		/// </summary>
		private string codigoDoLote;
		private string numeroDoRegistro;
		private string codigoMovimentoRetorno;
		private string valorMoraJuros;
		private string valorDesconto;
		private string valorAbatimento;
		private string valorIOF;
		private string valorPago;
		private string valorLiquido;
		private string valorOutrasDespesas;
		private string valorOutrosCreditos;
		private string dataOcorrencia;
		private string dataCredito;
		private string codInstrucaoAlegacao;
		private string dataOcorrenciaPagador;
		private string valorOcorrenciaPagador;
		private string brancos1;
		private string nossoNumeroCorresp;

		/// <summary>
		/// Getter-only, so every record carries the same three-character value and it cannot be
		/// overwritten; BancoCorrespondente at position 211 returns the same value.
		/// </summary>
		[PropertyData(1, 3, ComplementEnum.Padrao)]
		public string CodigoDoBanco
		{
			get
			{
				return "246";
			}
		}

		/// <summary>
		/// Start and width chain with the previous field: 1 + 3 = 4, so CodigoDoLote takes
		/// positions 4–7 and TipoDeRegistro begins at 4 + 4 = 8.
		/// </summary>
		[PropertyData(4, 4, ComplementEnum.Padrao)]
		public string CodigoDoLote
		{
			get
			{
				return this.codigoDoLote;
			}
			set
			{
				this.codigoDoLote = value;
			}
		}

		[PropertyData(8, 1, ComplementEnum.Padrao)]
		public string TipoDeRegistro
		{
			get
			{
				return "3";
			}
		}

		[PropertyData(9, 5, ComplementEnum.Padrao)]
		public string NumeroDoRegistro
		{
			get
			{
				return this.numeroDoRegistro;
			}
			set
			{
				this.numeroDoRegistro = value;
			}
		}

		/// <summary>
		/// The fixed letter at position 14 tells this record apart from the Y classes, which lay
		/// out positions 1–13 the same way.
		/// </summary>
		[PropertyData(14, 1, ComplementEnum.DireitaBranco)]
		public string Segmento
		{
			get
			{
				return "U";
			}
		}

		/// <summary>
		/// Returns an empty string for the single position 15; the width comes from the attribute,
		/// not from the value.
		/// </summary>
		[PropertyData(15, 1, ComplementEnum.DireitaBranco)]
		public string Brancos0
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Uses the Map name TipoOcorrencia, the same one given to CodigoMovimentoRemessa in the Y
		/// classes.
		/// </summary>
		[Map("TipoOcorrencia")]
		[PropertyData(16, 2, ComplementEnum.Padrao)]
		public string CodigoMovimentoRetorno
		{
			get
			{
				return this.codigoMovimentoRetorno;
			}
			set
			{
				this.codigoMovimentoRetorno = value;
			}
		}

		/// <summary>
		/// Amounts are kept as strings tagged "Double" in 15-position spans, here 18–32, since 18 +
		/// 15 = 33 is where ValorDesconto starts; the Map adds a second name ending in Specified
		/// and a third argument 2, as most amounts below do.
		/// </summary>
		[PropertyData(18, 15, ComplementEnum.Padrao, "Double")]
		[Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
		public string ValorMoraJuros
		{
			get
			{
				return this.valorMoraJuros;
			}
			set
			{
				this.valorMoraJuros = value;
			}
		}

		[Map("")]
		[PropertyData(33, 15, ComplementEnum.Padrao, "Double")]
		public string ValorDesconto
		{
			get
			{
				return this.valorDesconto;
			}
			set
			{
				this.valorDesconto = value;
			}
		}

		[Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
		[PropertyData(48, 15, ComplementEnum.Padrao, "Double")]
		public string ValorAbatimento
		{
			get
			{
				return this.valorAbatimento;
			}
			set
			{
				this.valorAbatimento = value;
			}
		}

		[Map("ValorIOF", "ValorIOFSpecified", 2)]
		[PropertyData(63, 15, ComplementEnum.Padrao, "Double")]
		public string ValorIOF
		{
			get
			{
				return this.valorIOF;
			}
			set
			{
				this.valorIOF = value;
			}
		}

		[Map("ValorPago", "ValorPagoSpecified", 2)]
		[PropertyData(78, 15, ComplementEnum.Padrao, "Double")]
		public string ValorPago
		{
			get
			{
				return this.valorPago;
			}
			set
			{
				this.valorPago = value;
			}
		}

		[Map("ValorLiquido", "ValorLiquidoSpecified", 2)]
		[PropertyData(93, 15, ComplementEnum.Padrao, "Double")]
		public string ValorLiquido
		{
			get
			{
				return this.valorLiquido;
			}
			set
			{
				this.valorLiquido = value;
			}
		}

		[Map("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", 2)]
		[PropertyData(108, 15, ComplementEnum.Padrao, "Double")]
		public string ValorOutrasDespesas
		{
			get
			{
				return this.valorOutrasDespesas;
			}
			set
			{
				this.valorOutrasDespesas = value;
			}
		}

		/// <summary>
		/// The amount spans step by 15 from 18 to 123; this last one ends at 123 + 15 - 1 = 137,
		/// right before DataOcorrencia at 138.
		/// </summary>
		[Map("ValorOutrosCreditos", "ValorOutrosCreditosSpecified", 2)]
		[PropertyData(123, 15, ComplementEnum.Padrao, "Double")]
		public string ValorOutrosCreditos
		{
			get
			{
				return this.valorOutrosCreditos;
			}
			set
			{
				this.valorOutrosCreditos = value;
			}
		}

		/// <summary>
		/// Dates take 8 positions each: 138–145 here and 146–153 for DataCredito.
		/// </summary>
		[Map("DataOcorrencia")]
		[PropertyData(138, 8, ComplementEnum.Padrao)]
		public string DataOcorrencia
		{
			get
			{
				return this.dataOcorrencia;
			}
			set
			{
				this.dataOcorrencia = value;
			}
		}

		[Map("DataCredito")]
		[PropertyData(146, 8, ComplementEnum.Padrao)]
		public string DataCredito
		{
			get
			{
				return this.dataCredito;
			}
			set
			{
				this.dataCredito = value;
			}
		}

		/// <summary>
		/// Four positions, 154–157, using DireitaBranco rather than the Padrao used by the codes
		/// and amounts above.
		/// </summary>
		[Map("CodInstrucaoAlegacao")]
		[PropertyData(154, 4, ComplementEnum.DireitaBranco)]
		public string CodInstrucaoAlegacao
		{
			get
			{
				return this.codInstrucaoAlegacao;
			}
			set
			{
				this.codInstrucaoAlegacao = value;
			}
		}

		[Map("DataOcorrenciaPagador")]
		[PropertyData(158, 8, ComplementEnum.DireitaBranco)]
		public string DataOcorrenciaPagador
		{
			get
			{
				return this.dataOcorrenciaPagador;
			}
			set
			{
				this.dataOcorrenciaPagador = value;
			}
		}

		/// <summary>
		/// Spans 166–180 with the same 15-position width and Map pattern as the other amounts.
		/// </summary>
		[PropertyData(166, 15, ComplementEnum.Padrao, "Double")]
		[Map("ValorOcorrenciaPagador", "ValorOcorrenciaPagadorSpecified", 2)]
		public string ValorOcorrenciaPagador
		{
			get
			{
				return this.valorOcorrenciaPagador;
			}
			set
			{
				this.valorOcorrenciaPagador = value;
			}
		}

		/// <summary>
		/// Unlike Brancos0 and Brancos3, this one has a backing field and a setter, so it holds
		/// whatever was assigned; it covers 181–188.
		/// </summary>
		[PropertyData(181, 8, ComplementEnum.DireitaBranco)]
		[Map("")]
		public string Brancos1
		{
			get
			{
				return this.brancos1;
			}
			set
			{
				this.brancos1 = value;
			}
		}

		/// <summary>
		/// Getter-only and returns the same value as CodigoDoBanco.
		/// </summary>
		[PropertyData(211, 3, ComplementEnum.Padrao)]
		public string BancoCorrespondente
		{
			get
			{
				return "246";
			}
		}

		/// <summary>
		/// Twenty positions, 214–233, using DireitaBranco.
		/// </summary>
		[PropertyData(214, 20, ComplementEnum.DireitaBranco)]
		[Map("NossoNumeroCorresp")]
		public string NossoNumeroCorresp
		{
			get
			{
				return this.nossoNumeroCorresp;
			}
			set
			{
				this.nossoNumeroCorresp = value;
			}
		}

		/// <summary>
		/// Closes the record: 234 + 7 - 1 = 240.
		/// </summary>
		[PropertyData(234, 7, ComplementEnum.DireitaBranco)]
		public string Brancos3
		{
			get
			{
				return string.Empty;
			}
		}
	}
}
