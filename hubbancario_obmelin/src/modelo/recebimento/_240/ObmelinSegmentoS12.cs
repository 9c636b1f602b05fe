/*
 * Lays out an S record body from position 18 to 240: a print type under the
 * CondicaoEmissaoPapeletaCobranca Map path, a 140-position MensagemBoleto message at 21 to 160,
 * and constant fillers.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinSegmentoS12 : LoteDetailSegmentoS12
	{
		private string _TipoImpressao;
		[Map("CondicaoEmissaoPapeletaCobranca")]
		[PropertyData(18, 1, ComplementEnum.Zeros)]
		public string TipoImpressao
		{
			get { return this._TipoImpressao; }
			set { this._TipoImpressao = value; }
		}

		/// <summary>
		/// Returns a single "0" for a two-position slot at 19 to 20; Zeros1 does the same at 161 to
		/// 162.
		/// </summary>
		[PropertyData(19, 2, ComplementEnum.Zeros)]
		public string Zeros
		{
			get { return "0"; }
		}

		private string _Mensagem;
		[Map("MensagemBoleto")]
		[PropertyData(21, 140, ComplementEnum.Left)]
		public string Mensagem
		{
			get { return this._Mensagem; }
			set { this._Mensagem = value; }
		}

		[PropertyData(161, 2, ComplementEnum.Zeros)]
		public string Zeros1
		{
			get { return "0"; }
		}

		[PropertyData(163, 78, ComplementEnum.Left)]
		public string Brancos0
		{
			get { return string.Empty; }
		}

	}
}
