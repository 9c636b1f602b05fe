/*
 * Describes the header record of a receivables file in the same 240-column layout. The bank code,
 * record type "0", fixed bank name, layout "101" and the zero and blank fillers are constants. The
 * holder's inscription type and number, agency and digit, name, and the file sequence number carry
 * dotted Map paths. CodigoCedente and Ambiente are plain settable fields. The generation date and
 * time are not stored: each read asks the system clock, so two reads can differ.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaHeaderArquivo : hubbancariomodelo.recebimentos._240.HeaderArchive
    {
        #region atributos

        private string _tipoInscricao;
        private string _numeroInscricao;
        private string _agencia;
        private string _digitoAgencia;
        private string _codigoCedente;
        private string _nomeDaEmpresa;
        private string _numeroSequencialArquivo;
        private string _ambiente;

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
                return "0";
            }
            // The empty setter drops assignments, so the batch code here always reads "0".
            set { }
        }

        [PropertyData(8, 1, ComplementEnum.NUMERIC)]
        public string TipoDeRegistro
        {
            get
            {
                return "0";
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

        [PropertyData(18, 1, ComplementEnum.NUMERIC)]
        [Map("Cedente.TipoInscricao")]
        public string TipoInscricao
        {
            get { return _tipoInscricao; }
            set { _tipoInscricao = value; }
        }

        /// <summary>
        /// Fourteen columns, 19 to 32, for the Cedente.NumeroCPFCGC path; the batch header gives
        /// the same path 15 columns.
        /// </summary>
        [PropertyData(19, 14, ComplementEnum.NUMERIC)]
        [Map("Cedente.NumeroCPFCGC")]
        public string InscricaoNumero
        {
            get { return _numeroInscricao; }
            set { _numeroInscricao = value; }
        }

        [PropertyData(33, 20, ComplementEnum.NUMERIC)]
        public string Zeros1
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(53, 1, ComplementEnum.NUMERIC)]
        public string Zeros2
        {
            get
            {
                return "0";
            }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(54, 4, ComplementEnum.NUMERIC)]
        public string Agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }

        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        [PropertyData(58, 1, ComplementEnum.NUMERIC)]
        public string DigitoAgencia
        {
            get { return _digitoAgencia; }
            set { _digitoAgencia = value; }
        }

        /// <summary>
        /// Stored as assigned, with no Map attribute, and null until something sets it.
        /// </summary>
        [PropertyData(59, 6, ComplementEnum.NUMERIC)]
        public string CodigoCedente
        {
            get { return _codigoCedente; }
            set { _codigoCedente = value; }
        }

        [PropertyData(65, 8, ComplementEnum.NUMERIC)]
        public string Zeros3
        {
            get
            {
                return "0";
            }
        }

        [Map("Cedente.NomeCedente")]
        [PropertyData(73, 30, ComplementEnum.STRING)]
        public string NomeDaEmpresa
        {
            get { return _nomeDaEmpresa; }
            set { _nomeDaEmpresa = value; }
        }

        /// <summary>
        /// A fixed name placed in a 30-column span, columns 103 to 132.
        /// </summary>
        [PropertyData(103, 30, ComplementEnum.STRING)]
        public string NomeDoBanco
        {
            get
            {
                return "CAIXA ECONOMICA FEDERAL";
            }
        }

        [PropertyData(133, 10, ComplementEnum.STRING)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(143, 1, ComplementEnum.NUMERIC)]
        public string ArquivoCodigo
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(144, 8, ComplementEnum.NUMERIC)]
        public string DataDaGeracao
        {
            // Builds the value from DateTime.Now. Day and month are zero-padded to two digits, so
            // day 5 and month 3 give "05" and "03"; the year follows, which makes eight characters
            // for a four-digit year. The clock is read once for each of the three parts.
            get
            {
                return System.DateTime.Now.Date.Day.ToString().PadLeft(2, '0') +
                    System.DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Now.Date.Year.ToString();
            }
        }

        [PropertyData(152, 6, ComplementEnum.NUMERIC)]
        public string HoraDaGeracao
        {
            // Formats the current local time on a 24-hour clock with two digits each for hour,
            // minute and second, so 14:07:09 becomes "140709". It reads the clock separately from
            // DataDaGeracao.
            get { return System.DateTime.Now.ToString("HHmmss"); }
        }

        [Map("NumeroArquivo")]
        [PropertyData(158, 6, ComplementEnum.NUMERIC)]
        public string NumeroSequencialArquivo
        {
            get { return _numeroSequencialArquivo; }
            set { _numeroSequencialArquivo = value; }
        }

        [PropertyData(164, 3, ComplementEnum.NUMERIC)]
        public string LayoutDoArquivo
        {
            get
            {
                return "101";
            }
        }

        [PropertyData(167, 5, ComplementEnum.NUMERIC)]
        public string Zeros4
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(172, 20, ComplementEnum.STRING)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Twenty columns, 192 to 211, settable and without a Map attribute; returns null if it was
        /// never set.
        /// </summary>
        [PropertyData(192, 20, ComplementEnum.STRING)]
        public string Ambiente
        {
            get
            {
                return _ambiente;
            }
            set
            {
                _ambiente = value;
            }
        }

        /// <summary>
        /// Blank filler declared NUMERIC for columns 212 to 215, followed by 25 STRING blanks up to
        /// column 240.
        /// </summary>
        [PropertyData(212, 4, ComplementEnum.NUMERIC)]
        public string Brancos5
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(216, 25, ComplementEnum.STRING)]
        public string Brancos6
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
