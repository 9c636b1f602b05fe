/*
 * Describes a 240-position segment J detail record carrying a 44-position barcode, the favored
 * party's name, due and payment dates, money values and references. PropertyData attributes fix
 * each field's start, width and padding kind, and the fields run contiguously from 1 to 240.
 * Settable fields are get/set pairs over private backing fields, most mapped to a source property
 * by a Map attribute, while fixed fields are constants. The record also holds a
 * LoteDetailSegmentoJ52 instance that has no PropertyData and so takes no positions; it is null
 * until a caller assigns it.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    public class BBLoteDetailSegmentoJ:LoteDetailSegmentoJ
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paTipoDeMovimento;

        private string paCodigoInstrucaoMovimento;

        private string paCodigoBarras;

        private string paNomeDoFavorecido;

        private string paDataVencimento;

        private string paValorTitulo; 
        
        private string paDescontos;

        private string paAcrescimos;

        private string paDataPagamento;

        private string paValorPagamento;

        private string paSeuNumero;

        private string paNossoNumero;

        private string paOcorrencias;

        /// <summary>
        /// Companion record slot; nothing in this class fills it, so it stays null unless assigned.
        /// </summary>
        private LoteDetailSegmentoJ52 paLoteDetailSegmentoJ52;

        [PropertyData(1, 3, ComplementEnum.Numeric)]
        public string CodigoDoBanco => "001";

        [PropertyData(4, 4, ComplementEnum.Numeric)]
        public string CodigoDoLote
        {
            get => this.paCodigoDoLote;
            set => this.paCodigoDoLote = value;
        }

        [PropertyData(8, 1, ComplementEnum.Numeric)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Numeric)]
        public string NumeroDoRegistro
        {
            get => this.paNumeroDoRegistro;
            set => this.paNumeroDoRegistro = value;
        }

        /// <summary>
        /// Segment letter J at position 14; the J52 record uses the same letter and is told apart
        /// by its "52" at positions 18 and 19.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Alfa)]
        public string Segmento => "J";

        /// <summary>
        /// Single digit at position 15 from TipoMovimento, followed by the two-digit instruction
        /// code at 16 and 17.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Numeric)]
        [Map("TipoMovimento", "", -1, false)]
        public string TipoDeMovimento
        {
            get => this.paTipoDeMovimento;
            set => this.paTipoDeMovimento = value;
        }

        [PropertyData(16, 2, ComplementEnum.Numeric)]
        [Map("CodigoInstrucaoMovimento", "", -1, false)]
        public string CodigoInstrucaoMovimento
        {
            get => this.paCodigoInstrucaoMovimento;
            set => this.paCodigoInstrucaoMovimento = value;
        }

        /// <summary>
        /// The barcode takes 44 numeric positions, 18 to 61, so the favored party's name starts at
        /// 62.
        /// </summary>
        [PropertyData(18, 44, ComplementEnum.Numeric)]
        [Map("CodigoBarras", "", -1, false)]
        public string CodigoBarras
        {
            get => this.paCodigoBarras;
            set => this.paCodigoBarras = value;
        }

        [PropertyData(62, 30, ComplementEnum.Alfa)]
        [Map("NomeFavorecido", "", -1, false)]
        public string NomeDoFavorecido
        {
            get => this.paNomeDoFavorecido;
            set => this.paNomeDoFavorecido = value;
        }

        [PropertyData(92, 8, ComplementEnum.Numeric)]
        [Map("DataVencimento", "", -1, false)]
        public string DataVencimento
        {
            get => this.paDataVencimento;
            set => this.paDataVencimento = value;
        }

        /// <summary>
        /// ValorTitulo, Descontos, Acrescimos and ValorPagamento are all Double-typed 15-position
        /// fields. Only ValorTitulo and ValorPagamento have a Map naming a ...Specified companion
        /// with a 2.
        /// </summary>
        [PropertyData(100, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", 2, false)]
        public string ValorTitulo
        {
            get => this.paValorTitulo;
            set => this.paValorTitulo = value;
        }
        
        /// <summary>
        /// Has no Map attribute, so it has no source path. It still occupies 115 to 129, and
        /// Acrescimos likewise occupies 130 to 144.
        /// </summary>
        [PropertyData(115, 15, ComplementEnum.Numeric, "Double")]
        public string Descontos
        {
            get => this.paDescontos;
            set => this.paDescontos = value;
        }

        [PropertyData(130, 15, ComplementEnum.Numeric, "Double")]
        public string Acrescimos
        {
            get => this.paAcrescimos;
            set => this.paAcrescimos = value;
        }

        [PropertyData(145, 8, ComplementEnum.Numeric)]
        [Map("DataPagamento", "", -1, false)]
        public string DataPagamento
        {
            get => this.paDataPagamento;
            set => this.paDataPagamento = value;
        }

        [PropertyData(153, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2, false)]
        public string ValorPagamento
        {
            get => this.paValorPagamento;
            set => this.paValorPagamento = value;
        }

        /// <summary>
        /// A single "0" in a fifteen-position Numeric field, 168 to 182, between the payment amount
        /// and SeuNumero.
        /// </summary>
        [PropertyData(168, 15, ComplementEnum.Numeric)]
        public string Zeros => "0";

        /// <summary>
        /// SeuNumero maps from TituloNaEmpresa and NossoNumero from TituloNoBanco, at 20 Alfa
        /// positions each from 183 to 222. Segment N maps the same two sources.
        /// </summary>
        [PropertyData(183, 20, ComplementEnum.Alfa)]
        [Map("TituloNaEmpresa", "", -1, false)]
        public string SeuNumero
        {
            get => this.paSeuNumero;
            set => this.paSeuNumero = value;
        }

        [PropertyData(203, 20, ComplementEnum.Alfa)]
        [Map("TituloNoBanco", "", -1, false)]
        public string NossoNumero
        {
            get => this.paNossoNumero;
            set => this.paNossoNumero = value;
        }

        /// <summary>
        /// Fixed two-digit currency code at 223 and 224.
        /// </summary>
        [PropertyData(223, 2, ComplementEnum.Numeric)]
        public string CodigoMoeda => "09";

        [PropertyData(225, 6, ComplementEnum.Alfa)]
        public string Brancos1 => string.Empty;

        /// <summary>
        /// The last ten positions, 231 to 240, are mapped from Ocorrencia; segment N places the
        /// same field at the same positions.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Numeric)]
        [Map("Ocorrencia", "", -1, false)]
        public string Ocorrencias
        {
            get => this.paOcorrencias;
            set => this.paOcorrencias = value;
        }

        /// <summary>
        /// Has no PropertyData, so it adds no positions. It is typed as the base
        /// LoteDetailSegmentoJ52, which a BBLoteDetailSegmentoJ52 instance satisfies.
        /// </summary>
        public LoteDetailSegmentoJ52 _loteDetailSegmentoJ52
        {
            get => this.paLoteDetailSegmentoJ52;
            set => this.paLoteDetailSegmentoJ52 = value;
        }
        #endregion
    }
}
