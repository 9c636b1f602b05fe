/*
 * Describes the batch header record of a receivables file in the same 240-column layout. Bank code
 * "104", record type "1", operation "R" and layout "060" are constants, alongside zero and blank
 * fillers. The holder's identification, agency, CodModeloBoleto, file number and file date carry
 * Map paths. The batch code, service type, both cedente codes and both 40-column messages are
 * plain settable strings. Several paths from the file header, such as Cedente.NumeroCPFCGC and
 * NumeroArquivo, appear here at different columns and widths.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaHeaderLote : hubbancariomodelo.recebimentos._240.HeaderLote
    {
        #region atributos

        private string _codigoLote;
        private string _tipoRegistroServico;
        private string _tipoInscricao;
        private string _inscricao;
        private string _codigoCedente;
        private string _agencia;
        private string _digitoAgencia;
        private string _codigoCedente2;
        private string _codModeloBoleto;
        private string _nomeDaEmpresa;
        private string _mensagem1;
        private string _mensagem2;
        private string _numeroSequencialArquivo;
        private string _dataArquivo;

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
            get { return _codigoLote; }
            set { _codigoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.NUMERIC)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(9, 1, ComplementEnum.STRING)]
        public string TipoDeOperacao
        {
            get
            {
                return "R";
            }
        }

        [PropertyData(10, 2, ComplementEnum.NUMERIC)]
        public string TipoRegistroServico
        {
            get { return _tipoRegistroServico; }
            set { _tipoRegistroServico = value; }
        }

        [PropertyData(12, 2, ComplementEnum.NUMERIC)]
        public string Zeros1
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(14, 3, ComplementEnum.NUMERIC)] // 060
        public string LayoutDoLote
        {
            // Returned with its leading zero already in place, unlike the one-character "0"
            // constants elsewhere in the record.
            get
            {
                return "060";
            }
        }

        [PropertyData(17, 1, ComplementEnum.STRING)]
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
        /// Fifteen columns, 19 to 33, one wider than the file header's InscricaoNumero span for the
        /// same Cedente.NumeroCPFCGC path.
        /// </summary>
        [PropertyData(19, 15, ComplementEnum.NUMERIC)]
        [Map("Cedente.NumeroCPFCGC")]
        public string Inscricao
        {
            get { return _inscricao; }
            set { _inscricao = value; }
        }

        /// <summary>
        /// Two separate six-column spans hold cedente codes, at columns 34 to 39 and 60 to 65. Each
        /// has its own field, so setting one leaves the other unchanged.
        /// </summary>
        [PropertyData(34, 6, ComplementEnum.NUMERIC)]
        public string CodigoCedente
        {
            get { return _codigoCedente; }
            set { _codigoCedente = value; }
        }

        [PropertyData(40, 14, ComplementEnum.NUMERIC)]
        public string Zeros2
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(54, 1, ComplementEnum.NUMERIC)]
        public string Zeros3
        {
            get
            {
                return "0";
            }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(55, 4, ComplementEnum.NUMERIC)]
        public string Agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }

        [PropertyData(59, 1, ComplementEnum.NUMERIC)]
        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia
        {
            get { return _digitoAgencia; }
            set { _digitoAgencia = value; }
        }

        [PropertyData(60, 6, ComplementEnum.NUMERIC)]
        public string CodigoCedente2
        {
            get { return _codigoCedente2; }
            set { _codigoCedente2 = value; }
        }

        [PropertyData(66, 7, ComplementEnum.NUMERIC)]
        [Map("CodModeloBoleto")]
        public string CodModeloBoleto
        {
            get { return _codModeloBoleto; }
            set { _codModeloBoleto = value; }
        }

        [PropertyData(73, 1, ComplementEnum.NUMERIC)]
        public string Zeros4
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(74, 30, ComplementEnum.STRING)]
        [Map("Cedente.NomeCedente")]
        public string NomeDaEmpresa
        {
            get { return _nomeDaEmpresa; }
            set { _nomeDaEmpresa = value; }
        }

        /// <summary>
        /// Mensagem1 and Mensagem2 are back-to-back 40-column text spans, 104 to 143 and 144 to
        /// 183, stored as assigned and without Map attributes.
        /// </summary>
        [PropertyData(104, 40, ComplementEnum.STRING)]
        public string Mensagem1
        {
            get { return _mensagem1; }
            set { _mensagem1 = value; }
        }

        [PropertyData(144, 40, ComplementEnum.STRING)]
        public string Mensagem2
        {
            get { return _mensagem2; }
            set { _mensagem2 = value; }
        }

        /// <summary>
        /// Eight columns here, 184 to 191, for the same NumeroArquivo path that the file header
        /// fits into six.
        /// </summary>
        [PropertyData(184, 8, ComplementEnum.NUMERIC)]
        [Map("NumeroArquivo")]
        public string NumeroSequencialArquivo
        {
            get { return _numeroSequencialArquivo; }
            set { _numeroSequencialArquivo = value; }
        }

        /// <summary>
        /// Stored as given; unlike the file header's generation date, this value is not read from
        /// the clock.
        /// </summary>
        [Map("DataArquivo")]
        [PropertyData(192, 8, ComplementEnum.NUMERIC)]
        public string DataArquivo
        {
            get { return _dataArquivo; }
            set { _dataArquivo = value; }
        }

        [PropertyData(200, 8, ComplementEnum.NUMERIC)]
        public string Zeros5
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// The final blanks run from column 208 to column 240.
        /// </summary>
        [PropertyData(208, 33, ComplementEnum.STRING)]
        public string Brancos6
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
