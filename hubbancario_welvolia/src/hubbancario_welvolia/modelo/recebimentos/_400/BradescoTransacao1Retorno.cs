/*
 * Holds one record whose CodigoRegistro is always "1", as a flat set of string properties. Each
 * property is tagged with a PropertyData attribute whose first two numbers rise in column order
 * from 1,1 to 395,6, and most settable ones also carry a MapAttribute path. Settable fields are
 * plain backing strings. The CodigoInscricao and EspecieDocumento getters translate stored codes,
 * the three date getters rewrite six-digit dates into eight characters, and the filler properties
 * return fixed constants. Nothing in the class reads or writes text itself, so the attributes are
 * its only link to the code that does.
 */
using System;
using System.Xml.Serialization;
using hubbancarioframework;

namespace hubbancario_welvolia.modelo.recebimentos._400
{
	public class BradescoTransacao1Retorno
	{
		/// <summary>
		/// Backing field for NumeroDoRegistro and the only field given an initial value;
		/// CodigoRegistro does not read it, so changing it never affects that fixed "1".
		/// </summary>
		private string _numeroDoRegistro = "1";

		[PropertyData(1, 1, ComplementEnum.None)]
		public string CodigoRegistro
		{
			get
			{
				return "1";
			}
		}

		private string _CodigoInscricao;
		[PropertyData(2, 2, ComplementEnum.None)]
		[MapAttribute("Cedente.TipoInscricao")]
		public string CodigoInscricao
		{
			// Translates the stored code rather than echoing it: "01" reads as "1", "02" as "2",
			// and null or any other text, including "1" itself, reads as "0". The setter stores
			// the raw value untouched.
			get
			{
				string returnValue = "";

				if (_CodigoInscricao != null)
				{
					if (_CodigoInscricao == "01")
						returnValue = "1";
					else if (_CodigoInscricao == "02")
						returnValue = "2";
					else
						returnValue = "0";
				}
				else
					returnValue = "0";
				return returnValue;
			}
			set
			{
				_CodigoInscricao = value;
			}
		}

		private string _NumeroCPFCGC;
		[PropertyData(4, 14, ComplementEnum.None)]
		[MapAttribute("Cedente.NumeroCPFCGC")]
		public string NumeroCPFCGC
		{
			get { return _NumeroCPFCGC; }
			set { _NumeroCPFCGC = value; }
		}

		/// <summary>
		/// Returns the single character "0" although the second PropertyData number is 3, and its
		/// ComplementEnum differs from the one on Zeros1 and the other zero fillers.
		/// </summary>
		[PropertyData(18, 3, ComplementEnum.LeftAlignWithBlank)]
		public string Zeros
		{
			get
			{
				return "0";
			}
		}

		[PropertyData(21, 1, ComplementEnum.None)]
		public string Zeros1
		{
			get
			{
				return "0";
			}
		}

