/*
 * Models one R detail record in the same pattern as the Q record. The first 17 positions repeat
 * bank code, lot, record type, sequence and movement code, with segment letter R, and the
 * PropertyData start and width pairs run back to back up to 240. The body holds two more discount
 * slots, the fine (code, date, value), two 40-position message lines and the payer's bank account
 * parts. ValorMulta is the only logic: its getter chooses between its own stored value and
 * PercMulta according to CodigoMulta, so all three should be set before the record is read.
 */
using System;
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinSegmentoR : LoteDetailSegmentoR
	{
		/// <summary>
		/// Backing store for ValorMulta; the getter returns it only when CodigoMulta is "1".
		/// </summary>
		private string _ValorMulta;

		[PropertyData(1, 3, ComplementEnum.Zeros)]
		public string CodigoDoBanco
		{
			get { return "085"; }
		}

		private string _CodigoDoLote;

		[PropertyData(4, 4, ComplementEnum.Zeros)]
		public string CodigoDoLote
		{
			get { return this._CodigoDoLote; }
			set { this._CodigoDoLote = value; }
		}

		[PropertyData(8, 1, ComplementEnum.Zeros)]
		public string TipoDeRegistro
		{
			get { return "3"; }
		}

		private string _NumeroDoRegistro;
		[PropertyData(9, 5, ComplementEnum.Zeros)]
		public string NumeroDoRegistro
		{
			get { return this._NumeroDoRegistro; }
			set { this._NumeroDoRegistro = value; }
		}

		[PropertyData(14, 1, ComplementEnum.Left)]
		public string Segmento
		{
			get { return "R"; }
		}

		[PropertyData(15, 1, ComplementEnum.Left)]
		public string Brancos1
		{
			get { return string.Empty; }
		}

		private string _CodMovimento;

		[PropertyData(16, 2, ComplementEnum.Zeros)]
		[Map("TipoOcorrencia")]
		public string CodMovimento
		{
			get { return this._CodMovimento; }
			set { this._CodMovimento = value; }
		}

		/// <summary>
		/// The second and third discounts each take a code (1), date (8) and value (15): 18, 19 to
		/// 26 and 27 to 41 for the second, then 42, 43 to 50 and 51 to 65 for the third.
		/// </summary>
		private string _Cod2Desconto;

		[PropertyData(18, 1, ComplementEnum.Zeros)]
		public string Cod2Desconto
		{
			get { return this._Cod2Desconto; }
			set { this._Cod2Desconto = value; }
		}

		private string _Data2Desconto;

		[PropertyData(19, 8, ComplementEnum.Zeros)]
		public string Data2Desconto
		{
			get { return this._Data2Desconto; }
			set { this._Data2Desconto = value; }
		}

		private string _Valor2Desconto;

		/// <summary>
		/// Value slots carry an extra "Double" argument that the code and date slots lack.
		/// </summary>
		[PropertyData(27, 15, ComplementEnum.Zeros, "Double")]
		public string Valor2Desconto
		{
			get { return this._Valor2Desconto; }
			set { this._Valor2Desconto = value; }
		}

		private string _Cod3Desconto;

		[PropertyData(42, 1, ComplementEnum.Zeros)]
		public string Cod3Desconto
		{
			get { return this._Cod3Desconto; }
			set { this._Cod3Desconto = value; }
		}

		private string _Data3Desconto;

		[PropertyData(43, 8, ComplementEnum.Zeros)]
		public string Data3Desconto
		{
			get { return this._Data3Desconto; }
			set { this._Data3Desconto = value; }
		}

		private string _Valor3Desconto;

		[PropertyData(51, 15, ComplementEnum.Zeros, "Double")]
		public string Valor3Desconto
		{
			get { return this._Valor3Desconto; }
			set { this._Valor3Desconto = value; }
		}

		private string _CodigoMulta;
		[Map("Multa")]
		[PropertyData(66, 1, ComplementEnum.Zeros)]
		public string CodigoMulta
		{
			get { return this._CodigoMulta; }
			set { this._CodigoMulta = value; }
		}

		private string _DataMulta;
		[Map("DataMulta")]
		[PropertyData(67, 8, ComplementEnum.Zeros)]
		public string DataMulta
		{
			get { return this._DataMulta; }
			set { this._DataMulta = value; }
		}

		/// <summary>
		/// Has a Map path but no PropertyData of its own; its value reaches the record only through
		/// the ValorMulta getter.
		/// </summary>
		private string _PercMulta;
		[Map("PercMulta")]
		public string PercMulta
		{
			get { return this._PercMulta; }
			set { this._PercMulta = value; }
		}


		/// <summary>
		/// Covers positions 75 to 89. Example: CodigoMulta "1" with ValorMulta set to "250" reads
		/// back "250". CodigoMulta "2" reads back PercMulta and ignores the stored value. A null
		/// CodigoMulta reads back an empty string even when both values are set.
		/// </summary>
		[Map("ValorMulta")]
		[PropertyData(75, 15, ComplementEnum.Zeros, "Double")]
		public string ValorMulta
		{
			get
			{
				if (CodigoMulta != null)
				{
					// Any code other than "1", including an empty string, falls through to
					// PercMulta, which may itself be null.
					return CodigoMulta == "1" ?   _ValorMulta : PercMulta;
				}
				else return "";
			}
			// Always stores the value, even when CodigoMulta means the getter will not return it.
			set { _ValorMulta = value; }
		}

		[PropertyData(90, 10, ComplementEnum.Left)]
		public string Brancos2
		{
			get { return string.Empty; }
		}

		private string _Mensagem3;

		[PropertyData(100, 40, ComplementEnum.Left)]
		public string Mensagem3
		{
			get { return this._Mensagem3; }
			set { this._Mensagem3 = value; }
		}

		private string _Mensagem4;

		[PropertyData(140, 40, ComplementEnum.Left)]
		public string Mensagem4
		{
			get { return this._Mensagem4; }
			set { this._Mensagem4 = value; }
		}

		[PropertyData(180, 20, ComplementEnum.Left)]
		public string Brancos3
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// Always "0", placed in an 8-wide slot at 200 to 207, whatever the rest of the record
		/// holds.
		/// </summary>
		[PropertyData(200, 8, ComplementEnum.Zeros)]
		public string CodOcorSacado
		{
			get { return "0"; }
		}

		private string _CodigoBanco;

		/// <summary>
		/// Positions 208 to 230 hold the payer's account, with Map paths under
		/// Sacado.ContaBancaria: bank 3, agency 5, agency digit 1, account 12, account digit 1 and
		/// combined digit 1.
		/// </summary>
		[Map("Sacado.ContaBancaria.Banco.Codigo")]
		[PropertyData(208, 3, ComplementEnum.Zeros)]
        public string CodigoBanco
        {
			get { return this._CodigoBanco; }
			set { this._CodigoBanco = value; }
		}

		private string _CodigoAgencia;

		[Map("Sacado.ContaBancaria.CodigoAgencia")]
		[PropertyData(211, 5, ComplementEnum.Zeros)]
		public string CodigoAgencia
		{
			get { return this._CodigoAgencia; }
			set { this._CodigoAgencia = value; }
		}

		private string _DigitoAgencia;
		[Map("Sacado.ContaBancaria.DigitoAgencia")]
		[PropertyData(216, 1, ComplementEnum.Left)]
		public string DigitoAgencia
		{
			get { return this._DigitoAgencia; }
			set { this._DigitoAgencia = value; }
		}

		private string _NumeroConta;
		[Map("Sacado.ContaBancaria.NumeroConta")]
		[PropertyData(217, 12, ComplementEnum.Zeros)]
		public string NumeroConta
		{
			get { return this._NumeroConta; }
			set { this._NumeroConta = value; }
		}

		private string _DigitoConta;
		[Map("Sacado.ContaBancaria.DigitoConta")]
		[PropertyData(229, 1, ComplementEnum.Left)]
		public string DigitoConta
		{
			get { return this._DigitoConta; }
			set { this._DigitoConta = value; }
		}

		private string _DigitoAgenciaConta;
		[PropertyData(230, 1, ComplementEnum.Left)]
		[Map("Sacado.ContaBancaria.DigitoAgenciaConta")]
		public string DigitoAgenciaConta
		{
			get { return this._DigitoAgenciaConta; }
			set { this._DigitoAgenciaConta = value; }
		}

		private string _EnderecamentoAvisoDebitoAutomatico;
		/// <summary>
		/// Last data position, 231; Brancos4 covers 232 to 240.
		/// </summary>
		[Map("EnderecamentoAvisoDebitoAutomatico")]
		[PropertyData(231, 1, ComplementEnum.Zeros)]
		public string EnderecamentoAvisoDebitoAutomatico
		{
			get { return this._EnderecamentoAvisoDebitoAutomatico; }
			set { this._EnderecamentoAvisoDebitoAutomatico = value; }
		}

		[PropertyData(232, 9, ComplementEnum.Left)]
		public string Brancos4
		{
			get { return string.Empty; }
		}
	}
}
