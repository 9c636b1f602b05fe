/*
 * Describes a type-4 line of a 400-column receivables file that carries up to three electronic
 * invoices. Each invoice takes an 80-column group: number (15), value (13), issue date (8) and
 * access key (44). The groups therefore start at columns 2, 82 and 162 and end at column 241,
 * blanks fill columns 242 to 394, and a caller-set record number fills columns 395 to 400. Every
 * invoice getter turns a null backing value into a stored empty string, so unused groups are
 * emitted as empty fields rather than null.
 */
using hubbancarioframework;
using System;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaNotaFiscalEletronica
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro
        {
            get
            {
                return "4";
            }
        }

        /// <summary>
        /// First invoice group, columns 2 to 81. Column 2 starts the invoice number here instead of
        /// holding a fixed code.
        /// </summary>
        private string _NumeroNota1;

        [PropertyData(2, 15, ComplementEnum.LiteralCompleto)]
        public string NumeroNota1
        {
            get
            {
                // Storing the empty string in the backing field means later reads return that same
                // value.
                return _NumeroNota1 == null ? 
                                _NumeroNota1 = "" : _NumeroNota1; 
            }

            set
            {
                _NumeroNota1 = value;
            }
        }

        private string _ValorNota1;

        /// <summary>
        /// Value is a string here but carries an extra "Double" argument that the other fields
        /// lack; the same argument marks every invoice value.
        /// </summary>
        [PropertyData(17, 13, ComplementEnum.RemessaRetorno, "Double")]
        public string ValorNota1
        {
            get
            {
                return _ValorNota1 == null ?
                                _ValorNota1 = "" : _ValorNota1;
            }

            set
            {
                _ValorNota1 = value;
            }
        }

        private string _DataEmissaoNota1;

        /// <summary>
        /// Issue date is stored and emitted as given, with none of the reformatting the header
        /// dates apply.
        /// </summary>
        [PropertyData(30, 8, ComplementEnum.RemessaRetorno)]
        public string DataEmissaoNota1
        {
            get
            {
                return _DataEmissaoNota1 == null ?
                                _DataEmissaoNota1 = "" : _DataEmissaoNota1;
            }

            set
            {
                _DataEmissaoNota1 = value;
            }
        }

        private string _ChaveAcessoNota1;

        /// <summary>
        /// Access key spans 44 columns, 38 to 81, and closes the first group.
        /// </summary>
        [PropertyData(38, 44, ComplementEnum.RemessaRetorno)]
        public string ChaveAcessoNota1
        {
            get
            {
                return _ChaveAcessoNota1 == null ?
                                _ChaveAcessoNota1 = "" : _ChaveAcessoNota1; 
            }
            set
            {
                _ChaveAcessoNota1 = value;
            }
        }

        /// <summary>
        /// Second group repeats the first layout shifted by 80 columns, with fields starting at 82,
        /// 97, 110 and 118.
        /// </summary>
        private string _NumeroNota2;

        [PropertyData(82, 15, ComplementEnum.LiteralCompleto)]
        public string NumeroNota2
        {
            get
            {
                return _NumeroNota2 == null ?
                                _NumeroNota2 = "" : _NumeroNota2;
            }
            set
            {
                _NumeroNota2 = value;
            }
        }

        private string _ValorNota2;

        [PropertyData(97, 13, ComplementEnum.RemessaRetorno, "Double")]
        public string ValorNota2
        {
            get
            {
                return _ValorNota2 == null ?
                                _ValorNota2 = "" : _ValorNota2;
            }

            set
            {
                _ValorNota2 = value;
            }
        }

        private string _DataEmissaoNota2;

        [PropertyData(110, 8, ComplementEnum.RemessaRetorno)]
        public string DataEmissaoNota2
        {
            get
            {
                return _DataEmissaoNota2 == null ?
                                _DataEmissaoNota2 = "" : _DataEmissaoNota2;
            }

            set
            {
                _DataEmissaoNota2 = value;
            }
        }

        private string _ChaveAcessoNota2;

        [PropertyData(118, 44, ComplementEnum.RemessaRetorno)]
        public string ChaveAcessoNota2
        {
            get
            {
                return _ChaveAcessoNota2 == null ?
                                _ChaveAcessoNota2 = "" : _ChaveAcessoNota2; 
            }
            set
            {
                _ChaveAcessoNota2 = value;
            }
        }

        /// <summary>
        /// Third group is shifted by another 80 columns, with fields starting at 162, 177, 190 and
        /// 198 and ending at column 241.
        /// </summary>
        private string _NumeroNota3;

        [PropertyData(162, 15, ComplementEnum.LiteralCompleto)]
        public string NumeroNota3
        {
            get
            {
                return _NumeroNota3 == null ?
                                _NumeroNota3 = "" : _NumeroNota3;
            }
            set
            {
                _NumeroNota3 = value;
            }
        }

        private string _ValorNota3;

        [PropertyData(177, 13, ComplementEnum.RemessaRetorno, "Double")]
        public string ValorNota3
        {
            get
            {
                return _ValorNota3 == null ?
                                _ValorNota3 = "" : _ValorNota3;
            }

            set
            {
                _ValorNota3 = value;
            }
        }

        private string _DataEmissaoNota3;

        [PropertyData(190, 8, ComplementEnum.RemessaRetorno)]
        public string DataEmissaoNota3
        {
            get
            {
                return _DataEmissaoNota3 == null ?
                                _DataEmissaoNota3 = "" : _DataEmissaoNota3;
            }

            set
            {
                _DataEmissaoNota3 = value;
            }
        }

        private string _ChaveAcessoNota3;

        [PropertyData(198, 44, ComplementEnum.RemessaRetorno)]
        public string ChaveAcessoNota3
        {
            get
            {
                return _ChaveAcessoNota3 == null ?
                                _ChaveAcessoNota3 = "" : _ChaveAcessoNota3; 
            }
            set
            {
                _ChaveAcessoNota3 = value;
            }
        }

        /// <summary>
        /// 153 blank columns, 242 to 394, pad the line up to the record number.
        /// </summary>
        [PropertyData(242, 153, ComplementEnum.LiteralCompleto)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// No default value; it stays null until the caller assigns the line's sequence number.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro { get; set; }
    }
}
