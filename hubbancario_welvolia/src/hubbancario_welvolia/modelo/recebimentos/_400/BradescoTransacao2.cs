/*
 * Holds one record whose CodigoRegistro is always "2". It has four message slots, two discount
 * date and amount pairs, the cedente's account pieces, NossoNumero with its check digit, and a
 * record number. The PropertyData numbers run without gaps from 1,1 to 395,6, each first number
 * equal to the previous first plus second. Only the account, NossoNumero and record-number
 * properties carry MapAttribute paths; the messages and discount values are filled by direct sets.
 */
using System;
using System.Xml.Serialization;
using hubbancarioframework;

namespace hubbancario_welvolia.modelo.recebimentos._400
{
	public class BradescoTransacao2
	{
		/// <summary>
		/// Backing fields for the message and discount properties. Their getters turn null into ""
		/// and store it, so after one read a field is not null again unless null is set explicitly.
		/// </summary>
		private string _Mensagem;
		private string _Mensagem1;
		private string _Mensagem2;
		private string _Mensagem3;
		private string _DataDesconto1;
		private string _ValorDesconto1;
		private string _DataDesconto2;
		private string _ValorDesconto2;

		[PropertyData(1, 1, ComplementEnum.None)]
		public string CodigoRegistro
		{
			get
			{
				return "2";
			}
		}

		[PropertyData(2, 80, ComplementEnum.LeftAlignWithBlank)]
		public string Mensagem
		{
			// The assignment inside the return writes "" into _Mensagem, so reading has a side
			// effect; setting null restores null only until the next read.
			get
			{
				if (_Mensagem == null)
					return _Mensagem = "";
				else
					return _Mensagem;
			}
			set
			{
				_Mensagem = value;
			}
		}

		[PropertyData(82, 80, ComplementEnum.LeftAlignWithBlank)]
		public string Mensagem1
		{
			get
			{
				if (_Mensagem1 == null)
					return _Mensagem1 = "";
				else
					return _Mensagem1;
			}
			set
			{
				_Mensagem1 = value;
			}
		}

		[PropertyData(162, 80, ComplementEnum.LeftAlignWithBlank)]
		public string Mensagem2
		{
			get
			{
				if (_Mensagem2 == null)
					return _Mensagem2 = "";
				else
					return _Mensagem2;
			}
			set
			{
				_Mensagem2 = value;
			}
		}

		[PropertyData(242, 80, ComplementEnum.LeftAlignWithBlank)]
		public string Mensagem3
		{
			get
			{
				if (_Mensagem3 == null)
					return _Mensagem3 = "";
				else
					return _Mensagem3;
			}
			set
			{
				_Mensagem3 = value;
			}
		}

		[PropertyData(322, 6, ComplementEnum.None)]
		public string DataDesconto1
		{
			get
			{
				if (_DataDesconto1 == null)
					return _DataDesconto1 = "";
				else
					return _DataDesconto1;
			}
			set
			{
				_DataDesconto1 = value;
			}
		}

		/// <summary>
		/// Carries the "Double" tag, yet reads "" rather than "0" when unset.
		/// </summary>
		[PropertyData(328, 13, ComplementEnum.None, "Double")]
		public string ValorDesconto1
		{
			get
			{
				if (_ValorDesconto1 == null)
					return _ValorDesconto1 = "";
				else
					return _ValorDesconto1;
			}
			set
			{
				_ValorDesconto1 = value;
			}
		}

		[PropertyData(341, 6, ComplementEnum.None)]
		public string DataDesconto2
		{
			get
			{
				if (_DataDesconto2 == null)
					return _DataDesconto2 = "";
				else
					return _DataDesconto2;
			}
			set
			{
				_DataDesconto2 = value;
			}
		}

		[PropertyData(347, 13, ComplementEnum.None, "Double")]
		public string ValorDesconto2
		{
			get
			{
				if (_ValorDesconto2 == null)
					return _ValorDesconto2 = "";
				else
					return _ValorDesconto2;
			}
			set
			{
				_ValorDesconto2 = value;
			}
		}

		[PropertyData(360, 7, ComplementEnum.LeftAlignWithBlank)]
		public string Brancos0
		{
			get
			{
				return string.Empty;
			}
		}

		private string _Carteira;
		[MapAttribute("Cedente.ContaBancaria.Carteira")]
		[PropertyData(367, 3, ComplementEnum.None)]
		public string Carteira
		{
			get { return _Carteira; }
			set { _Carteira = value; }
		}

		private string _CodigoAgencia;
		/// <summary>
		/// Holds the agency as four characters plus a separate DigitoAgencia, where
		/// BradescoTransacao1Retorno keeps a single five-wide CedenteCodigoAgencia.
		/// </summary>
		[PropertyData(370, 4, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
		public string CodigoAgencia
		{
			get { return _CodigoAgencia; }
			set { _CodigoAgencia = value; }
		}

		private string _DigitoAgencia;
		[PropertyData(374, 1, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.DigitoAgencia")]
		public string DigitoAgencia
		{
			get { return _DigitoAgencia; }
			set { _DigitoAgencia = value; }
		}

		private string _NumeroConta;
		[PropertyData(375, 7, ComplementEnum.None)]
		[MapAttribute("Cedente.ContaBancaria.NumeroConta")]
		public string NumeroConta
		{
			get { return _NumeroConta; }
			set { _NumeroConta = value; }
		}

		private string _DigitoConta;
		[MapAttribute("Cedente.ContaBancaria.DigitoConta")]
		[PropertyData(382, 1, ComplementEnum.None)]
		public string DigitoConta
		{
			get { return _DigitoConta; }
			set { _DigitoConta = value; }
		}

		private string _NossoNumero;
		/// <summary>
		/// Eleven wide, with its check digit in the next one-wide slot; together they match the
		/// width of 12 of BradescoTransacao1Retorno.NossoNumero.
		/// </summary>
		[PropertyData(383, 11, ComplementEnum.None)]
		[MapAttribute("NossoNumero")]
		public string NossoNumero
		{
			get { return _NossoNumero; }
			set { _NossoNumero = value; }
		}

		private string _DigitoVerificadorNossoNumero;
		[MapAttribute("DigitoVerificadorNossoNumero")]
		[PropertyData(394, 1, ComplementEnum.LeftAlignWithBlank)]
		public string DigitoVerificadorNossoNumero
		{
			get { return _DigitoVerificadorNossoNumero; }
			set { _DigitoVerificadorNossoNumero = value; }
		}

		private string _NumeroDoRegistro;
		/// <summary>
		/// Has no default, unlike the "1" preset in BradescoTransacao1Retorno, and maps to
		/// "NumeroArquivo" instead; it stays null until set.
		/// </summary>
		[PropertyData(395, 6, ComplementEnum.None)]
		[MapAttribute("NumeroArquivo")]
		public string NumeroDoRegistro
		{
			get { return _NumeroDoRegistro; }
			set { _NumeroDoRegistro = value; }
		}
	}
}
