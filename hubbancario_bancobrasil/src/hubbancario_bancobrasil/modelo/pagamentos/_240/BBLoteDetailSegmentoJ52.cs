/*
 * Describes the 240-position segment J record that carries "52" at positions 18 and 19 and holds
 * the payer's and the beneficiary's inscription type, number and name. PropertyData start and
 * width values lay the fields end to end from 1 to 240. Map attributes point the payer fields at
 * Empresa paths and the beneficiary fields at Favorecido paths. Everything after the beneficiary
 * name is constant zeros or blanks.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    public class BBLoteDetailSegmentoJ52: LoteDetailSegmentoJ52
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paCodigoInstrucaoMovimento;

        private string paTipoInscricaoPagador;

        private string paNumeroInscricaoPagador;

        private string paNomePagador;

        private string paTipoInscricaoBeneficiario;

        private string paNumeroInscricaoBeneficiario;

        private string paNomeBeneficiario;

        [PropertyData(1, 3, ComplementEnum.Numeric)]
        public string CodigoDoBanco => "001";

        [PropertyData(4, 4, ComplementEnum.Numeric)]
        public string CodigoDoLote
        {
            get => this.paCodigoDoLote;
            set => this.paCodigoDoLote = value;
        }

        [PropertyData(8, 1, ComplementEnum.Numeric)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Numeric)]
        public string NumeroDoRegistro
        {
            get => this.paNumeroDoRegistro;
            set => this.paNumeroDoRegistro = value;
        }

        [PropertyData(14, 1, ComplementEnum.Alfa)]
        public string Segmento => "J";

        /// <summary>
        /// Position 15 is blank here, where segment J holds TipoDeMovimento; the instruction code
        /// still sits at 16 and 17.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Alfa)]
        public string Brancos => string.Empty;

        [PropertyData(16, 2, ComplementEnum.Numeric)]
        [Map("CodigoInstrucaoMovimento", "", -1, false)]
        public string CodigoInstrucaoMovimento
        {
            get => this.paCodigoInstrucaoMovimento;
            set => this.paCodigoInstrucaoMovimento = value;
        }

        /// <summary>
        /// Fixed Alfa "52" in the slot where the plain J record starts its barcode, marking this as
        /// the J52 variant.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.Alfa)]
        public string IdRegistroOpicional => "52";

        [PropertyData(20, 1, ComplementEnum.Numeric)]
        [Map("Empresa.TipoInscricao", "", -1, false)]
        public string TipoInscricaoPagador
        {
            get => this.paTipoInscricaoPagador;
            set => this.paTipoInscricaoPagador = value;
        }

        /// <summary>
        /// Inscription numbers take 15 positions here, one more than segment B's 14 for the
        /// Favorecido.Inscricao path.
        /// </summary>
        [PropertyData(21, 15, ComplementEnum.Numeric)]
        [Map("Empresa.Inscricao", "", -1, false)]
        public string NumeroInscricaoPagador
        {
            get => this.paNumeroInscricaoPagador;
            set => this.paNumeroInscricaoPagador = value;
        }

        [PropertyData(36, 40, ComplementEnum.Alfa)]
        [Map("Empresa.NomeEmpresa", "", -1, false)]
        public string NomePagador
        {
            get => this.paNomePagador;
            set => this.paNomePagador = value;
        }

        [PropertyData(76, 1, ComplementEnum.Numeric)]
        [Map("Favorecido.TipoInscricao", "", -1, false)]
        public string TipoInscricaoBeneficiario
        {
            get => this.paTipoInscricaoBeneficiario;
            set => this.paTipoInscricaoBeneficiario = value;
        }

        [PropertyData(77, 15, ComplementEnum.Numeric)]
        [Map("Favorecido.Inscricao", "", -1, false)]
        public string NumeroInscricaoBeneficiario
        {
            get => this.paNumeroInscricaoBeneficiario;
            set => this.paNumeroInscricaoBeneficiario = value;
        }

        /// <summary>
        /// Maps from NomeFavorecido like segment J's name field, but it is 40 positions wide here
        /// instead of 30.
        /// </summary>
        [PropertyData(92, 40, ComplementEnum.Alfa)]
        [Map("NomeFavorecido", "", -1, false)]
        public string NomeBeneficiario
        {
            get => this.paNomeBeneficiario;
            set => this.paNomeBeneficiario = value;
        }

        /// <summary>
        /// Zeros at 132 (width 1) and Zeros1 at 133 to 147 (width 15) each hold one "0"; filling
        /// the wider one is left to the Numeric complement.
        /// </summary>
        [PropertyData(132, 1, ComplementEnum.Numeric)]
        public string Zeros => "0";

        [PropertyData(133, 15, ComplementEnum.Numeric)]
        public string Zeros1 => "0";

        /// <summary>
        /// Brancos3 covers 148 to 187 and Brancos2 covers the final 188 to 240, so Brancos3 is the
        /// earlier filler despite its name.
        /// </summary>
        [PropertyData(148, 40, ComplementEnum.Alfa)]
        public string Brancos3 => string.Empty;

        [PropertyData(188, 53, ComplementEnum.Alfa)]
        public string Brancos2 => string.Empty;
        #endregion
    }
}
