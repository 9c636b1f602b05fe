/*
 * Describes a type-2 message line of a 400-column receivables file. Five free-text slots of 69
 * columns each occupy columns 3 to 347, blanks fill columns 348 to 394, and a caller-supplied
 * record number sits in columns 395 to 400. Each message getter replaces a null backing value with
 * an empty string and stores it, so an unset slot is emitted as an empty field rather than null.
 */
using hubbancarioframework;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaMensagem
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro
        {
            get
            {
                return "2";
            }
        }

        [PropertyData(2, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRemessa
        {
            get
            {
                return "0";
            }
        }

        private string _Mensagem;

        /// <summary>
        /// Slots start 69 columns apart, at 3, 72, 141, 210 and 279; the last one ends at column
        /// 347.
        /// </summary>
        [PropertyData(3, 69, ComplementEnum.LiteralCompleto)]
        public string Mensagem
        {
            get
            {
                // The assignment inside the conditional both caches the empty string and returns
                // it.
                return _Mensagem == null ? 
                                   _Mensagem = "" : _Mensagem;
            }

            set
            {
                _Mensagem = value;
            }
        }

        private string _Mensagem1;

        [PropertyData(72, 69, ComplementEnum.LiteralCompleto)]
        public string Mensagem1
        {
            get
            {
                return _Mensagem1 == null ?
                                   _Mensagem1 = "" : _Mensagem1;
            }

            set
            {
                _Mensagem1 = value;
            }
        }

        private string _Mensagem2;

        [PropertyData(141, 69, ComplementEnum.LiteralCompleto)]
        public string Mensagem2
        {
            get
            {
                return _Mensagem2 == null ?
                                _Mensagem2 = "" : _Mensagem2;
            }

            set
            {
                _Mensagem2 = value;
            }
        }

        private string _Mensagem3;

        [PropertyData(210, 69, ComplementEnum.LiteralCompleto)]
        public string Mensagem3
        {
            get
            {
                return _Mensagem3 == null ?
                                _Mensagem3 = "" : _Mensagem3;
            }
            set
            {
                _Mensagem3 = value;
            }
        }

        private string _Mensagem4;

        [PropertyData(279, 69, ComplementEnum.LiteralCompleto)]
        public string Mensagem4
        {
            get
            {
                return _Mensagem4 == null ?
                                _Mensagem4 = "" : _Mensagem4;
            }
            set
            {

                _Mensagem4 = value;
            }
        }

        /// <summary>
        /// Blank filler for the 47 columns between the last message slot and the record number.
        /// </summary>
        [PropertyData(348, 47, ComplementEnum.LiteralCompleto)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Record number has no default; it stays null unless the caller assigns the line's
        /// position in the file.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro { get; set; }
    }
}
