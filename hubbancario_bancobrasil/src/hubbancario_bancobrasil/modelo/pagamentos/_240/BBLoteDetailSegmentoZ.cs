/*
 * Lays out one 240-column segment Z detail line: fixed bank, record type and segment letter, the
 * unmapped lot and sequence numbers, a 64-column authentication, a 25-column control field, 127
 * blank columns and the occurrence codes. Columns run with no gaps from 1 to 240.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Segment Z: the bank's authentication of a tax payment, read back from the return file.
    /// </summary>
    public class BBLoteDetailSegmentoZ:LoteDetailSegmentoZ
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paAutenticacao;

        private string paControleBancario;

        private string paOcorrencias;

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
        public string CodigoDoSegmento => "Z";

        /// <summary>
        /// Authentication takes columns 15 to 78 (15 + 64 = 79, where the control field starts).
        /// </summary>
        [PropertyData(15, 64, ComplementEnum.Alfa)]
        [Map("Autenticacao", "", -1, false)]
        public string Autenticacao
        {
            get => this.paAutenticacao;
            set => this.paAutenticacao = value;
        }

        /// <summary>
        /// Named as bank control but mapped to AutenticacaoProtocolo, so the protocol value fills
        /// columns 79 to 103.
        /// </summary>
        [PropertyData(79, 25, ComplementEnum.Alfa)]
        [Map("AutenticacaoProtocolo", "", -1, false)]
        public string ControleBancario
        {
            get => this.paControleBancario;
            set => this.paControleBancario = value;
        }

        /// <summary>
        /// Filler of 127 columns starts at 104 and ends at 230, leaving 231 to 240 for the
        /// occurrence codes.
        /// </summary>
        [PropertyData(104, 127, ComplementEnum.Alfa)]
        public string Brancos1 => string.Empty;

        [PropertyData(231, 10, ComplementEnum.Numeric)]
        [Map("Ocorrencia", "", -1, false)]
        public string Ocorrencias
        {
            get => this.paOcorrencias;
            set => this.paOcorrencias = value;
        }
        #endregion
    }
}
