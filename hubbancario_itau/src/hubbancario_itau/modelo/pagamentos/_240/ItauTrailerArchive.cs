/*
 * Describes the archive trailer record in 240 columns: bank code, a lote code pinned to "9999",
 * record type "9", then two six-column counts and fillers. Only the two counts are settable. They
 * have no map path and receive their values only through their setters.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauTrailerArchive : 
        global::hubbancariomodelo.pagamentos._240.TrailerArchive
    {
        private string qtdeTotaisDeLotes;
        private string qtdeTotaisRegistros;

        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        /// <summary>
        /// The setter discards its value, so the getter returns "9999" no matter what is assigned.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Zeros)]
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

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "9";
            }
        }

        [PropertyData(9, 9, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Two six-column Zeros counts, QtdeTotaisDeLotes (18-23) and QtdeTotaisRegistros (24-29),
        /// followed by a 211-column filler from 30 to 240.
        /// </summary>
        [PropertyData(18, 6, ComplementEnum.Zeros)]
        public string QtdeTotaisDeLotes
        {
            get
            {
                return qtdeTotaisDeLotes;
            }
            set
            {
                qtdeTotaisDeLotes = value;
            }
        }

        [PropertyData(24, 6, ComplementEnum.Zeros)]
        public string QtdeTotaisRegistros
        {
            get
            {
                return qtdeTotaisRegistros;
            }
            set
            {
                qtdeTotaisRegistros = value;
            }
        }

        [PropertyData(30, 211, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

    }
}
