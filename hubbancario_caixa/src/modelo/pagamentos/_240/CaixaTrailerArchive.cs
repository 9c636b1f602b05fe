/*
 * Describes the final record of a payments file in the same column layout, from column 1 to column
 * 240. Only the two counters are settable; every other field is a constant or filler that its
 * getter returns.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaTrailerArchive : hubbancariomodelo.pagamentos._240.TrailerArchive
    {
        #region atributos

        private string _qtdeTotaisDeLotes;
        private string _qtdeTotaisRegistros;

        #endregion

        [PropertyData(1, 3, ComplementEnum.NUMERIC)]
        public string CodigoDoBanco
        {
            get
            {
                return "104";
            }
        }

        [PropertyData(4, 4, ComplementEnum.NUMERIC)]
        public string CodigoDoLote
        {
            get
            {
                return "9999";
            }
            // The empty setter discards any value assigned to it, so reads always return "9999"
            // whatever a caller writes.
            set { }
        }

        [PropertyData(8, 1, ComplementEnum.NUMERIC)] // 9
        public string TipoDeRegistro
        {
            get
            {
                return "9";
            }
        }

        [PropertyData(9, 9, ComplementEnum.STRING)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Both counters are stored exactly as assigned; this class does not work them out from
        /// other records.
        /// </summary>
        [PropertyData(18, 6, ComplementEnum.NUMERIC)]
        public string QtdeTotaisDeLotes
        {
            get { return _qtdeTotaisDeLotes; }
            set { _qtdeTotaisDeLotes = value; }
        }

        [PropertyData(24, 6, ComplementEnum.NUMERIC)]
        public string QtdeTotaisRegistros
        {
            get { return _qtdeTotaisRegistros; }
            set { _qtdeTotaisRegistros = value; }
        }

        /// <summary>
        /// Eighteen columns, 30 to 47, returned as the one-character "0".
        /// </summary>
        [PropertyData(30, 18, ComplementEnum.STRING)]
        public string QtdeContasConciacao
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// The closing blanks start at column 48 and are 193 wide.
        /// </summary>
        [PropertyData(48, 193, ComplementEnum.STRING)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
