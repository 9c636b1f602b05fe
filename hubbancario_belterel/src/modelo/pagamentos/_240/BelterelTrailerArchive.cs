/*
 * Describes the Belterel file trailer, spanning positions 1 to 240. It holds constants for bank,
 * lot and record type, two count fields with ZERO complement, and empty fillers. Neither count has
 * a Map attribute, so each holds only what its setter is given.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelTrailerArchive : TrailerArchive
    {
        #region Private Property
        private string _QtdeTotaisDeLotes;
        private string _QtdeTotaisRegistros;
        #endregion

        [PropertyData(1, 3, ComplementEnum.ZERO)]
        public string CodigoDoBanco => "748";

        /// <summary>
        /// Always reads "9999"; the setter body is empty, so any assigned lot number is discarded.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.ZERO)]
        public string CodigoDoLote
        {
            get
            {
                return "9999";
            }
            set
            {

            }
        }

        [PropertyData(8, 1, ComplementEnum.ZERO)]
        public string TipoDeRegistro => "9";
        /// <summary>
        /// Empty filler from 9 to 17, putting QtdeTotaisDeLotes at 18.
        /// </summary>
        [PropertyData(9, 9, ComplementEnum.SPACE)]
        public string Brancos1 => string.Empty;

        [PropertyData(18, 6, ComplementEnum.ZERO)]
        public string QtdeTotaisDeLotes
        {
            get
            {
                return _QtdeTotaisDeLotes;
            }
            set
            {
                _QtdeTotaisDeLotes = value;
            }
        }

        [PropertyData(24, 6, ComplementEnum.ZERO)]
        public string QtdeTotaisRegistros
        {
            get
            {
                return _QtdeTotaisRegistros;
            }
            set
            {
                _QtdeTotaisRegistros = value;
            }
        }

        [PropertyData(30, 6, ComplementEnum.SPACE)]
        public string Brancos2 => string.Empty;
        /// <summary>
        /// Last filler: 36 + 205 - 1 = 240 closes the record.
        /// </summary>
        [PropertyData(36, 205, ComplementEnum.SPACE)]
        public string Brancos3 => string.Empty;
    }
}
