/*
 * Describes a 240-position segment N detail record with references, company name, payment date and
 * amount, a 120-position tax data block and an occurrence field. PropertyData start and width
 * values lay the fields out from 1 to 240. The constructor sets up the companion records: W and Z
 * instances are created at once, while the segment B slot and DadosTributo stay null until
 * assigned. The three companion properties have no PropertyData, so they add nothing to this
 * record's positions.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    public class BBLoteDetailSegmentoN:LoteDetailSegmentoN
    {
        #region Propriedades
        
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paTipoDeMovimento;

        private string paCodigoInstrucaoMovimento;

        private string paSeuNumero;

        private string paNossoNumero;

        private string paNomeEmpresa;

        private string paDataPagamento;

        private string paValorPagamento;

        /// <summary>
        /// Typed object, unlike the string fields, so any kind of value can be assigned; the record
        /// reserves 120 Alfa positions, 111 to 230, for it.
        /// </summary>
        private object paDadosTributo;

        private string paOcorrencias;

        private LoteDetailSegmentoB paLoteDetailSegmentoB;

        private LoteDetailSegmentoW paLoteDetailSegmentoW;

        private LoteDetailSegmentoZ paLoteDetailSegmentoZ;
        #endregion

        /// <summary>
        /// Creates BBLoteDetailSegmentoW and BBLoteDetailSegmentoZ instances so that those two
        /// properties return non-null objects right after construction; the segment B slot is not
        /// created here.
        /// </summary>
        public BBLoteDetailSegmentoN()
        {
            // Sets DadosTributo to null explicitly; it stays null until a caller assigns tax data.
            this.DadosTributo = null;
            this._loteDetailSegmentoW = new BBLoteDetailSegmentoW();
            this._loteDetailSegmentoZ = new BBLoteDetailSegmentoZ();
        }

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
        /// Segment letter N at position 14.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Alfa)]
        public string Segmento => "N";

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
        /// The company and bank references take 20 Alfa positions each (18 to 37 and 38 to 57) and
        /// come from the same TituloNaEmpresa and TituloNoBanco paths that segment J uses.
        /// </summary>
        [PropertyData(18, 20, ComplementEnum.Alfa)]
        [Map("TituloNaEmpresa", "", -1, false)]
        public string SeuNumero
        {
            get => this.paSeuNumero;
            set => this.paSeuNumero = value;
        }

        [PropertyData(38, 20, ComplementEnum.Alfa)]
        [Map("TituloNoBanco", "", -1, false)]
        public string NossoNumero
        {
            get => this.paNossoNumero;
            set => this.paNossoNumero = value;
        }

        /// <summary>
        /// Company name from Empresa.NomeEmpresa in 30 positions; the J52 record maps the same path
        /// to 40.
        /// </summary>
        [PropertyData(58, 30, ComplementEnum.Alfa)]
        [Map("Empresa.NomeEmpresa", "", -1, false)]
        public string NomeEmpresa
        {
            get => this.paNomeEmpresa;
            set => this.paNomeEmpresa = value;
        }

        [PropertyData(88, 8, ComplementEnum.Numeric)]
        [Map("DataPagamento", "", -1, false)]
        public string DataPagamento
        {
            get => this.paDataPagamento;
            set => this.paDataPagamento = value;
        }

        /// <summary>
        /// Double-typed amount at 96 to 110, with a ValorPagamentoSpecified companion and a 2 in
        /// its Map, like the money fields in the other records here.
        /// </summary>
        [PropertyData(96, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2, false)]
        public string ValorPagamento
        {
            get => this.paValorPagamento;
            set => this.paValorPagamento = value;
        }

        /// <summary>
        /// A width of 120 starting at 111 ends the block at 230, leaving 231 to 240 for
        /// Ocorrencias.
        /// </summary>
        [PropertyData(111, 120, ComplementEnum.Alfa)]
        public object DadosTributo
        {
            get => this.paDadosTributo;
            set => this.paDadosTributo = value;
        }

        [PropertyData(231, 10, ComplementEnum.Numeric)]
        [Map("Ocorrencia", "", -1, false)]
        public string Ocorrencias
        {
            get => this.paOcorrencias;
            set => this.paOcorrencias = value;
        }

        /// <summary>
        /// Segment B slot, null after construction; any LoteDetailSegmentoB, including a
        /// BBLoteDetailSegmentoB, can be assigned.
        /// </summary>
        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get => this.paLoteDetailSegmentoB;
            set => this.paLoteDetailSegmentoB = value;
        }

        /// <summary>
        /// Preset by the constructor, but the setter can replace it with another
        /// LoteDetailSegmentoW or with null; the Z slot below works the same way.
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
    }
}
