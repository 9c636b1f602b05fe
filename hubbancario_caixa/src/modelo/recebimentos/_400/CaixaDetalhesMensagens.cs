/*
 * Describes record type 2 of a 400-column file, which carries up to six 40-column message lines
 * for one bill identified by NossoNumero. It also holds the assignor's identification, carteira
 * code "02", bank code 104 and an occurrence code. The occurrence code is renumbered when read,
 * and each message getter turns an unset value into an empty string and stores it, so reading a
 * message never yields null. Fields lie end to end from column 1 to 400.
 */
using hubbancarioframework;


namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaDetalhesMensagens
    {
        /// <summary>
        /// Holds the raw occurrence code exactly as set; only the TipoOcorrencia getter translates
        /// it.
        /// </summary>
        private string _TipoOcorrencia;

        [PropertyData(1, 1, ComplementEnum.Zeros)]
        public string CodigoRegistro => "2";

        [PropertyData(2, 2, ComplementEnum.Zeros)]
        [MapAttribute("Cedente.TipoInscricao")]
        public string CedenteTipoInscricao { get; set; }

        [MapAttribute("Cedente.NumeroCPFCGC")]
        [PropertyData(4, 14, ComplementEnum.Zeros)]
        public string NumeroCPFCGC { get; set; }

        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(18, 04, ComplementEnum.Zeros)]
        public string AgenciaCedente { get; set; }

        [MapAttribute("Cedente.CodigoConvenio")]
        [PropertyData(22, 06, ComplementEnum.Zeros)]
        public string CodigoConvenio { get; set; }

        [PropertyData(28, 04, ComplementEnum.Spaces)]
        public string Espacos => string.Empty;

        [PropertyData(32, 25, ComplementEnum.Spaces)]
        public string Brancos => string.Empty;

        /// <summary>
        /// Spans 17 columns, 57 to 73, and carries an "int" argument that the other zero-filled
        /// fields lack.
        /// </summary>
        [MapAttribute("NossoNumero")]
        [PropertyData(57, 17, ComplementEnum.Zeros, "int")]
        public string NossoNumero { get; set; }

        [PropertyData(74, 33, ComplementEnum.Spaces)]
        public string Brancos0 => string.Empty;

        [PropertyData(107, 02, ComplementEnum.Zeros)]
        public string CodigoCarteira => "02";

        [PropertyData(109, 2, ComplementEnum.Zeros)]
        [MapAttribute("TipoOcorrencia")]
        public string TipoOcorrencia
        {
            get
            {
                // Known source codes are renumbered on read: "04" gives "03", and "76" gives "06".
                // Any other non-null value, such as "02", comes back unchanged. A null is replaced
                // by "00", which is also stored, so later reads return "00" as well.
                if (_TipoOcorrencia != null)
                {
                    if (_TipoOcorrencia == "04") return "03";
                    if (_TipoOcorrencia == "05") return "04";
                    if (_TipoOcorrencia == "06") return "05";
                    if (_TipoOcorrencia == "76") return "06";
                    if (_TipoOcorrencia == "70") return "07";
                    if (_TipoOcorrencia == "71") return "08";
                    if (_TipoOcorrencia == "72") return "09";
                    if (_TipoOcorrencia == "73") return "10";
                    if (_TipoOcorrencia == "74") return "11";
                    if (_TipoOcorrencia == "75") return "12";
                }
                else
                    _TipoOcorrencia = "00";
                return _TipoOcorrencia;
            }
            set
            {
                _TipoOcorrencia = value;
            }
        }

        [PropertyData(111, 29, ComplementEnum.Spaces)]
        public string Brancos1 => string.Empty;

        [PropertyData(140, 003, ComplementEnum.Zeros)]
        public string CodBanco => "104";

        [PropertyData(143, 40, ComplementEnum.Spaces)]
        public string Mensagem { set { _Mensagem = value; } get { if (_Mensagem == null) return _Mensagem = ""; else return _Mensagem; } }
        private string _Mensagem;

        [PropertyData(183, 40, ComplementEnum.Spaces)]
        public string Mensagem1 { set { _Mensagem1 = value; } get { if (_Mensagem1 == null) return _Mensagem1 = ""; else return _Mensagem1; } }
        private string _Mensagem1;

        [PropertyData(223, 40, ComplementEnum.Spaces)]
        public string Mensagem2 { set { _Mensagem2 = value; } get { if (_Mensagem2 == null) return _Mensagem2 = ""; else return _Mensagem2; } }
        private string _Mensagem2;

        [PropertyData(263, 40, ComplementEnum.Spaces)]
        public string Mensagem3 { set { _Mensagem3 = value; } get { if (_Mensagem3 == null) return _Mensagem3 = ""; else return _Mensagem3; } }
        private string _Mensagem3;

        [PropertyData(303, 40, ComplementEnum.Spaces)]
        public string Mensagem4 { set { _Mensagem4 = value; } get { if (_Mensagem4 == null) return _Mensagem4 = ""; else return _Mensagem4; } }
        private string _Mensagem4;

        [PropertyData(343, 40, ComplementEnum.Spaces)]
        public string Mensagem5 { set { _Mensagem5 = value; } get { if (_Mensagem5 == null) return _Mensagem5 = ""; else return _Mensagem5; } }
        private string _Mensagem5;

        /// <summary>
        /// Twelve blank columns, 383 to 394, close the message area before the record number.
        /// </summary>
        [PropertyData(383, 12, ComplementEnum.Spaces)]
        public string Espacos1 => string.Empty;

        /// <summary>
        /// The caller must set this value, which fills columns 395 to 400 at the end of the line.
        /// </summary>
        [PropertyData(395, 06, ComplementEnum.Zeros)]
        public string NumeroDoRegistro { get; set; }
    }
}
