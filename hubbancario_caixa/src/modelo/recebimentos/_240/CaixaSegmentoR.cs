/*
 * Describes the R segment of a 240-column detail record. Each property's PropertyData gives its
 * start column, width and padding kind, and the properties cover columns 1 to 240 with no gaps.
 * The bank code, record type and the letter R are expression-bodied constants that cannot be set.
 * The discount, fine and message fields are plain settable strings. Properties with a Map
 * attribute carry that key in addition to their own name.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoR : LoteDetailSegmentoR
    {
        private string _TipoOcorrencia;

        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco => "104";

        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Default)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento => "R";

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos1 => string.Empty;

        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Default)]
        public string TipoOcorrencia
        {
            // Reading never yields null: an unset value is replaced by "00" and stored, so the
            // first read changes the field. A stored "39" is reported as "40" while the backing
            // field keeps "39". Any other value, for example "02", comes back unchanged.
            get
            {
                if (_TipoOcorrencia != null)
                    return _TipoOcorrencia == "39" ? "40" : _TipoOcorrencia;
                else
                {
                    _TipoOcorrencia = "00";
                    return _TipoOcorrencia;
                }
            }
            set => _TipoOcorrencia = value;
        }

        [PropertyData(18, 1, ComplementEnum.Default)]
        public string Cod2Desconto { get; set; }

        [PropertyData(19, 8, ComplementEnum.Default)]
        public string Data2Desconto { get; set; }

        /// <summary>
        /// Takes columns 27 to 41. Like the other 15-wide amounts, it is held as a string and
        /// tagged "Double" in its PropertyData.
        /// </summary>
        [PropertyData(27, 15, ComplementEnum.Default, "Double")]
        public string Valor2Desconto { get; set; }

        [PropertyData(42, 1, ComplementEnum.Default)]
        public string Cod3Desconto { get; set; }

        [PropertyData(43, 8, ComplementEnum.Default)]
        public string Data3Desconto { get; set; }

        [PropertyData(51, 15, ComplementEnum.Default, "Double")]
        public string Valor3Desconto { get; set; }

        [Map("Multa")]
        [PropertyData(66, 1, ComplementEnum.Default)]
        public string CodigoMulta { get; set; }

        [PropertyData(67, 8, ComplementEnum.Default)]
        public string DataMulta { get; set; }

        [PropertyData(75, 15, ComplementEnum.Default, "Double")]
        public string ValorMulta { get; set; }

        /// <summary>
        /// Fills columns 90 to 99, so the two messages start at 100 and 140 and Brancos3 closes the
        /// record at column 240.
        /// </summary>
        [PropertyData(90, 10, ComplementEnum.Brancos)]
        public string Brancos2 => string.Empty;

        [PropertyData(100, 40, ComplementEnum.Brancos)]
        public string Mensagem3 { get; set; }

        [PropertyData(140, 40, ComplementEnum.Brancos)]
        public string Mensagem4 { get; set; }

        [PropertyData(180, 61, ComplementEnum.Brancos)]
        public string Brancos3 => string.Empty;
    }
}
