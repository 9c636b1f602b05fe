/*
 * Describes one header record as string properties, each tagged with a PropertyData pair; each
 * field's first number plus its second gives the next field's first number (3 + 7 = 10), so
 * together they cover positions 1 to 400. Most fields are read-only constants or empty fillers.
 * Agency, account, their check digits, client name, file date and leader agreement code are
 * settable and carry a Map attribute naming a dotted path. Only DataGravacao holds logic: its
 * getter normalizes the stored text before returning it.
 */
using System;
using hubbancarioframework;
using hubbancariotipos;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBHeaderArchiveRetorno
    {

        /// <summary>
        /// The constant "0" marks this as the header; the trailer record below puts "9" in the same
        /// first position.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro
        {
            get
            {
                return "0"; ;
            }
        }

        [PropertyData(2, 1, ComplementEnum.Zero)]
        public string CodigoRemessa
        {
            get
            {
                return "2";
            }
        }

        [PropertyData(3, 7, ComplementEnum.Brancos)]
        public string TipoDeOperacao
        {
            get
            {
                return "RETORNO";
            }
        }


        [PropertyData(10, 2, ComplementEnum.Zero)]
        public string CodigoServico
        {
            get
            {
                return "01";
            }
        }

        [PropertyData(12, 8, ComplementEnum.Brancos)]
        public string TipoServico
        {
            get
            {
                return "COBRANCA";
            }
        }

        [PropertyData(20, 7, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }


        [PropertyData(27, 4, ComplementEnum.Zero), Map("Cedente.ContaBancaria.CodigoAgencia")]
        public string AgenciaCedente { get; set; }


        [PropertyData(31, 1, ComplementEnum.Brancos), Map("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia { get; set; }


        [PropertyData(32, 8, ComplementEnum.Zero), Map("Cedente.ContaBancaria.NumeroConta")]
        public string NumeroConta { get; set; }


        [PropertyData(40, 1, ComplementEnum.Brancos), Map("Cedente.ContaBancaria.DigitoConta")]
        public string DigitoConta { get; set; }


        [PropertyData(41, 6, ComplementEnum.Brancos)]
        public string Zeros
        {
            get
            {
                return "0";
            }
        }


        [PropertyData(47, 30, ComplementEnum.Brancos), Map("Cedente.NomeCedente")]
        public string NomeCliente { get; set; }


        [PropertyData(77, 18, ComplementEnum.Brancos)]
        public string NomeBanco
        {
            get
            {
                return "001BANCODOBRASIL";
            }
        }


        /// <summary>
        /// Backing text for DataGravacao; it can stay null until set, and the getter itself may
        /// overwrite it with "0".
        /// </summary>
        private string _DataGravacao;

        [PropertyData(95, 6, ComplementEnum.Zero), Map("DataArquivo")]
        public string DataGravacao
        {
            get
            {
                // Null becomes "0" so the Trim and parse calls below never see null.
                if (_DataGravacao == null)
                    _DataGravacao = "0";

                int number;
                // The parse result is ignored: text that is non-numeric or outside int range
                // leaves number at 0, so it is handled like a zero date and replaced by "0".
                int.TryParse(_DataGravacao.Trim(), out number);

                if (number == 0)
                    _DataGravacao = "0";

                // A nonzero value keeps two digits, then two more, then gets "20" before its last
                // two, e.g. "123456" gives "12342056"; text shorter than six characters makes
                // Substring throw ArgumentOutOfRangeException.
                if (!_DataGravacao.Trim().Equals("0"))
                    return _DataGravacao.Substring(0, 2) + _DataGravacao.Substring(2, 2) + "20" + _DataGravacao.Substring(4, 2);
                else
                    return _DataGravacao;

            }
            set
            {
                _DataGravacao = value;
            }
        }


        [PropertyData(101, 7, ComplementEnum.Zero)]
        public string SeqRemessa
        {
            get
            {
                return "0"; ;
            }
        }


        [PropertyData(108, 22, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }


        [PropertyData(130, 7, ComplementEnum.Zero), Map("Cedente.CodigoConvenioLider")]
        public string CodigoConvenioLider { get; set; }


        /// <summary>
        /// Filler running from 137 through 394, leaving 395 to 400 for ArquivoCodigo.
        /// </summary>
        [PropertyData(137, 258, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Already six characters, matching its declared width.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string ArquivoCodigo
        {
            get { return "000001"; }
        }
    }
}
