/*
 * Models the shared head of the S detail record at positions 1 to 17: constant bank code, record
 * type and segment letter S, plus a settable lot, sequence and movement code. DadosImpressao is an
 * untyped object with no PropertyData. The constructor sets it to a new empty object, so it is not
 * null unless it is later assigned null.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinSegmentoS : LoteDetailSegmentoS
	{
		public ObmelinSegmentoS()
		{
			this.DadosImpressao = new object();
		}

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
			get { return "S"; }
		}

		[PropertyData(15, 1, ComplementEnum.Left)]
		public string Brancos1
		{
			get { return string.Empty; }
		}

		private string _CodMovimento;
		[Map("TipoOcorrencia")]
		[PropertyData(16, 2, ComplementEnum.Zeros)]
		public string CodMovimento
		{
			get { return this._CodMovimento; }
			set { this._CodMovimento = value; }
		}

		/// <summary>
		/// Typed as object, so a value of any type can be assigned; nothing in this class reads it.
		/// </summary>
		private object _DadosImpressao;
		public object DadosImpressao
		{
			get { return this._DadosImpressao; }
			set { this._DadosImpressao = value; }
		}
	}
}