		private string _Carteira;
		[PropertyData(22, 3, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.Carteira")]
		public string Carteira
		{
			get { return _Carteira; }
			set { _Carteira = value; }
		}

		private string _CedenteCodigoAgencia;
		[PropertyData(25, 5, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
		public string CedenteCodigoAgencia
		{
			get { return _CedenteCodigoAgencia; }
			set { _CedenteCodigoAgencia = value; }
		}

		private string _CedenteNumeroConta;
		[PropertyData(30, 7, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.NumeroConta")]
		public string CedenteNumeroConta
		{
			get { return _CedenteNumeroConta; }
			set { _CedenteNumeroConta = value; }
		}

		private string _NumeroControleParticipante;
		[PropertyData(38, 25, ComplementEnum.None)]
		[MapAttribute("NumeroControleParticipante")]
		public string NumeroControleParticipante
		{
			get { return _NumeroControleParticipante; }
			set { _NumeroControleParticipante = value; }
		}

		[PropertyData(63, 8, ComplementEnum.None)]
		public string Zeros2
		{
			get
			{
				return "0";
			}
		}

		private string _NossoNumero;
		[PropertyData(71, 12, ComplementEnum.None)]
		[MapAttribute("NossoNumero")]
		public string NossoNumero
		{
			get { return _NossoNumero; }
			set { _NossoNumero = value; }
		}

		[PropertyData(83, 10, ComplementEnum.None)]
		public string Zeros3
		{
			get
			{
				return "0";
			}
		}

		[PropertyData(93, 12, ComplementEnum.None)]
		public string Zeros4
		{
			get
			{
				return "0";
			}
		}

		[PropertyData(105, 1, ComplementEnum.None)]
		public string RateioCredito
		{
			get
			{
				return "R";
			}
		}

		private string _IndPagamentoParcial;
		[PropertyData(106, 2, ComplementEnum.None)]
		[MapAttribute("IndPagamentoParcial")]
		public string IndPagamentoParcial
		{
			get { return _IndPagamentoParcial; }
			set { _IndPagamentoParcial = value; }
		}

		/// <summary>
		/// Differs from Carteira only in case. The two have separate backing fields, widths (1
		/// against 3) and MapAttribute paths, so setting one never changes the other.
		/// </summary>
		private string _carteira;
		[PropertyData(108, 1, ComplementEnum.None)]
		[MapAttribute("carteira")]
		public string carteira
		{
			get { return _carteira; }
			set { _carteira = value; }
		}

		private string _TipoOcorrencia;
		[PropertyData(109, 2, ComplementEnum.None)]
		[MapAttribute("TipoOcorrencia")]
		public string TipoOcorrencia
		{
			get { return _TipoOcorrencia; }
			set { _TipoOcorrencia = value; }
		}

		private string _DataOcorrencia;
		[PropertyData(111, 6, ComplementEnum.None)]
		[MapAttribute("DataOcorrencia")]
		public string DataOcorrencia
		{
			// Normalises before formatting: null, blank, unparsable or zero text such as "000000"
			// is overwritten with "0" in the backing field and returned as "0". Any other value is
			// split into two, two and two characters with "20" inserted before the last pair, so
			// "150324" reads as "15032024".
			get
			{
				if (_DataOcorrencia == null)
					_DataOcorrencia = "0";
				int x;

				Int32.TryParse(_DataOcorrencia.Trim(), out x);

				if (x == 0)
					_DataOcorrencia = "0";

				// A nonzero value shorter than six characters makes Substring throw
				// ArgumentOutOfRangeException, and the split works on the untrimmed text even
				// though only the trimmed text was parsed.
				if (_DataOcorrencia.Trim().Equals("0"))
					return _DataOcorrencia;
				else
					return _DataOcorrencia.Substring(0, 2) + _DataOcorrencia.Substring(2, 2) + "20" + _DataOcorrencia.Substring(4, 2);


			}
			set
			{
				_DataOcorrencia = value;
			}
		}

		private string _NumeroDocumento;
		[MapAttribute("NumeroDocumento")]
		[PropertyData(117, 10, ComplementEnum.LeftAlignWithBlank)]
		public string NumeroDocumento
		{
			get { return _NumeroDocumento; }
			set { _NumeroDocumento = value; }
		}

		private string _NossoNumero2;
		/// <summary>
		/// Shares the "NossoNumero" map path with NossoNumero above, but has its own backing field
		/// and a width of 20 against 12.
		/// </summary>
		[MapAttribute("NossoNumero")]
		[PropertyData(127, 20, ComplementEnum.LeftAlignWithBlank)]
		public string NossoNumero2
		{
			get { return _NossoNumero2; }
			set { _NossoNumero2 = value; }
		}

		private string _DataVencimento;
		[MapAttribute("DataVencimento")]
		[PropertyData(147, 6, ComplementEnum.None)]
		public string DataVencimento
		{
			// Same normalisation as DataOcorrencia: zero or unparsable text becomes "0" and is
			// stored back, while a six-digit value such as "010125" gains "20" before its last two
			// digits and reads "01012025".
			get
			{
				if (_DataVencimento == null)
					_DataVencimento = "0";
				int x;

				Int32.TryParse(_DataVencimento.Trim(), out x);

				if (x == 0)
					_DataVencimento = "0";

				if (_DataVencimento.Trim().Equals("0"))
					return _DataVencimento;
				else
					return _DataVencimento.Substring(0, 2) + _DataVencimento.Substring(2, 2) + "20" + _DataVencimento.Substring(4, 2);
			}
			set
			{
				_DataVencimento = value;
			}
		}

		private string _ValorDocumento;
		[MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
		[PropertyData(153, 13, ComplementEnum.None, "Double")]
		public string ValorDocumento
		{
			get { return _ValorDocumento; }
			set { _ValorDocumento = value; }
		}

		private string _CodigoBanco;
		[PropertyData(166, 3, ComplementEnum.None)]
		[MapAttribute("BancoCobrador")]
		public string CodigoBanco
		{
			get { return _CodigoBanco; }
			set { _CodigoBanco = value; }
		}

		private string _AgenciaCobradora;
		[PropertyData(169, 5, ComplementEnum.None)]
		[MapAttribute("AgenciaCobradora")]
		public string AgenciaCobradora
		{
			get { return _AgenciaCobradora; }
			set { _AgenciaCobradora = value; }
		}

		private string _EspecieDocumento;
		[MapAttribute("EspecieDocumento")]
		[PropertyData(174, 2, ComplementEnum.LeftAlignWithBlank)]
		public string EspecieDocumento
		{
			// Translates the stored species code through a fixed table: "03" to "01", "01" to
			// "02", "12" to "04", "04" to "07", "02" to "12", "05" to "17", "08" to "20", and "31"
			// unchanged. Null or any other code reads as "99". The table is not symmetric, so
			// reading a value and setting it back changes it: "01" reads "02", which then reads
			// "12".
			get
			{
				string returnValue = "";

				if (_EspecieDocumento != null)
				{
					if (_EspecieDocumento == "03")
						returnValue = "01";
					else if (_EspecieDocumento == "01")
						returnValue = "02";
					else if (_EspecieDocumento == "12")
						returnValue = "04";
					else if (_EspecieDocumento == "04")
						returnValue = "07";
					else if (_EspecieDocumento == "02")
						returnValue = "12";
					else if (_EspecieDocumento == "05")
						returnValue = "17";
					else if (_EspecieDocumento == "08")
						returnValue = "20";
					else if (_EspecieDocumento == "31")
						returnValue = "31";
					else
						returnValue = "99";
				}
				else
					returnValue = "99";
				return returnValue;
			}
			set
			{
				_EspecieDocumento = value;
			}
		}

		private string _ValorDespesaCobranca;
		[PropertyData(176, 13, ComplementEnum.None, "Double")]
		[MapAttribute("ValorDespesaCobranca", "ValorDespesaCobrancaSpecified", 2)]
		public string ValorDespesaCobranca
		{
			get { return _ValorDespesaCobranca; }
			set { _ValorDespesaCobranca = value; }
		}

		private string _ValorOutrasDespesas;
		[PropertyData(189, 13, ComplementEnum.None, "Double")]
		[MapAttribute("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", 2)]
		public string ValorOutrasDespesas
		{
			get { return _ValorOutrasDespesas; }
			set { _ValorOutrasDespesas = value; }
		}

		/// <summary>
		/// Constant "0" under a "Double" tag, with no setter or backing field, so this slot never
		/// carries a set value.
		/// </summary>
		[PropertyData(202, 13, ComplementEnum.None, "Double")]
		public string JurosOpAtraso
		{
			get
			{
				return "0";
			}
		}

		private string _ValorIOF;
		[PropertyData(215, 13, ComplementEnum.None, "Double")]
		[MapAttribute("ValorIOF", "ValorIOFSpecified", 2)]
		public string ValorIOF
		{
			get { return _ValorIOF; }
			set { _ValorIOF = value; }
		}

		private string _ValorAbatimento;
		[MapAttribute("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
		[PropertyData(228, 13, ComplementEnum.None, "Double")]
		public string ValorAbatimento
		{
			get { return _ValorAbatimento; }
			set { _ValorAbatimento = value; }
		}

		private string _ValorDesconto;
		/// <summary>
		/// Unlike the other "Double" amounts around it, this property has no MapAttribute, so the
		/// setter is its only input in this class.
		/// </summary>
		[PropertyData(241, 13, ComplementEnum.None, "Double")]
		public string ValorDesconto
		{
			get { return _ValorDesconto; }
			set { _ValorDesconto = value; }
		}

		private string _ValorPago;
		[MapAttribute("ValorPago", "ValorPagoSpecified", 2)]
		[PropertyData(254, 13, ComplementEnum.None, "Double")]
		public string ValorPago
		{
			get { return _ValorPago; }
			set { _ValorPago = value; }
		}

		private string _ValorMoraJuros;
		[PropertyData(267, 13, ComplementEnum.None, "Double")]
		[MapAttribute("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
		public string ValorMoraJuros
		{
			get { return _ValorMoraJuros; }
			set { _ValorMoraJuros = value; }
		}

		[PropertyData(280, 13, ComplementEnum.None)]
		public string Complementacaozeros
		{
			get
			{
				return "0";
			}
		}

		/// <summary>
		/// Returns string.Empty, zero characters against a declared width of 2.
		/// </summary>
		[PropertyData(293, 2, ComplementEnum.LeftAlignWithBlank)]
		public string Brancos1
		{
			get
			{
				return string.Empty;
			}
		}

		private string _AceiteDocumento;
		[MapAttribute("AceiteDocumento")]
		[PropertyData(295, 1, ComplementEnum.LeftAlignWithBlank)]
		public string AceiteDocumento
		{
			get { return _AceiteDocumento; }
			set { _AceiteDocumento = value; }
		}

		private string _DataCredito;
		[PropertyData(296, 6, ComplementEnum.None)]
		[MapAttribute("DataCredito")]
		public string DataCredito
		{
			// Same normalisation as the other dates. The read itself rewrites _DataCredito to "0"
			// when it is null or zero, so after one read the field no longer holds null.
			get
			{
				if (_DataCredito == null)
					_DataCredito = "0";
				int x;

				Int32.TryParse(_DataCredito.Trim(), out x);

				if (x == 0)
					_DataCredito = "0";

				if (_DataCredito.Trim().Equals("0"))
					return _DataCredito;
				else
					return _DataCredito.Substring(0, 2) + _DataCredito.Substring(2, 2) + "20" + _DataCredito.Substring(4, 2);
			}
			set
			{
				_DataCredito = value;
			}
		}

		private string _OrigemPagamento;
		[PropertyData(302, 3, ComplementEnum.LeftAlignWithBlank)]
		[MapAttribute("OrigemPagamento")]
		public string OrigemPagamento
		{
			get { return _OrigemPagamento; }
			set { _OrigemPagamento = value; }
		}

		[PropertyData(305, 10, ComplementEnum.LeftAlignWithBlank)]
		public string Brancos2
		{
			get
			{
				return string.Empty;
			}
		}

		private string _BancoCheque;
		[PropertyData(315, 4, ComplementEnum.None)]
		[MapAttribute("BancoCheque")]
		public string BancoCheque
		{
			get { return _BancoCheque; }
			set { _BancoCheque = value; }
		}

		private string _MotivoRejeicaoComando;
		[PropertyData(319, 10, ComplementEnum.None)]
		[MapAttribute("MotivoRejeicaoComando")]
		public string MotivoRejeicaoComando
		{
			get { return _MotivoRejeicaoComando; }
			set { _MotivoRejeicaoComando = value; }
		}

		[PropertyData(329, 40, ComplementEnum.LeftAlignWithBlank)]
		public string Brancos3
		{
			get
			{
				return string.Empty;
			}
		}

		private string _NroCartorio;
		[PropertyData(369, 2, ComplementEnum.None)]
		[MapAttribute("NroCartorio")]
		public string NroCartorio
		{
			get { return _NroCartorio; }
			set { _NroCartorio = value; }
		}

		private string _NroProtocolo;
		[MapAttribute("NroProtocolo")]
		[PropertyData(371, 10, ComplementEnum.LeftAlignWithBlank)]
		public string NroProtocolo
		{
			get { return _NroProtocolo; }
			set { _NroProtocolo = value; }
		}

		[PropertyData(381, 14, ComplementEnum.LeftAlignWithBlank)]
		public string Brancos4
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Reads "1" until it is set. A set stores the value given.
		/// </summary>
		[PropertyData(395, 6, ComplementEnum.None)]
		public string NumeroDoRegistro
		{
			get
			{
				return _numeroDoRegistro;
			}
			set
			{
				_numeroDoRegistro = value;
			}
		}

		/// <summary>
		/// Takes no arguments and sets nothing, so every settable field starts null apart from
		/// _numeroDoRegistro.
		/// </summary>
		public BradescoTransacao1Retorno()
		{

		}
	}
}
