/*
 * Describes a batch header as a 240-position fixed-width record. Each property's PropertyData
 * attribute gives a start position, a width and a ComplementEnum value, and the spans run
 * contiguously from 1 to 240. Settable properties simply store and return a string, and those with
 * a MapAttribute name a source path, mostly under "Empresa". The bank code, record type, operation
 * type, layout and blank spans are read-only literals. Besides the company identity that also
 * appears in the file header, the record carries the service type, the payment form, a free-text
 * message and the company's address.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_belterel.modelo.pagamentos._240
{
        /// <summary>
        /// Setters store strings without validation or formatting, so a value longer than its
        /// declared width is kept as given.
        /// </summary>
        public class BelterelHeaderLote : HeaderLote
    {
        [PropertyData(1, 3, ComplementEnum.SemComplemento)]
        public string CodigoDoBanco
        {
            get { return "748"; }
        }

        /// <summary>
        /// CodigoDoLote has no MapAttribute, so it gets its value only through the setter. This
        /// differs from the file header, whose setter ignores assignments and whose getter always
        /// returns "0".
        /// </summary>
        private string _codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.SemComplemento)]
        public string CodigoDoLote
        {
            get
            {
                return _codigoDoLote;
            }
            set
            {
                _codigoDoLote = value;
            }
        }

        /// <summary>
        /// "1" at position 8 distinguishes this record from the file header ("0") and segment A
        /// ("3").
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.SemComplemento)]
        public string TipoDeRegistro
        {
            get { return "1"; }
        }
        [PropertyData(9, 1, ComplementEnum.Brancos)]
        public string TipoDeOperacao
        {
            get { return "C"; }
        }
        /// <summary>
        /// TipoServico (positions 10-11) and FormaLancamento (positions 12-13) map top-level paths,
        /// not paths under "Empresa".
        /// </summary>
        private string _tpServico;
        [PropertyData(10, 2, ComplementEnum.SemComplemento)]
        [MapAttribute("TipoServico")]
        public string TipoServico
        {
            set
            {
                _tpServico = value;
            }
            get { return _tpServico; }
        }
        private string _formaLancamento;
        [PropertyData(12, 2, ComplementEnum.SemComplemento)]
        [MapAttribute("FormaLancamento")]
        public string FormaLancamento
        {
            set
            {
                _formaLancamento = value;
            }
            get { return _formaLancamento; }
        }

        /// <summary>
        /// A fixed three-character literal with no setter, returned unchanged on every read.
        /// </summary>
        [PropertyData(14, 3, ComplementEnum.SemComplemento)]
        public string LayoutDoLote
        {
            get { return "042"; }
        }
        [PropertyData(17, 1, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        private string _tpInscricao;
        /// <summary>
        /// Positions 18 through 102 repeat the file header's company fields and map paths, except
        /// for positions 58 and 72. Those two are blank in the file header but hold DigitoAgencia
        /// and DAC here.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.SemComplemento)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoInscricao
        {
            set
            {
                _tpInscricao = value;
            }
            get { return _tpInscricao; }
        }
        private string _numeroInscricao;
        [PropertyData(19, 14, ComplementEnum.SemComplemento)]
        [MapAttribute("Empresa.Inscricao")]
        public string Inscricao
        {
            set
            {
                _numeroInscricao = value;
            }
            get { return _numeroInscricao; }
        }

        private string _codigoConvenio;
        [PropertyData(33, 20, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.CodigoConvenio")]
        public string CodigoConvenio
        {
            set
            {
                _codigoConvenio = value;
            }
            get { return _codigoConvenio; }
        }
        private string _agencia;
        [PropertyData(53, 5, ComplementEnum.SemComplemento)]
        [MapAttribute("Empresa.Convenio.Agencia")]
        public string Agencia
        {
            set
            {
                _agencia = value;
            }
            get { return _agencia; }
        }

        private string _digitoAgencia;
        [PropertyData(58, 1, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.Convenio.DigitoAgencia")]
        public string DigitoAgencia
        {
            set
            {
                _digitoAgencia = value;
            }
            get { return _digitoAgencia; }
        }
        private string _numeroConta;
        [PropertyData(59, 12, ComplementEnum.SemComplemento)]
        [MapAttribute("Empresa.Convenio.NumeroConta")]
        public string NumeroConta
        {
            set
            {
                _numeroConta = value;
            }
            get { return _numeroConta; }
        }

        private string _digitoConta;
        [MapAttribute("Empresa.Convenio.DigitoConta")]
        [PropertyData(71, 1, ComplementEnum.Brancos)]
        public string DigitoConta
        {
            set
            {
                _digitoConta = value;
            }
            get { return _digitoConta; }
        }
        private string _digitoAgenciaConta;
        /// <summary>
        /// DAC maps "Empresa.Convenio.DigitoAgenciaConta", a different path from DigitoConta at
        /// position 71.
        /// </summary>
        [PropertyData(72, 1, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.Convenio.DigitoAgenciaConta")]
        public string DAC
        {
            set
            {
                _digitoAgenciaConta = value;
            }
            get { return _digitoAgenciaConta; }
        }

        private string _nomeEmpresa;
        [PropertyData(73, 30, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.NomeEmpresa")]
        public string NomeDaEmpresa
        {
            set
            {
                _nomeEmpresa = value;
            }
            get { return _nomeEmpresa; }
        }

        /// <summary>
        /// The backing field name differs from the property. The 40 positions 103-142 take the
        /// "TextoMensagem" path.
        /// </summary>
        private string _mensagemInstrucao1;
        [PropertyData(103, 40, ComplementEnum.Brancos)]
        [MapAttribute("TextoMensagem")]
        public string TextoMensagem
        {
            set
            {
                _mensagemInstrucao1 = value;
            }
            get { return _mensagemInstrucao1; }
        }

        private string _enderecoEmpresa;
        /// <summary>
        /// The address block spans positions 143 through 222: street 30, number 5, complement 15,
        /// city 20, CEP 8 and state 2 (143+30=173, +5=178, +15=193, +20=213, +8=221, +2=223).
        /// </summary>
        [MapAttribute("Empresa.Endereco.Rua")]
        [PropertyData(143, 30, ComplementEnum.Brancos)]
        public string EnderecoDaEmpresa
        {
            set
            {
                _enderecoEmpresa = value;
            }
            get { return _enderecoEmpresa; }
        }
        private string _numero;
        /// <summary>
        /// Numero and CEP are declared SemComplemento, while the other address parts use Brancos.
        /// </summary>
        [MapAttribute("Empresa.Endereco.Numero")]
        [PropertyData(173, 5, ComplementEnum.SemComplemento)]
        public string Numero
        {
            set
            {
                _numero = value;
            }
            get { return _numero; }
        }
        private string _complemento;
        [MapAttribute("Empresa.Endereco.Complemento")]
        [PropertyData(178, 15, ComplementEnum.Brancos)]
        public string Complemento
        {
            set
            {
                _complemento = value;
            }
            get { return _complemento; }
        }
        private string _cidade;
        [MapAttribute("Empresa.Endereco.Cidade")]
        [PropertyData(193, 20, ComplementEnum.Brancos)]
        public string Cidade
        {
            set
            {
                _cidade = value;
            }
            get { return _cidade; }
        }
        private string _cep;
        [MapAttribute("Empresa.Endereco.CEP")]
        [PropertyData(213, 8, ComplementEnum.SemComplemento)]
        public string CEP
        {
            set
            {
                _cep = value;
            }
            get { return _cep; }
        }

        private string _uf;
        [MapAttribute("Empresa.Endereco.Estado")]
        [PropertyData(221, 2, ComplementEnum.Brancos)]
        public string Estados
        {
            set
            {
                _uf = value;
            }
            get { return _uf; }
        }
        /// <summary>
        /// Eight blank positions, 223 through 230, sit between the state and Ocorrencia.
        /// </summary>
        [PropertyData(223, 8, ComplementEnum.Brancos)]
        public string Brancos
        {
            get { return string.Empty; }
        }
        private string _ocorrencia;
        /// <summary>
        /// Ocorrencia fills the last ten positions, 231 through 240, with the same path and span as
        /// in segment A.
        /// </summary>
        [MapAttribute("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Brancos)]
        public string Ocorrencia
        {
            set
            {
                _ocorrencia = value;
            }
            get { return _ocorrencia; }
        }
    }
}
