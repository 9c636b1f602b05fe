/*
 * Lays out detail segment Y of the same 240-wide layout as fixed-position string properties, with
 * the same leading fields as segment U: bank code, lot, record type 3, sequence number, segment
 * letter, a blank and the occurrence code. From position 18 it holds a fixed identifier, then the
 * registration, name and address fields, and positions 156 to 240 are left blank. The
 * registration, name and address fields map to names under Avalista, except EnderecoSacador, which
 * has no Map tag. Every setter stores its value unchanged.
 */
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_itau.modelo.recebimentos._240
{
    public class ItauLoteDetailSegmentoY : LoteDetailSegmentoY
    {
        [PropertyData(1, 3, ComplementEnum.ZerosBefore)]
        public string CodigoDoBanco => "341";

        private string _CodigoDoLote;
        [PropertyData(4, 4, ComplementEnum.ZerosBefore)]
        public string CodigoDoLote
        {
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.ZerosBefore)]
        public string TipoDeRegistro => "3";

        private string _NumeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.ZerosBefore)]
        public string NumeroDoRegistro
        {
            get { return _NumeroDoRegistro; }
            set { _NumeroDoRegistro = value; }
        }

        /// <summary>
        /// Among the constant fields, only this letter differs from segment U.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.EmptyAfter)]
        public string Segmento => "Y";

        [PropertyData(15, 1, ComplementEnum.EmptyAfter)]
        public string Brancos1 => string.Empty;

        private string _Ocorrencias;
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.ZerosBefore)]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set
            {
                _Ocorrencias = value;
            }
        }

        /// <summary>
        /// Getter-only and always 01; with no setter, no incoming value can change it.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.EmptyAfter)]
        public string IdentificacaoRegistroOpcional
        {
            get { return "01"; }
        }

        private string _TipoInscricao;

        /// <summary>
        /// One-digit registration type at position 20, followed by a 15-wide registration number at
        /// 21 to 35; both use ZerosBefore like the other numeric fields.
        /// </summary>
        [PropertyData(20, 1, ComplementEnum.ZerosBefore)]
        [Map("Avalista.TipoInscricao")]
        public string TipoInscricao
        {
            get { return _TipoInscricao; }
            set { _TipoInscricao = value; }
        }

        private string _Inscricao;
        [Map("Avalista.NumeroCPFCGC")]
        [PropertyData(21, 15, ComplementEnum.ZerosBefore)]
        public string Inscricao
        {
            get { return _Inscricao; }
            set { _Inscricao = value; }
        }

        private string _NomeSacadorAvalista;
        /// <summary>
        /// Name and street are 40 wide each (36 to 75 and 76 to 115) and use EmptyAfter like the
        /// other text fields; the setters do not trim, so an over-long string is not cut here.
        /// </summary>
        [PropertyData(36, 40, ComplementEnum.EmptyAfter)]
        [Map("Avalista.Nome")]
        public string NomeSacadorAvalista
        {
            get { return _NomeSacadorAvalista; }
            set { _NomeSacadorAvalista = value; }
        }

        private string _EnderecoSacador;
        [PropertyData(76, 40, ComplementEnum.EmptyAfter)]
        public string EnderecoSacador
        {
            get { return _EnderecoSacador; }
            set { _EnderecoSacador = value; }
        }

        private string _BairroSacador;
        [PropertyData(116, 15, ComplementEnum.EmptyAfter)]
        [Map("Avalista.Endereco.Bairro")]
        public string BairroSacador
        {
            get { return _BairroSacador; }
            set { _BairroSacador = value; }
        }

        private string _CEPSacador;
        /// <summary>
        /// CEP is the only address part marked ZerosBefore, at positions 131 to 138.
        /// </summary>
        [PropertyData(131, 8, ComplementEnum.ZerosBefore)]
        [Map("Avalista.Endereco.CEP")]
        public string CEPSacador
        {
            get { return _CEPSacador; }
            set { _CEPSacador = value; }
        }

        private string _CidadeSacador;
        [Map("Avalista.Endereco.Cidade")]
        [PropertyData(139, 15, ComplementEnum.EmptyAfter)]
        public string CidadeSacador
        {
            get { return _CidadeSacador; }
            set { _CidadeSacador = value; }
        }

        private string _UFSacador;
        /// <summary>
        /// Two-character state at positions 154 to 155, mapped to Avalista.Endereco.Estado.
        /// </summary>
        [Map("Avalista.Endereco.Estado")]
        [PropertyData(154, 2, ComplementEnum.EmptyAfter)]
        public string UFSacador
        {
            get { return _UFSacador; }
            set { _UFSacador = value; }
        }

        /// <summary>
        /// 85 blanks from 156 to 240 complete the 240-wide record.
        /// </summary>
        [PropertyData(156, 85, ComplementEnum.EmptyAfter)]
        public string Brancos2 => string.Empty;
    }
}
