/*
 * Describes the Belterel Z detail segment, whose PropertyData starts and widths tile positions 1
 * to 240 without a gap (231 + 10 - 1 = 240). Bank code, record type and segment code are
 * constants. CodigoDoLote and NumeroDoRegistro have no Map attribute and get values only through
 * their setters. Autenticacao, AutenticacaoProtocolo and Ocorrencias each name a Map path.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelLoteDetailSegmentoZ : LoteDetailSegmentoZ
    {
        #region private Property

        private string _CodigoDoLote;
        private string _NumeroDoRegistro; 
        private string _Autenticacao; 
        private string _AutenticacaoProtocolo; 
        private string _Ocorrencias;
        #endregion
        /// <summary>
        /// Fixed "748" with ZERO complement; the same constant and slot appear in both trailer
        /// classes.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.ZERO)]
        public string CodigoDoBanco => "748";

        [PropertyData(4, 4, ComplementEnum.ZERO)]
        public string CodigoDoLote
        {
            get
            {
                return _CodigoDoLote;
            }
            set
            {
                _CodigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.ZERO)]
        public string TipoDeRegistro => "3";

        /// <summary>
        /// Starts at 9 = 8 + 1, directly after the single-character TipoDeRegistro, and spans five
        /// positions up to the segment code at 14.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.ZERO)]
        public string NumeroDoRegistro
        {
            get
            {
                return _NumeroDoRegistro;
            }
            set
            {
                _NumeroDoRegistro = value;
            }
        }

        [PropertyData(14, 1, ComplementEnum.SPACE)]
        public string CodigoDoSegmento => "Z";
        [Map("Autenticacao")]
        [PropertyData(15, 64, ComplementEnum.SPACE)]
        public string Autenticacao {
            get {
                return _Autenticacao;
            }
            set {
                _Autenticacao = value;
            }
        }
        [Map("AutenticacaoProtocolo")]
        [PropertyData(79, 25, ComplementEnum.SPACE)]
        public string AutenticacaoProtocolo {
            get {
                return _AutenticacaoProtocolo;
            }
            set {
                _AutenticacaoProtocolo = value;
            }
        }
        /// <summary>
        /// Empty filler covering 104 through 230 (104 + 127 = 231), which is where Ocorrencias
        /// begins.
        /// </summary>
        [PropertyData(104, 127, ComplementEnum.SPACE)]
        public string Brancos1 => string.Empty;

        /// <summary>
        /// The Map path is the singular Ocorrencia, the same path BelterelTrailerLote.Ocorrencias
        /// uses; its 10 positions close the record at 240.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.SPACE)]
        public string Ocorrencias
        {
            get
            {
                return _Ocorrencias;
            }
            set
            {
                _Ocorrencias = value;
            }
        }

    }
}
