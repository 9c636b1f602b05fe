/*
 * Lays out the J-segment detail line of a 240-position batch payment record as a subclass of
 * LoteDetailSegmentoJ. PropertyData gives each field a start, a width and a complement rule, and
 * the ranges are contiguous from 1 to 240. Identification fields are getter-only constants,
 * payment data is tied to source paths through Map, and four money fields are additionally marked
 * "Double". The object also holds references to J52, B, C and Z segment objects. These references
 * carry no PropertyData, so they take no positions in this line.
 */
namespace hubbancario_belterel.modelo.pagamentos._240
{
    using hubbancariomodelo.pagamentos._240;
    using System;
    using System.Xml.Serialization;
    using hubbancarioframework;

    public class BelterelLoteDetailSegmentoJ : LoteDetailSegmentoJ
    {
        /// <summary>
        /// The header spans positions 1–14 with the same layout as the B and J52 classes: bank 1–3,
        /// lote 4–7, record type 8, record number 9–13 and segment letter 14. Only the lote and
        /// record number are settable.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.CaracterESquerda)]
        public string CodigoDoBanco
        {
            get
            {
                return "748"; //FIXO
            }
        }

        private string codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.CaracterESquerda)]
        public string CodigoDoLote
        {
            get
            {
                return this.codigoDoLote;
            }
            set
            {
                this.codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.CaracterESquerda)]
        public string TipoDeRegistro
        {
            get
            {
                return "3"; //FIXO
            }
        }

        private string numeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.CaracterESquerda)]
        public string NumeroDoRegistro
        {
            get
            {
                return this.numeroDoRegistro;
            }
            set
            {
                this.numeroDoRegistro = value;
            }
        }

        /// <summary>
        /// The J52 class also returns "J" in position 14. The two differ at positions 18–19, where
        /// J52 has a fixed "52" while this class starts CodigoBarras.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.CaracterADireita)]
        public string Segmento
        {
            get
            {
                return "J"; //FIXO
            }
        }

        private string tipoDeMovimento;
        /// <summary>
        /// Single position 15, followed by CodigoInstrucaoMovimento at 16–17. In the J52 class,
        /// position 15 is blank and positions 16–17 hold CodigoMovimentoRemessa.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.CaracterESquerda)]
        [Map("TipoMovimento")]
        public string TipoDeMovimento
        {
            get
            {
                return this.tipoDeMovimento;
            }
            set
            {
                this.tipoDeMovimento = value;
            }
        }

        private string codigoInstrucaoMovimento;
        [Map("CodigoInstrucaoMovimento")]
        [PropertyData(16, 2, ComplementEnum.CaracterESquerda)]
        public string CodigoInstrucaoMovimento
        {
            get
            {
                return this.codigoInstrucaoMovimento;
            }
            set
            {
                this.codigoInstrucaoMovimento = value;
            }
        }

        private string codigoBarras;
        /// <summary>
        /// At 44 positions (18–61), this is the widest field in the line. The value is stored as
        /// given, with no length or digit check in this class.
        /// </summary>
        [PropertyData(18, 44, ComplementEnum.CaracterESquerda)]
        [Map("CodigoBarras")]
        public string CodigoBarras
        {
            get
            {
                return this.codigoBarras;
            }
            set
            {
                this.codigoBarras = value;
            }
        }

        private string nomeDoFavorecido;
        /// <summary>
        /// Positions 62–91 hold the name from NomeFavorecido. The J52 class maps the same path to a
        /// 40-position field.
        /// </summary>
        [Map("NomeFavorecido")]
        [PropertyData(62, 30, ComplementEnum.CaracterADireita)]
        public string NomeDoFavorecido
        {
            get
            {
                return this.nomeDoFavorecido;
            }
            set
            {
                this.nomeDoFavorecido = value;
            }
        }

        private string dataVencimento;
        /// <summary>
        /// Held as a plain string over positions 92–99. No date conversion happens here, and
        /// DataPagamento at 145–152 works the same way.
        /// </summary>
        [PropertyData(92, 8, ComplementEnum.CaracterESquerda)]
        [Map("DataVencimento")]
        public string DataVencimento
        {
            get
            {
                return this.dataVencimento;
            }
            set
            {
                this.dataVencimento = value;
            }
        }

        private string valorTitulo;
        /// <summary>
        /// Money field over positions 100–114. Its Map attribute adds a second name ending in
        /// "Specified" and the number 2, and its PropertyData adds "Double". ValorDesconto,
        /// ValorMora and ValorPagamento follow the same pattern, each 15 wide.
        /// </summary>
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(100, 15, ComplementEnum.CaracterESquerda, "Double")]
        public string ValorTitulo
        {
            get
            {
                return this.valorTitulo;
            }
            set
            {
                this.valorTitulo = value;
            }
        }
        
        private string valorDesconto;
        [PropertyData(115, 15, ComplementEnum.CaracterESquerda, "Double")]
        [Map("ValorDesconto", "ValorDescontoSpecified", 2)]
        public string ValorDesconto
        {
            get
            {
                return this.valorDesconto;
            }
            set
            {
                this.valorDesconto = value;
            }
        }

        private string valorMora;
        [PropertyData(130, 15, ComplementEnum.CaracterESquerda, "Double")]
        [Map("ValorMora", "ValorMoraSpecified", 2)]
        public string ValorMora
        {
            get
            {
                return this.valorMora;
            }
            set
            {
                this.valorMora = value;
            }
        }

        private string dataPagamento;
        [PropertyData(145, 8, ComplementEnum.CaracterESquerda)]
        [Map("DataPagamento")]
        public string DataPagamento
        {
            get
            {
                return this.dataPagamento;
            }
            set
            {
                this.dataPagamento = value;
            }
        }

        private string valorPagamento;
        [PropertyData(153, 15, ComplementEnum.CaracterESquerda, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorPagamento
        {
            get
            {
                return this.valorPagamento;
            }
            set
            {
                this.valorPagamento = value;
            }
        }

        private string quantidadeMoeda;
        /// <summary>
        /// Also 15 wide, but unlike the four money fields it has neither the "Double" marker nor
        /// the "Specified" pair.
        /// </summary>
        [PropertyData(168, 15, ComplementEnum.CaracterESquerda)]
        [Map("QuantidadeMoeda")]
        public string QuantidadeMoeda
        {
            get
            {
                return this.quantidadeMoeda ;
            }
            set
            {
                this.quantidadeMoeda = value;
            }
        }

        private string seuNumero;
        /// <summary>
        /// The company's reference comes from TituloNaEmpresa at 183–202, and NossoNumero takes
        /// TituloNoBanco at 203–222. Both use CaracterADireita.
        /// </summary>
        [PropertyData(183, 20, ComplementEnum.CaracterADireita)]
        [Map("TituloNaEmpresa")]
        public string SeuNumero
        {
            get
            {
                return this.seuNumero;
            }
            set
            {
                this.seuNumero = value;
            }
        }

        private string nossoNumero;
        [PropertyData(203, 20, ComplementEnum.CaracterADireita)]
        [Map("TituloNoBanco")]
        public string NossoNumero
        {
            get
            {
                return this.nossoNumero;
            }
            set
            {
                this.nossoNumero = value;
            }
        }

        private string codigoMoeda;
        [PropertyData(223, 2, ComplementEnum.CaracterESquerda)]
        [Map("CodigoMoeda")]
        public string CodigoMoeda
        {
            get
            {
                return this.codigoMoeda;
            }
            set
            {
                this.codigoMoeda = value;
            }
        }

        /// <summary>
        /// An empty string over the 6 positions 225–230, which keeps Ocorrencia starting at 231.
        /// </summary>
        [PropertyData(225, 6, ComplementEnum.CaracterADireita)]
        public string Brancos1
        {
            get
            {
                return String.Empty;
            }
        }

        private string ocorrencia;
        /// <summary>
        /// Closes the line: 231 + 10 − 1 = 240.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.CaracterADireita)]
        [Map("Ocorrencia")]
        public string Ocorrencia
        {
            get
            {
                return this.ocorrencia;
            }
            set
            {
                this.ocorrencia = value;
            }
        }

        /// <summary>
        /// The segment links below are typed as the base classes, so Belterel subclasses such as
        /// BelterelLoteDetailSegmentoJ52 can be stored in them. Nothing in this class sets them, so
        /// each one stays null until assigned.
        /// </summary>
        private LoteDetailSegmentoJ52 loteDetailSegmentoJ52;
        public LoteDetailSegmentoJ52 _loteDetailSegmentoJ52
        {
            get
            {
                return this.loteDetailSegmentoJ52;
            }
            set
            {
                this.loteDetailSegmentoJ52 = value;
            }
        }

        private LoteDetailSegmentoB loteDetailSegmentoB;
        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get
            {
                return this.loteDetailSegmentoB;
            }
            set
            {
                this.loteDetailSegmentoB = value;
            }
        }

        private LoteDetailSegmentoC loteDetailSegmentoC;
        public LoteDetailSegmentoC _loteDetailSegmentoC
        {
            get
            {
                return this.loteDetailSegmentoC;
            }
            set
            {
                this.loteDetailSegmentoC = value;
            }
        }

        private LoteDetailSegmentoZ loteDetailSegmentoZ;
        public LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get
            {
                return this.loteDetailSegmentoZ;
            }
            set
            {
                this.loteDetailSegmentoZ = value;
            }
        }
    }
}
