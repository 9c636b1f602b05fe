/*
 * Describes the J-52 companion record of the 240-position layout, holding the payer, beneficiary
 * and drawer identification. PropertyData start and length values run from 1 to 240 without gaps.
 * Positions 1 to 17 repeat the header layout of the J record, including segment letter "J". A
 * fixed "52" at positions 18 and 19 sits where the J record begins its barcode. Each party takes
 * an inscription type (1 position), an inscription number (15) and a name (40). All non-constant
 * properties are plain backing fields.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    /// <summary>
    /// Inherits LoteDetailSegmentoJ52. Bank code and record type hide the base members with new.
    /// </summary>
    public class ItauLoteDetailSegmentoJ52 : LoteDetailSegmentoJ52
    {
        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _tipoDeMmovimento;
        private string _tipoInscricaoPagador;
        private string _numeroInscricaoPagador;
        private string _nomePagador;
        private string _tipoInscricaoBeneficiario;
        private string _numeroInscricaoBeneficiario;
        private string _nomeBeneficiario;
        private string _tipoInscricaoSacador;
        private string _numeroInscricaoSacador;
        private string _nomeSacador;

        /// <summary>
        /// Header constants and settable fields at positions 1 to 17 match the J record's layout.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.None)]
        public new string CodigoDoBanco
        {
            get { return "341"; }
        }
        
        [PropertyData(4, 4, ComplementEnum.None)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.None)]
        public new string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(9, 5, ComplementEnum.None)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        /// <summary>
        /// The segment letter is "J" here too. The "52" below is what sets this record apart from a
        /// plain J record.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Spaces)]
        public string Segmento
        {
            get { return "J"; }
        }

        [Map("TipoMovimento")]
        [PropertyData(15, 3, ComplementEnum.None)]
        public string TipoDeMovimento
        {
            get { return _tipoDeMmovimento; }
            set { _tipoDeMmovimento = value; }
        }

        /// <summary>
        /// Read-only record code at positions 18 and 19.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.None)]
        public string CodigoRegistro
        {
            get { return "52"; }
        }

        /// <summary>
        /// Payer block at positions 20 to 75. Its Map names use the dotted Empresa form, while the
        /// sacador fields use flat names.
        /// </summary>
        [Map("Empresa.TipoInscricao")]
        [PropertyData(20, 1, ComplementEnum.None)]
        public string TipoInscricaoPagador
        {
            get { return this._tipoInscricaoPagador; }
            set { this._tipoInscricaoPagador = value; }
        }

        [PropertyData(21, 15, ComplementEnum.None)]
        [Map("Empresa.Inscricao")]
        public string NumeroInscricaoPagador
        {
            get { return _numeroInscricaoPagador; }
            set { _numeroInscricaoPagador = value; }
        }

        [PropertyData(36, 40, ComplementEnum.Spaces)]
        [Map("Empresa.NomeEmpresa")]
        public string NomePagador
        {
            get { return _nomePagador; }
            set { _nomePagador = value; }
        }

        /// <summary>
        /// Beneficiary block at positions 76 to 131. Type and number map through Favorecido, but
        /// the name maps from the flat NomeFavorecido.
        /// </summary>
        [PropertyData(76, 1, ComplementEnum.None)]
        [Map("Favorecido.TipoInscricao")]
        public string TipoInscricaoBeneficiario
        {
            get { return this._tipoInscricaoBeneficiario; }
            set { this._tipoInscricaoBeneficiario = value; }
        }

        [Map("Favorecido.Inscricao")]
        [PropertyData(77, 15, ComplementEnum.None)]
        public string NumeroInscricaoBeneficiario
        {
            get { return _numeroInscricaoBeneficiario; }
            set { _numeroInscricaoBeneficiario = value; }
        }

        [Map("NomeFavorecido")]
        [PropertyData(92, 40, ComplementEnum.Spaces)]
        public string NomeBeneficiario
        {
            get { return _nomeBeneficiario; }
            set { _nomeBeneficiario = value; }
        }

        /// <summary>
        /// Drawer block at positions 132 to 187, with its type, number and name each mapped by a
        /// flat name.
        /// </summary>
        [Map("TipoInscricaoSacador")]
        [PropertyData(132, 1, ComplementEnum.None)]
        public string TipoInscricaoSacador
        {
            get { return this._tipoInscricaoSacador; }
            set { this._tipoInscricaoSacador = value; }
        }

        [Map("InscricaoSacador")]
        [PropertyData(133, 15, ComplementEnum.None)]
        public string NumeroInscricaoSacador
        {
            get { return _numeroInscricaoSacador; }
            set { _numeroInscricaoSacador = value; }
        }

        [Map("NomeSacador")]
        [PropertyData(148, 40, ComplementEnum.Spaces)]
        public string NomeSacador
        {
            get { return _nomeSacador; }
            set { _nomeSacador = value; }
        }

        /// <summary>
        /// Filler at positions 188 to 240. The block is 53 wide, which brings the record to 240.
        /// </summary>
        [PropertyData(188, 53, ComplementEnum.Spaces)]
        public string Brancos
        {
            get { return String.Empty; }
        }

    }
}
