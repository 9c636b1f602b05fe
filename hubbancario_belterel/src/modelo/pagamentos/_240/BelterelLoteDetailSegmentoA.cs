/*
 * Describes a segment A detail record of a payment batch as a 240-position fixed-width line. Each
 * property's PropertyData attribute gives a start position, a width and a ComplementEnum value,
 * and the spans run back to back from 1 to 240. Mapped properties store the string they are given
 * and name a source path for the payee's bank data, name, references, dates and amounts. Constants
 * and blanks are read-only. Three further properties hold references to segment B, C and Z
 * objects; these have no position attributes, so they take no part in this record's layout.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    /// <summary>
    /// Setters store strings without checks, so even the amount fields keep whatever text is
    /// assigned.
    /// </summary>
    public class BelterelLoteDetailSegmentoA : LoteDetailSegmentoA
    {
        [PropertyData(1, 3, ComplementEnum.SemComplemento)]
        public string CodigoDoBanco
        {
            get { return "748"; }
        }
        /// <summary>
        /// CodigoDoLote and NumeroDoRegistro have no MapAttribute, so they are filled only through
        /// their setters. The batch header also has a settable CodigoDoLote at positions 4-7.
        /// </summary>
        private string _codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.SemComplemento)]
        public string CodigoDoLote
        {
            set
            {
                _codigoDoLote = value;
            }
            get { return _codigoDoLote; }
        }

        /// <summary>
        /// "3" at position 8 distinguishes this record from the file header ("0") and the batch
        /// header ("1").
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.SemComplemento)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }
        private string _numeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.SemComplemento)]
        public string NumeroDoRegistro
        {
            set
            {
                _numeroDoRegistro = value;
            }
            get { return _numeroDoRegistro; }
        }
        /// <summary>
        /// Position 14 always reads "A" and has no setter.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            get { return "A"; }
        }

        private string _tipoDeMovimento;
        [MapAttribute("TipoMovimento")]
        [PropertyData(15, 1, ComplementEnum.SemComplemento)]
        public string TipoDeMovimento
        {
            set
            {
                _tipoDeMovimento = value;
            }
            get
            {
                return _tipoDeMovimento;
            }
        }
        private string _codigoInstrucaoMovimento;
        [MapAttribute("CodigoInstrucaoMovimento")]
        [PropertyData(16, 2, ComplementEnum.SemComplemento)]
        public string CodigoInstrucaoMovimento
        {
            set
            {
                _codigoInstrucaoMovimento = value;
            }
            get { return _codigoInstrucaoMovimento; }
        }
        /// <summary>
        /// This three-position field returns the single character "0". It has no setter, so it
        /// cannot vary per payment.
        /// </summary>
        [PropertyData(18, 3, ComplementEnum.SemComplemento)]
        public string CodigoCamara
        {
            get { return "0"; }
        }
        private string _numeroBanco;
        /// <summary>
        /// Positions 21 through 43 describe the payee's bank under "BancoFavorecido": bank number
        /// 3, agency 5, agency digit 1, account 12, account digit 1 and combined digit 1 (21+3=24,
        /// +5=29, +1=30, +12=42, +1=43, +1=44).
        /// </summary>
        [PropertyData(21, 3, ComplementEnum.SemComplemento)]
        [MapAttribute("BancoFavorecido.NumeroBanco")]
        public string NumeroBanco
        {
            set
            {
                _numeroBanco = value;
            }
            get { return _numeroBanco; }
        }
        private string _agencia;
        [PropertyData(24, 5, ComplementEnum.SemComplemento)]
        [MapAttribute("BancoFavorecido.Agencia")]
        public string Agencia
        {
            set
            {
                _agencia = value;
            }
            get { return _agencia; }
        }

        private string _digitoAgencia;
        [MapAttribute("BancoFavorecido.DigitoAgencia")]
        [PropertyData(29, 1, ComplementEnum.Brancos)]
        public string DigitoAgencia
        {
            set
            {
                _digitoAgencia = value;
            }
            get { return _digitoAgencia; }
        }

        private string _numeroConta;
        [MapAttribute("BancoFavorecido.NumeroConta")]
        [PropertyData(30, 12, ComplementEnum.SemComplemento)]
        public string NumeroConta
        {
            set
            {
                _numeroConta = value;
            }
            get { return _numeroConta; }
        }

        private string _digitoConta;
        [MapAttribute("BancoFavorecido.DigitoConta")]
        [PropertyData(42, 1, ComplementEnum.Brancos)]
        public string DigitoConta
        {
            set
            {
                _digitoConta = value;
            }
            get { return _digitoConta; }
        }
        private string _digitoAgenciaConta;
        [MapAttribute("BancoFavorecido.DigitoAgenciaConta")]
        [PropertyData(43, 1, ComplementEnum.Brancos)]
        public string DigitoAgenciaConta
        {
            set
            {
                _digitoAgenciaConta = value;
            }
            get { return _digitoAgenciaConta; }
        }

        private string _nomeDoFavorecido;
        /// <summary>
        /// The payee name (44-73) maps "NomeFavorecido" and SeuNumero (74-93) maps
        /// "TituloNaEmpresa". NossoNumero, further on, maps "TituloNoBanco".
        /// </summary>
        [MapAttribute("NomeFavorecido")]
        [PropertyData(44, 30, ComplementEnum.Brancos)]
        public string NomeDoFavorecido
        {
            set
            {
                _nomeDoFavorecido = value;
            }
            get { return _nomeDoFavorecido; }
        }

        private string _seuNumero;
        [MapAttribute("TituloNaEmpresa")]
        [PropertyData(74, 20, ComplementEnum.Brancos)]
        public string SeuNumero
        {
            set
            {
                _seuNumero = value;
            }
            get { return _seuNumero; }
        }

        private string _dataDePGTO;
        /// <summary>
        /// DataDePGTO and DataReal are eight-position strings stored as given. Unlike DataDaGeracao
        /// in the file header, they are not built from the clock here.
        /// </summary>
        [MapAttribute("DataPrevistaPagto")]
        [PropertyData(94, 8, ComplementEnum.SemComplemento)]
        public string DataDePGTO
        {
            set
            {
                _dataDePGTO = value;
            }
            get { return _dataDePGTO; }
        }

        private string _moeda;
        [MapAttribute("CodigoMoeda")]
        [PropertyData(102, 3, ComplementEnum.Brancos)]
        public string Moeda
        {
            set
            {
                _moeda = value;
            }
            get { return _moeda; }
        }

        private string _quantidadeMoeda;
        /// <summary>
        /// QuantidadeMoeda, ValorPagamento and ValorReal are the only fields in this class that
        /// pass "Double" to PropertyData and use a three-argument MapAttribute, which names a
        /// "...Specified" companion and the number 2. Each spans 15 positions: 105-119, 120-134 and
        /// 163-177.
        /// </summary>
        [MapAttribute("QuantidadeMoeda", "QuantidadeMoedaSpecified", 2)]
        [PropertyData(105, 15, ComplementEnum.SemComplemento, "Double")]
        public string QuantidadeMoeda
        {
            set
            {
                _quantidadeMoeda = value;
            }
            get { return _quantidadeMoeda; }
        }

        private string _valorPagamento;
        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        [PropertyData(120, 15, ComplementEnum.SemComplemento, "Double")]
        public string ValorPagamento
        {
            set
            {
                _valorPagamento = value;
            }
            get { return _valorPagamento; }
        }

        private string _nossonNumero;
        [MapAttribute("TituloNoBanco")]
        [PropertyData(135, 20, ComplementEnum.Brancos)]
        public string NossoNumero
        {
            set
            {
                _nossonNumero = value;
            }
            get { return _nossonNumero; }
        }

        private string _dataReal;
        [MapAttribute("DataReal")]
        [PropertyData(155, 8, ComplementEnum.SemComplemento)]
        public string DataReal
        {
            set
            {
                _dataReal = value;
            }
            get { return _dataReal; }
        }

        private string _valorReal;
        [PropertyData(163, 15, ComplementEnum.SemComplemento, "Double")]
        [MapAttribute("ValorReal", "ValorRealSpecified", 2)]
        public string ValorReal
        {
            set
            {
                _valorReal = value;
            }
            get { return _valorReal; }
        }

        /// <summary>
        /// Five blank fields of 40, 2, 5, 2 and 3 positions cover positions 178 through 229 with no
        /// gap (178+52=230).
        /// </summary>
        [PropertyData(178, 40, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(218, 2, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
        [PropertyData(220, 5, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }
        [PropertyData(225, 2, ComplementEnum.Brancos)]
        public string Brancos4
        {
            get { return string.Empty; }
        }
        [PropertyData(227, 3, ComplementEnum.Brancos)]
        public string Brancos5
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// Position 230 always reads "0" and has no setter.
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.SemComplemento)]
        public string AvisoFavorecido
        {
            get { return "0"; }
        }

        private string _ocorrencia;
        /// <summary>
        /// The last ten positions, 231 through 240, use the same span and path as the batch
        /// header's Ocorrencia.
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

        /// <summary>
        /// The segment B, C and Z references are null until assigned. Their property names begin
        /// with an underscore, and because they carry no PropertyData they sit outside the
        /// 240-position layout.
        /// </summary>
        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _segmentoB;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get { return _segmentoB; }
            set { _segmentoB = value; }
        }

        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _segmentoC;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _loteDetailSegmentoC
        {
            get { return _segmentoC; }
            set { _segmentoC = value; }
        }

        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _segmentoZ;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get { return _segmentoZ; }
            set { _segmentoZ = value; }
        }
    }
}
