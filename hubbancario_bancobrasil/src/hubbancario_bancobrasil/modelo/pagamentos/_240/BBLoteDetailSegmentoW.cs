/*
 * Lays out one 240-column segment W detail line as attributed properties: fixed bank, record,
 * segment, sequence and use identifiers, two 80-column text fields, a 52-column slot for the tax
 * block, two blank columns and the occurrence field. Columns run with no gaps from 1 to 240. Of
 * the variable fields, only Informacao1 and Ocorrencia carry a Map attribute, so the others stay
 * null until assigned.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Segment W adds two lines of free text to a tax payment (N or O); columns 177 to 228 hold the
    /// W1 tax block, whose fields carry their own columns.
    /// </summary>
    public class BBLoteDetailSegmentoW:LoteDetailSegmentoW
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paInformacao1;

        private string paInformacao2;

        private object paLoteDetailSegmentoW1;

        private string paOcorrencia;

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
        public string Segmento => "W";

        /// <summary>
        /// Sequence and use identifiers are constant "1", so every line built from this class
        /// carries the same values in columns 15 and 16.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Numeric)]
        public string SequenciaRegistro => "1";

        [PropertyData(16, 1, ComplementEnum.Numeric)]
        public string IdentificadorUso => "1";

        /// <summary>
        /// The first free-text block, mapped from TextoAviso, takes columns 17 to 96. The second
        /// starts right after, at 97.
        /// </summary>
        [PropertyData(17, 80, ComplementEnum.Alfa)]
        [Map("TextoAviso", "", -1, false)]
        public string Informacao1
        {
            get => this.paInformacao1;
            set => this.paInformacao1 = value;
        }

        /// <summary>
        /// Not mapped: the payment hook fills it with the request's TextoMensagem.
        /// </summary>
        [PropertyData(97, 80, ComplementEnum.Alfa)]
        public string Informacao2
        {
            get => this.paInformacao2;
            set => this.paInformacao2 = value;
        }

        /// <summary>
        /// Typed as object, so any block can be stored here. Its span of 177 to 228 matches the
        /// columns the W1 class lays out, and columns 229 and 230 follow as blanks.
        /// </summary>
        [PropertyData(177, 52, ComplementEnum.Alfa)]
        public object _loteDetailSegmentoW1
        {
            get => this.paLoteDetailSegmentoW1;
            set => this.paLoteDetailSegmentoW1 = value;
        }

        [PropertyData(229, 2, ComplementEnum.Alfa)]
        public string Brancos2 => string.Empty;

        /// <summary>
        /// Columns 231 to 240 hold the occurrence codes, in the same place as on the O and Z lines.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Numeric)]
        [Map("Ocorrencia", "", -1, false)]
        public string Ocorrencia
        {
            get => this.paOcorrencia;
            set => this.paOcorrencia = value;
        }
        #endregion
    }
}
