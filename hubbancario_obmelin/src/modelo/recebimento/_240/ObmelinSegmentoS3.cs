/*
 * Lays out an S record body from position 18 to 240 as a print type followed by five 40-position
 * information lines at 19 to 218, then 22 blank positions to the end. Only TipoImpressao has a Map
 * path; the Informacao properties have none.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinSegmentoS3 : LoteDetailSegmentoS3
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
		/// Each line starts 40 after the previous one, at 19, 59, 99, 139 and 179. The fifth ends
		/// at 218, which leaves 219 to 240 for Brancos0.
		/// </summary>
		private string _Informacao5;
		[PropertyData(19, 40, ComplementEnum.Left)]
		public string Informacao5
		{
			get { return this._Informacao5; }
			set { this._Informacao5 = value; }
		}

		private string _Informacao6;
		[PropertyData(59, 40, ComplementEnum.Left)]
		public string Informacao6
		{
			get { return this._Informacao6; }
			set { this._Informacao6 = value; }
		}

		private string _Informacao7;
		[PropertyData(99, 40, ComplementEnum.Left)]
		public string Informacao7
		{
			get { return this._Informacao7; }
			set { this._Informacao7 = value; }
		}

		private string _Informacao8;
		[PropertyData(139, 40, ComplementEnum.Left)]
		public string Informacao8
		{
			get { return this._Informacao8; }
			set { this._Informacao8 = value; }
		}

		private string _Informacao9;
		[PropertyData(179, 40, ComplementEnum.Left)]
		public string Informacao9
		{
			get { return this._Informacao9; }
			set { this._Informacao9 = value; }
		}


		[PropertyData(219, 22, ComplementEnum.Left)]
		public string Brancos0
		{
			get { return string.Empty; }
		}
	}
}
