/*
 * Describes the closing record of a payments batch, of record type "5", in the same layout ending
 * at column 240. The batch code, record count, value total, debit notice number and occurrence
 * text are stored as assigned. The bank code, record type, currency count and fillers are
 * constants. The value total carries the same extra "Double" PropertyData argument as the amount
 * fields of the detail record.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaTrailerLote : hubbancariomodelo.pagamentos._240.TrailerLote
    {
        #region atributos

        private string _codigoLote;
        private string _qtdeTotaisRegistrosNoLote;
        private string _valorTotaisDeValores;
        private string _numeroAvisoDebito;
        private string _ocorrencias;

        #endregion

        [PropertyData(1, 3, ComplementEnum.NUMERIC)]
        public string CodigoDoBanco
        {
            get
            {
                return "104";
            }
        }

        /// <summary>
        /// Settable here, unlike the file trailer's fixed "9999", so the value comes from whoever
        /// fills in the record.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.NUMERIC)]
        public string CodigoDoLote
        {
            get { return _codigoLote; }
            set { _codigoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.NUMERIC)] // 5
        public string TipoDeRegistro
        {
            get
            {
                return "5";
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

        [PropertyData(18, 6, ComplementEnum.NUMERIC)]
        public string QtdeTotaisRegistrosNoLote
        {
            get { return _qtdeTotaisRegistrosNoLote; }
            set { _qtdeTotaisRegistrosNoLote = value; }
        }

        [PropertyData(24, 18, ComplementEnum.NUMERIC, "Double")]
        public string ValorTotaisDeValores
        {
            get { return _valorTotaisDeValores; }
            set { _valorTotaisDeValores = value; }
        }

        [PropertyData(42, 18, ComplementEnum.NUMERIC)]
        public string QtdeTotaisDeMoedas
        {
            get
            {
                return "0";
            }
            // The empty setter drops assignments, so this 18-column field always reads "0".
            set { }
        }

        [PropertyData(60, 6, ComplementEnum.NUMERIC)]
        [Map("NumeroAvisoDebito")]
        public string NumeroAvisoDebito
        {
            get { return _numeroAvisoDebito; }
            set { _numeroAvisoDebito = value; }
        }

        /// <summary>
        /// Blank filler covering columns 66 to 230, 165 wide.
        /// </summary>
        [PropertyData(66, 165, ComplementEnum.STRING)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Columns 231 to 240. Returns null if it was never set.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.STRING)]
        [Map("Ocorrencia")]
        public string Ocorrencias
        {
            get
            {
                return _ocorrencias;
            }
            set
            {
                _ocorrencias = value;
            }
        }
    }
}
