/*
 * Describes the segment W detail record: the shared prefix of bank code, lote, record type "3" and
 * sequence number, the letter "W", and two 80-column text fields. Only the first text field has a
 * map path (TextoAviso). A 64-column filler closes the record at column 240. An extra object-typed
 * property with no column is set to a new object on construction.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoW : 
        global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW
    {
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string informacao1;
        private string informacao2;
        /// <summary>
        /// Untyped holder with no PropertyData. The constructor fills it, so it is non-null unless
        /// a caller assigns null.
        /// </summary>
        private object loteDetailSegmentoW1;

        public ItauLoteDetailSegmentoW()
        {
            _loteDetailSegmentoW1 = new object();
        }

        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get
            {
                return codigoDoLote;
            }
            set
            {
                codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get
            {
                return numeroDoRegistro;
            }
            set
            {
                numeroDoRegistro = value;
            }
        }

        [PropertyData(14, 1, ComplementEnum.Branco)]
        public string Segmento
        {
            get
            {
                return "W";
            }
        }

        [PropertyData(15, 2, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Informacao1 takes 17-96 and Informacao2 takes 97-176 (80 + 80 columns). Only the first
        /// has a MapAttribute, so the second changes only through its setter.
        /// </summary>
        [PropertyData(17, 80, ComplementEnum.Branco), MapAttribute("TextoAviso")]
        public string Informacao1
        {
            get
            {
                return informacao1;
            }
            set
            {
                informacao1 = value;
            }
        }

        [PropertyData(97, 80, ComplementEnum.Branco)]
        public string Informacao2
        {
            get
            {
                return this.informacao2;
            }
            set
            {
                this.informacao2 = value;
            }
        }

        /// <summary>
        /// Columns 177-240. Unlike segment O there is no Ocorrencias field, so this filler runs to
        /// the record's end.
        /// </summary>
        [PropertyData(177, 64, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        public object _loteDetailSegmentoW1
        {
            get
            {
                return loteDetailSegmentoW1;
            }
            set
            {
                loteDetailSegmentoW1 = value;
            }
        }


    }
}
