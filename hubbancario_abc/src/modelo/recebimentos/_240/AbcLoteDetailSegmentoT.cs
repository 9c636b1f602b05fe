/*
 * Describes one T-segment detail record. After a fixed bank code, record type and segment letter
 * come settable fields for agreement, billing modality, document numbers, due date, amount,
 * collecting bank and branch, payer identity, contract, fees and rejection reason. PropertyData
 * tags chain these from position 1 to 240 without gaps. Most fields also carry MapAttribute paths,
 * some dotted into Cedente or Sacado. The constructor attaches a segment U object, so each T
 * instance holds one from the start.
 */
using System;
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoT : LoteDetailSegmentoT
    {
        public AbcLoteDetailSegmentoT()
		{
            // Assigns through the property, which stores the object in _segmentoU; without this
            // the property reads null until a caller sets it.
            _loteDetailSegmentoU = new AbcLoteDetailSegmentoU();
		} 

        #region Membros

        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _codigoMovimentoRetorno;
        private string _codigoConvenio;
        private string _servicoClassificacao;
        private string _modalidadeCobranca;
        private string _modalidadeCobranca1;
        private string _nossoNumero;
        private string _carteira;
        private string _numeroDocumento;
        private string _vencimento;
        private string _valorDoTitulo;
        private string _bancoCobrador;
        private string _agenciaCobradora;
        private string _dACAgenciaCobradora;
        private string _seuNumero;
        private string _codMoeda;
        private string _tipoInscricaoSacado;
        private string _numeroInscricaoSacado;
        private string _nomeSacado;
        private string _numeroContrato;
        private string _tarifasCustas;
        private string _motivoRejeicaoComando;
        /// <summary>
        /// Backing field of _loteDetailSegmentoU, typed as the base LoteDetailSegmentoU, so any
        /// subclass of it can be stored.
        /// </summary>
        private LoteDetailSegmentoU _segmentoU;
        #endregion

        #region Propriedades

        [PropertyData(01, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "246"; }
        }

        [PropertyData(04, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(08, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(09, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            // Segment letter written at position 14 is the constant "T".
            get { return "T"; }
        }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Maps to TipoOcorrencia, the same target as CodigoMovimentoRemessa in the R and S
        /// classes.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        [MapAttribute("TipoOcorrencia")]
        public string CodigoMovimentoRetorno
        {
            get { return _codigoMovimentoRetorno; }
            set { _codigoMovimentoRetorno = value; }
        }

        [PropertyData(18, 20, ComplementEnum.Brancos)]
        [MapAttribute("Cedente.CodigoConvenio")]
        public string CodigoConvenio
        {
            get { return _codigoConvenio; }
            set { _codigoConvenio = value; }
        }

        /// <summary>
        /// ServicoClassificacao, ModalidadeCobranca and ModalidadeCobranca1 all have empty map
        /// paths, unlike the mapped fields around them.
        /// </summary>
        [PropertyData(38, 1, ComplementEnum.Zeros)]
        [MapAttribute("")]
        public string ServicoClassificacao
        {
            get { return _servicoClassificacao; }
            set { _servicoClassificacao = value; }
        }

        [PropertyData(39, 3, ComplementEnum.Zeros)]
        [MapAttribute("")]
        public string ModalidadeCobranca
        {
            get { return _modalidadeCobranca; }
            set { _modalidadeCobranca = value; }
        }

        [PropertyData(42, 2, ComplementEnum.Zeros)]
        public string Zeros0
        {
            // Constant "0" for the two-position range 42–43, with no setter.
            get { return "0"; }
        }

        [PropertyData(44, 3, ComplementEnum.Zeros)]
        [MapAttribute("")]
        public string ModalidadeCobranca1
        {
            get { return _modalidadeCobranca1; }
            set { _modalidadeCobranca1 = value; }
        }

        [PropertyData(47, 11, ComplementEnum.Zeros)]
        [MapAttribute("NossoNumero")]
        public string NossoNumero
        {
            get { return _nossoNumero; }
            set { _nossoNumero = value; }
        }

        [PropertyData(58, 1, ComplementEnum.Zeros)]
        [MapAttribute("Carteira")]
        public string Carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }

        [PropertyData(59, 15, ComplementEnum.Brancos)]
        [MapAttribute("NumeroDocumento")]
        public string NumeroDocumento
        {
            get { return _numeroDocumento; }
            set { _numeroDocumento = value; }
        }

        [PropertyData(74, 8, ComplementEnum.Zeros)]
        [MapAttribute("DataVencimento")]
        public string Vencimento
        {
            get { return _vencimento; }
            set { _vencimento = value; }
        }

        /// <summary>
        /// Besides the "Double" type hint, the map tag names both ValorDocumento and
        /// ValorDocumentoSpecified and passes 2 as a third argument. TarifasCustas follows the same
        /// pattern with ValorDespesaCobranca.
        /// </summary>
        [PropertyData(82, 15, ComplementEnum.Zeros, "Double")]
        [MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public string ValorDoTitulo
        {
            get { return _valorDoTitulo; }
            set { _valorDoTitulo = value; }
        }

        [PropertyData(97, 3, ComplementEnum.Zeros)]
        [MapAttribute("BancoCobrador")]
        public string BancoCobrador
        {
            get { return _bancoCobrador; }
            set { _bancoCobrador = value; }
        }

        [PropertyData(100, 5, ComplementEnum.Zeros)]
        [MapAttribute("AgenciaCobradora")]
        public string AgenciaCobradora
        {
            get { return _agenciaCobradora; }
            set { _agenciaCobradora = value; }
        }

        /// <summary>
        /// Check digit of the collecting branch, declared with the Brancos complement while the
        /// branch number beside it uses Zeros.
        /// </summary>
        [PropertyData(105, 1, ComplementEnum.Brancos)]
        [MapAttribute("DACAgenciaCobradora")]
        public string DACAgenciaCobradora
        {
            get { return _dACAgenciaCobradora; }
            set { _dACAgenciaCobradora = value; }
        }
        [PropertyData(106, 25, ComplementEnum.Brancos)]
        [MapAttribute("SeuNumero")]
        public string SeuNumero
        {
            get { return _seuNumero; }
            set { _seuNumero = value; }
        }

        [PropertyData(131, 2, ComplementEnum.Zeros)]
        [MapAttribute("CodMoeda")]
        public string CodMoeda
        {
            get { return _codMoeda; }
            set { _codMoeda = value; }
        }

        /// <summary>
        /// Payer fields map under Sacado: inscription type (one position), CPF/CGC number (15
        /// positions) and name (40 positions), taking 133 through 188.
        /// </summary>
        [PropertyData(133, 1, ComplementEnum.Zeros)]
        [MapAttribute("Sacado.TipoInscricao")]
        public string TipoInscricaoSacado
        {
            get { return _tipoInscricaoSacado; }
            set { _tipoInscricaoSacado = value; }
        }

        [PropertyData(134, 15, ComplementEnum.Zeros)]
        [MapAttribute("Sacado.NumeroCPFCGC")]
        public string NumeroInscricaoSacado
        {
            get { return _numeroInscricaoSacado; }
            set { _numeroInscricaoSacado = value; }
        }

        [PropertyData(149, 40, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.Nome")]
        public string NomeSacado
        {
            get { return _nomeSacado; }
            set { _nomeSacado = value; }
        }

        /// <summary>
        /// No MapAttribute, so unlike its neighbours this field names no map path.
        /// </summary>
        [PropertyData(189, 10, ComplementEnum.Brancos)]
        public string NumeroContrato
        {
            get { return _numeroContrato; }
            set { _numeroContrato = value; }
        }

        [PropertyData(199, 15, ComplementEnum.Zeros, "Double")]
        [MapAttribute("ValorDespesaCobranca", "ValorDespesaCobrancaSpecified", 2)]
        public string TarifasCustas
        {
            get { return _tarifasCustas; }
            set { _tarifasCustas = value; }
        }

        /// <summary>
        /// The only field in these classes whose PropertyData ends with false instead of a type
        /// hint.
        /// </summary>
        [PropertyData(214, 10, ComplementEnum.Brancos, false)]
        [MapAttribute("MotivoRejeicaoComando")]
        public string MotivoRejeicaoComando
        {
            get { return _motivoRejeicaoComando; }
            set { _motivoRejeicaoComando = value; }
        }

        /// <summary>
        /// Trailing filler: 224 + 17 reaches position 240.
        /// </summary>
        [PropertyData(224, 17, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Public property despite the leading underscore; it has no PropertyData, so it takes no
        /// place among the record's 240 positions.
        /// </summary>
        public LoteDetailSegmentoU _loteDetailSegmentoU
        {
            get { return _segmentoU; }
            set { _segmentoU = value; }
        }

        #endregion

    }
}
