/*
 * Describes the trailer line of a returned 400-column receivables file. Columns 1 to 7 hold record
 * type 9, return code 2, service 01 and bank 637, followed by a zero block, blanks and a record
 * number. Only the record number is settable; it defaults to "1" from its field initializer.
 */
using hubbancarioframework;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaTrailerArchiveRetorno
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro
        {
            get
            {
                return "9";
            }
        }

        [PropertyData(2, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRetorno
        {
            get
            {
                return "2";
            }
        }

        [PropertyData(3, 2, ComplementEnum.RemessaRetorno)]
        public string CodigoServico
        {
            get
            {
                return "01";
            }
        }

        [PropertyData(5, 3, ComplementEnum.RemessaRetorno)]
        public string CodigoBanco
        {
            get
            {
                return "637";
            }
        }

        /// <summary>
        /// A single "0" stands for the 98 columns from 8 to 105; filling the rest is left to how
        /// the RemessaRetorno complement is applied.
        /// </summary>
        [PropertyData(8, 98, ComplementEnum.RemessaRetorno)]
        public string Zeros
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(106, 289, ComplementEnum.RemessaRetorno)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro
        {
            get
            {
                return _numeroDoRegistro;
            }

            set
            {
                this._numeroDoRegistro = value;
            }
        }

        private string _numeroDoRegistro = "1";
    }
}
