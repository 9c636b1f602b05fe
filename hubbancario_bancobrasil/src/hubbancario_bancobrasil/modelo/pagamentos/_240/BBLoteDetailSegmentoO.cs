/*
 * Describes one 240-column segment O detail line as typed string properties, each with an
 * attribute giving its first column and width. The columns run with no gaps from 1 to 240: fixed
 * identifiers, movement codes, the barcode, payee name, dates, amount, two references, a blank
 * fill and the occurrence field. Properties with a Map attribute are tied to a named request or
 * return field. Constant fields have getters only. The W, Z and B objects sit beside the line but
 * carry no column attribute.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Segment O carries a tax or utility bill paid by its barcode; the W, Z and B add-on records
    /// travel as separate lines.
    /// </summary>
    public class BBLoteDetailSegmentoO:LoteDetailSegmentoO
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paTipoDeMovimento;

        private string paCodigoInstrucaoMovimento;

        private string paCodigoBarras;

        private string paNomeConcessionaria;

        private string paDataVencimento;

        private string paDataPagamento;

        private string paValorPagamento;

        private string paSeuNumero;

        private string paNossoNumero;

        private string paOcorrencias;

        private LoteDetailSegmentoW paLoteDetailSegmentoW;

        private LoteDetailSegmentoZ paLoteDetailSegmentoZ;

        private LoteDetailSegmentoB paLoteDetailSegmentoB;

        /// <summary>
        /// Bank code and record type 3 are expression-bodied getters with no setter, so no
        /// assignment can change them.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Numeric)]
        public string CodigoDoBanco => "001";

        /// <summary>
        /// Lot number in columns 4 to 7 has no Map attribute, so it stays null unless something
        /// assigns it directly.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Numeric)]
        public string CodigoDoLote
        {
            get => this.paCodigoDoLote;
            set => this.paCodigoDoLote = value;
        }

        [PropertyData(8, 1, ComplementEnum.Numeric)]
        public string TipoDeRegistro => "3";

        /// <summary>
        /// Sequence number within the lot in columns 9 to 13 is also unmapped. Its five digits
        /// allow at most 99999.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Numeric)]
        public string NumeroDoRegistro
        {
            get => this.paNumeroDoRegistro;
            set => this.paNumeroDoRegistro = value;
        }

        [PropertyData(14, 1, ComplementEnum.Alfa)]
        public string Segmento => "O";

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
        /// The barcode fills columns 18 to 61, exactly 44 characters, because 18 + 44 = 62 is where
        /// the payee name starts.
        /// </summary>
        [PropertyData(18, 44, ComplementEnum.Numeric)]
        [Map("CodigoBarras", "", -1, false)]
        public string CodigoBarras
        {
            get => this.paCodigoBarras;
            set => this.paCodigoBarras = value;
        }

        /// <summary>
        /// Mapped from NomeFavorecido rather than a concessionaire field, so the request's payee
        /// name lands in columns 62 to 91.
        /// </summary>
        [PropertyData(62, 30, ComplementEnum.Alfa)]
        [Map("NomeFavorecido", "", -1, false)]
        public string NomeConcessionaria
        {
            get => this.paNomeConcessionaria;
            set => this.paNomeConcessionaria = value;
        }

        [PropertyData(92, 8, ComplementEnum.Numeric)]
        [Map("DataVencimento", "", -1, false)]
        public string DataVencimento
        {
            get => this.paDataVencimento;
            set => this.paDataVencimento = value;
        }

        [PropertyData(100, 8, ComplementEnum.Numeric)]
        [Map("DataPagamento", "", -1, false)]
        public string DataPagamento
        {
            get => this.paDataPagamento;
            set => this.paDataPagamento = value;
        }

        /// <summary>
        /// Unlike the other fields, the Map attribute pairs ValorPagamento with
        /// ValorPagamentoSpecified and passes 2 instead of -1. The PropertyData adds a Double type
        /// hint. The value still sits in columns 108 to 122.
        /// </summary>
        [PropertyData(108, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2, false)]
        public string ValorPagamento
        {
            get => this.paValorPagamento;
            set => this.paValorPagamento = value;
        }

        /// <summary>
        /// The company's own reference (TituloNaEmpresa) fills columns 123 to 142. The bank's
        /// reference (TituloNoBanco) follows at 143 to 162.
        /// </summary>
        [PropertyData(123, 20, ComplementEnum.Alfa)]
        [Map("TituloNaEmpresa", "", -1, false)]
        public string SeuNumero
        {
            get => this.paSeuNumero;
            set => this.paSeuNumero = value;
        }

        [PropertyData(143, 20, ComplementEnum.Alfa)]
        [Map("TituloNoBanco", "", -1, false)]
        public string NossoNumero
        {
            get => this.paNossoNumero;
            set => this.paNossoNumero = value;
        }

        /// <summary>
        /// Filler starts at 163 and runs 68 columns, ending at 230 so the occurrence codes begin at
        /// 231.
        /// </summary>
        [PropertyData(163, 68, ComplementEnum.Alfa)]
        public string Brancos1 => string.Empty;

        /// <summary>
        /// The last ten columns (231 to 240) hold the occurrence codes, mapped from Ocorrencia.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Numeric)]
        [Map("Ocorrencia", "", -1, false)]
        public string Ocorrencias
        {
            get => this.paOcorrencias;
            set => this.paOcorrencias = value;
        }

        /// <summary>
        /// The W, Z and B records have no PropertyData, so they are not laid out inside this line's
        /// columns.
        /// </summary>
        public LoteDetailSegmentoW _loteDetailSegmentoW
        {
            get => this.paLoteDetailSegmentoW;
            set => this.paLoteDetailSegmentoW = value;
        }

        public LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get => this.paLoteDetailSegmentoZ;
            set => this.paLoteDetailSegmentoZ = value;
        }

        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get => this.paLoteDetailSegmentoB;
            set => this.paLoteDetailSegmentoB = value;
        }
        #endregion
    }
}
