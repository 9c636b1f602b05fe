/*
 * Models one Q detail record as string properties, each tagged with a PropertyData start and width
 * and, where given, a Map path such as Sacado.Nome or Avalista.Nome. Read as start and width, the
 * pairs run back to back from 1 to 240 with no gap or overlap, so changing one width means
 * shifting every later start. Bank code, record type, segment letter and blanks are get-only
 * constants that cannot be assigned. Every other property is a plain field that returns exactly
 * what its setter stored.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinSegmentoQ : LoteDetailSegmentoQ
	{
		/// <summary>
		/// Backing store for CodigoDoLote; like the other backing fields it stays null until its
		/// setter is called.
		/// </summary>
		private string _CodigoDoLote;
		/// <summary>
		/// Get-only with no setter, so every Q record carries the same three characters at
		/// positions 1 to 3.
		/// </summary>
		[PropertyData(1, 3, ComplementEnum.Zeros)]
		public string CodigoDoBanco
		{
			get { return "085"; }
		}

		[PropertyData(4, 4, ComplementEnum.Zeros)]
		public string CodigoDoLote
		{
			get { return this._CodigoDoLote; }
			set { this._CodigoDoLote = value; }
		}

		/// <summary>
		/// Record type and segment letter are both constants. The R and S records share positions 1
		/// to 13 and differ from this one only by the letter at 14.
		/// </summary>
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
			get { return "Q"; }
		}

		/// <summary>
		/// Returns an empty string; only the PropertyData width gives it its single position, 15.
		/// </summary>
		[PropertyData(15, 1, ComplementEnum.Left)]
		public string Brancos1
		{
			get { return string.Empty; }
		}

		private string _CodMovimento;

		/// <summary>
		/// Uses the same Map path, TipoOcorrencia, as CodMovimento in the R and S records.
		/// </summary>
		[Map("TipoOcorrencia")]
		[PropertyData(16, 2, ComplementEnum.Zeros)]
		public string CodMovimento
		{
			get { return this._CodMovimento; }
			set { this._CodMovimento = value; }
		}

		private string _TipoInscricaoPagador;

		[Map("Sacado.TipoInscricao")]
		[PropertyData(18, 1, ComplementEnum.Zeros)]
		public string TipoInscricaoPagador
		{
			get { return this._TipoInscricaoPagador; }
			set { this._TipoInscricaoPagador = value; }
		}

		private string _NumeroInscricaoPagador;

		/// <summary>
		/// Width 15 covers positions 19 to 33, directly after the one-position inscription type at
		/// 18.
		/// </summary>
		[PropertyData(19, 15, ComplementEnum.Zeros)]
		[Map("Sacado.NumeroCPFCGC")]
		public string NumeroInscricaoPagador
		{
			get { return this._NumeroInscricaoPagador; }
			set { this._NumeroInscricaoPagador = value; }
		}

		private string _NomePagador;
		[Map("Sacado.Nome")]
		[PropertyData(34, 40, ComplementEnum.Left)]
		public string NomePagador
		{
			get { return this._NomePagador; }
			set { this._NomePagador = value; }
		}

		private string _Logradouro;
		/// <summary>
		/// Unlike the address fields after it, Logradouro carries no Map attribute.
		/// </summary>
		[PropertyData(74, 40, ComplementEnum.Left)]
		public string Logradouro
		{
			get { return this._Logradouro; }
			set { this._Logradouro = value; }
		}

		private string _Bairro;
		[PropertyData(114, 15, ComplementEnum.Left)]
		[Map("Sacado.Endereco.Bairro")]
		public string Bairro
		{
			get { return this._Bairro; }
			set { this._Bairro = value; }
		}

		private string _CEP;
		/// <summary>
		/// Covers 129 to 136; the width 8 is 137, where Cidade begins, minus 129.
		/// </summary>
		[PropertyData(129, 8, ComplementEnum.Zeros)]
		[Map("Sacado.Endereco.CEP")]
		public string CEP
		{
			get { return this._CEP; }
			set { this._CEP = value; }
		}

		private string _Cidade;
		[PropertyData(137, 15, ComplementEnum.Left)]
		[Map("Sacado.Endereco.Cidade")]
		public string Cidade
		{
			get { return this._Cidade; }
			set { this._Cidade = value; }
		}

		private string _UF;
		[PropertyData(152, 2, ComplementEnum.Left)]
		[Map("Sacado.Endereco.Estado")]
		public string UF
		{
			get { return this._UF; }
			set { this._UF = value; }
		}

		/// <summary>
		/// The avalista block repeats the payer's widths of 1, 15 and 40: type at 154, number at
		/// 155 to 169, name at 170 to 209.
		/// </summary>
		private string _TipoInscricaoSacadorAvalista;
		[PropertyData(154, 1, ComplementEnum.Zeros)]
		[Map("Avalista.TipoInscricao")]
		public string TipoInscricaoSacadorAvalista
		{
			get { return this._TipoInscricaoSacadorAvalista; }
			set { this._TipoInscricaoSacadorAvalista = value; }
		}

		private string _NumeroInscricaoSacadorAvalista;
		[PropertyData(155, 15, ComplementEnum.Zeros)]
		[Map("Avalista.NumeroCPFCGC")]
		public string NumeroInscricaoSacadorAvalista
		{
			get { return this._NumeroInscricaoSacadorAvalista; }
			set { this._NumeroInscricaoSacadorAvalista = value; }
		}

		private string _NomeSacadorAvalista;
		[PropertyData(170, 40, ComplementEnum.Left)]
		[Map("Avalista.Nome")]
		public string NomeSacadorAvalista
		{
			get { return this._NomeSacadorAvalista; }
			set { this._NomeSacadorAvalista = value; }
		}

		private string _BancoCorresp;
		[PropertyData(210, 3, ComplementEnum.Zeros)]
		[Map("BancoCorresp")]
		public string BancoCorresp
		{
			get { return this._BancoCorresp; }
			set { this._BancoCorresp = value; }
		}

		private string _NossoNumeroCorresp;
		/// <summary>
		/// Covers 213 to 232; Brancos4 then takes 233 to 240, so the record ends exactly at 240.
		/// </summary>
		[PropertyData(213, 20, ComplementEnum.Left)]
		[Map("NossoNumeroCorresp")]
		public string NossoNumeroCorresp
		{
			get { return this._NossoNumeroCorresp; }
			set { this._NossoNumeroCorresp = value; }
		}

		[PropertyData(233, 8, ComplementEnum.Left)]
		public string Brancos4
		{
			get { return string.Empty; }
		}
	}
}
