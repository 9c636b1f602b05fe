/*
 * Lays out the file trailer record of the 240-wide layout: fixed bank code, lot 9999 and record
 * type 9, then the lot and record totals, a zero field and blank filler up to position 240. Only
 * the two totals are stored. They are plain settable strings, and nothing in this class computes
 * them, so they hold whatever the caller assigns.
 */
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_itau.modelo.recebimentos._240
{
    public class ItauTrailerArchive : TrailerArchive
    {
        [PropertyData(1, 3, ComplementEnum.ZerosBefore)]
        public string CodigoDoBanco => "341";

        /// <summary>
        /// The lot is pinned to 9999: the setter discards any assigned value, so mapping cannot
        /// overwrite it.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.ZerosBefore)]
        public string CodigoDoLote { get { return "9999"; } set { } }

        [PropertyData(8, 1, ComplementEnum.ZerosBefore)]
        public string TipoDeRegistro => "9";

        [PropertyData(9, 9, ComplementEnum.EmptyAfter)]
        public string Brancos1 => string.Empty;

        private string _QtdeTotaisDeLotes;

        /// <summary>
        /// Six-wide totals at positions 18 to 23 and 24 to 29, stored as assigned.
        /// </summary>
        [PropertyData(18, 6, ComplementEnum.ZerosBefore)]
        [Map("")]
        public string QtdeTotaisDeLotes
        {
            get { return _QtdeTotaisDeLotes; }
            set { _QtdeTotaisDeLotes = value; }
        }

        private string _QtdeTotaisRegistros;
        [PropertyData(24, 6, ComplementEnum.ZerosBefore)]
        [Map("")]
        public string QtdeTotaisRegistros
        {
            get { return _QtdeTotaisRegistros; }
            set { _QtdeTotaisRegistros = value; }
        }

        [PropertyData(30, 6, ComplementEnum.ZerosBefore)]
        public string Zeros1 => "0";

        [PropertyData(36, 205, ComplementEnum.EmptyAfter)]
        public string Brancos2 => string.Empty;
    }
}
