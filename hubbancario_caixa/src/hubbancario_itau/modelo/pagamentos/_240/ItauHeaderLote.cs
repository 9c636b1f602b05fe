/*
 * Lays out one 240-position batch header record as string properties. Each property carries a
 * PropertyData attribute with a start, a length and a ComplementEnum, and the ranges run from 1 to
 * 240 with no gap or overlap. Properties without a setter return fixed text or empty blanks. The
 * settable ones store whatever they are given and, with one exception, carry a MapAttribute path
 * such as "Empresa.Convenio.Agencia". No setter validates, trims or converts its value.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    /// <summary>
    /// Extends HeaderLote. Every property is a string, including numeric-looking ones such as
    /// CodigoDoLote, Inscricao and CEP, so leading zeros or stray spaces in a set value are kept
    /// exactly as given.
    /// </summary>
    public class ItauHeaderLote : HeaderLote
    {
        /// <summary>
        /// Returns the fixed text "104" for range 1-3. Having no setter, it is the same for every
        /// instance.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.ZeroLeft)]
        public string CodigoDoBanco
        {
            get
            {
                return "104";
            }
        }

        /// <summary>
        /// CodigoDoLote is the only settable property in this class without a MapAttribute, so none
        /// of its attributes names a source for it, and it stays null until assigned directly.
        /// </summary>
        private string _CodigoDoLote;
        [PropertyData(4, 4, ComplementEnum.ZeroLeft)]
        public string CodigoDoLote
        {
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        /// <summary>
        /// Together with CodigoDoBanco and TipoDeOperacao, this getter fixes ranges 1-3, 8 and 9,
        /// so CodigoDoLote (4-7) is the only variable part of the first nine characters.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.ZeroLeft)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(9, 1, ComplementEnum.CaracterRight)]
        public string TipoDeOperacao
        {
            get
            {
                return "C";
            }
        }

        /// <summary>
        /// TipoServico and FormaLancamento map from top-level names, unlike the company fields
        /// further down, whose MapAttribute paths all start with "Empresa.".
        /// </summary>
        private string _TipoServico;
        [MapAttribute("TipoServico")]
        [PropertyData(10, 2, ComplementEnum.ZeroLeft)]
        public string TipoServico
        {
            get { return _TipoServico; }
            set { _TipoServico = value; }
        }

        private string _FormaLancamento;
        [MapAttribute("FormaLancamento")]
        [PropertyData(12, 2, ComplementEnum.ZeroLeft)]
        public string FormaLancamento
        {
            get { return _FormaLancamento; }
            set { _FormaLancamento = value; }
        }

        /// <summary>
        /// The fixed "041" exactly fills its three-character range 14-16.
        /// </summary>
        [PropertyData(14, 3, ComplementEnum.ZeroLeft)]
        public string LayoutDoLote
        {
            get
            {
                return "041";
            }
        }

        /// <summary>
        /// Blank fillers (Brancos1 at 17, Brancos2 at 47-52, Brancos3 at 72, Brancos at 223-230)
        /// return empty text, use CaracterRight and cannot be set.
        /// </summary>
        [PropertyData(17, 1, ComplementEnum.CaracterRight)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        private string _TipoInscricao;
        [MapAttribute("Empresa.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.ZeroLeft)]
        public string TipoInscricao
        {
            get { return _TipoInscricao; }
            set { _TipoInscricao = value; }
        }

        /// <summary>
        /// Inscricao spans 19-32 (14 characters) with ZeroLeft, while the single-character
        /// TipoInscricao before it shares the same "Empresa." mapping prefix.
        /// </summary>
        private string _Inscricao;
        [MapAttribute("Empresa.Inscricao")]
        [PropertyData(19, 14, ComplementEnum.ZeroLeft)]
        public string Inscricao
        {
            get { return _Inscricao; }
            set { _Inscricao = value; }
        }

        /// <summary>
        /// CodigoConvenio, TipoCompromisso, CodigoCompromisso and ParametroTrans fill 33-46 back to
        /// back, and all four use CaracterRight.
        /// </summary>
        private string _CodigoConvenio;
        [MapAttribute("Empresa.CodigoConvenio")]
        [PropertyData(33, 6, ComplementEnum.CaracterRight)]
        public string CodigoConvenio
        {
            get { return _CodigoConvenio; }
            set { _CodigoConvenio = value; }
        }

        private string _TipoCompromisso;
        [MapAttribute("TipoCompromisso")]
        [PropertyData(39, 2, ComplementEnum.CaracterRight)]
        public string TipoCompromisso
        {
            get { return _TipoCompromisso; }
            set { _TipoCompromisso = value; }
        }

        private string _CodigoCompromisso;
        [MapAttribute("CodigoCompromisso")]
        [PropertyData(41, 4, ComplementEnum.CaracterRight)]
        public string CodigoCompromisso
        {
            get { return _CodigoCompromisso; }
            set { _CodigoCompromisso = value; }
        }

        private string _ParametroTrans;
        [MapAttribute("ParametroTrans")]
        [PropertyData(45, 2, ComplementEnum.CaracterRight)]
        public string ParametroTrans
        {
            get { return _ParametroTrans; }
            set { _ParametroTrans = value; }
        }

        [PropertyData(47, 6, ComplementEnum.CaracterRight)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Agencia (53-57), DigitoAgencia (58), NumeroConta (59-70) and DigitoConta (71) map from
        /// "Empresa.Convenio" and use CaracterRight. The favoured party's agency and account in
        /// CaixaLoteDetailSegmentoA use ZeroLeft instead.
        /// </summary>
        private string _Agencia;
        [MapAttribute("Empresa.Convenio.Agencia")]
        [PropertyData(53, 5, ComplementEnum.CaracterRight)]
        public string Agencia
        {
            get { return _Agencia; }
            set { _Agencia = value; }
        }

        private string _DigitoAgencia;
        [MapAttribute("Empresa.Convenio.DigitoAgencia")]
        [PropertyData(58, 1, ComplementEnum.CaracterRight)]
        public string DigitoAgencia
        {
            get { return _DigitoAgencia; }
            set { _DigitoAgencia = value; }
        }

        private string _NumeroConta;
        [MapAttribute("Empresa.Convenio.NumeroConta")]
        [PropertyData(59, 12, ComplementEnum.CaracterRight)]
        public string NumeroConta
        {
            get { return _NumeroConta; }
            set { _NumeroConta = value; }
        }

        private string _DigitoConta;
        [MapAttribute("Empresa.Convenio.DigitoConta")]
        [PropertyData(71, 1, ComplementEnum.CaracterRight)]
        public string DigitoConta
        {
            get { return _DigitoConta; }
            set { _DigitoConta = value; }
        }

        [PropertyData(72, 1, ComplementEnum.CaracterRight)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        private string _NomeEmpresa;
        [MapAttribute("Empresa.NomeEmpresa")]
        [PropertyData(73, 30, ComplementEnum.CaracterRight)]
        public string NomeEmpresa
        {
            get { return _NomeEmpresa; }
            set { _NomeEmpresa = value; }
        }

        private string _TextoMensagem;
        [MapAttribute("TextoMensagem")]
        [PropertyData(103, 40, ComplementEnum.CaracterRight)]
        public string TextoMensagem
        {
            get { return _TextoMensagem; }
            set { _TextoMensagem = value; }
        }

        /// <summary>
        /// The address group covers 143-222 and maps from "Empresa.Endereco". Within it, Numero and
        /// CEP use ZeroLeft and the text parts use CaracterRight.
        /// </summary>
        private string _EnderecoDaEmpresa;
        [MapAttribute("Empresa.Endereco.Rua")]
        [PropertyData(143, 30, ComplementEnum.CaracterRight)]
        public string EnderecoDaEmpresa
        {
            get { return _EnderecoDaEmpresa; }
            set { _EnderecoDaEmpresa = value; }
        }

        private string _Numero;
        [MapAttribute("Empresa.Endereco.Numero")]
        [PropertyData(173, 5, ComplementEnum.ZeroLeft)]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private string _Complemento;
        [MapAttribute("Empresa.Endereco.Complemento")]
        [PropertyData(178, 15, ComplementEnum.CaracterRight)]
        public string Complemento
        {
            get { return _Complemento; }
            set { _Complemento = value; }
        }

        private string _Cidade;
        [MapAttribute("Empresa.Endereco.Cidade")]
        [PropertyData(193, 20, ComplementEnum.CaracterRight)]        
        public string Cidade
        {
            get { return _Cidade; }
            set { _Cidade = value; }
        }

        private string _CEP;
        [MapAttribute("Empresa.Endereco.CEP")]
        [PropertyData(213, 8, ComplementEnum.ZeroLeft)]
        public string CEP
        {
            get { return _CEP; }
            set { _CEP = value; }
        }

        /// <summary>
        /// The property name is the plural Estados, but it maps from the singular
        /// "Empresa.Endereco.Estado" into the two characters 221-222.
        /// </summary>
        private string _Estados;
        [MapAttribute("Empresa.Endereco.Estado")]
        [PropertyData(221, 2, ComplementEnum.CaracterRight)]
        public string Estados
        {
            get { return _Estados; }
            set { _Estados = value; }
        }

        [PropertyData(223, 8, ComplementEnum.CaracterRight)]
        public string Brancos
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Ocorrencias takes the final range, 231-240, and maps from "Ocorrencia", a name that
        /// differs from the property's own.
        /// </summary>
        private string _Ocorrencias;
        [MapAttribute("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.CaracterRight)]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }
    }
}
