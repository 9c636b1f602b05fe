/*
 * Lays out the DARF tax block of a Belterel segment N record as fixed columns 111 to 230, the same
 * 120 columns the segment N record reserves for tax data. Each property carries its start column
 * and width in PropertyData, so each field must start exactly where the previous one ends. Mapped
 * properties take their text from the source path named in MapAttribute. Amounts are tagged as
 * Double with no Complement option, while text fields use Complement.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelLoteDetailSegmentoNDARF : LoteDetailSegmentoN_DARF
    {

        #region Campos Declarados

        /// <summary>
        /// Backing text for the mapped properties; each stays null until a mapping or a caller sets
        /// it.
        /// </summary>
        private string _codigoPagto;
        private string _tipoIdentificacaoContribuinte;
        private string _identificacaoComtribuinte;
        private string _periodo;
        private string _referencia;
        private string _valorPrincipal;
        private string _multa;
        private string _juroSEncargos;
        private string _dataVencimento;

        #endregion

        #region Propriedades

        /// <summary>
        /// The receipt code is mapped from the tax data and fills six columns, 111 to 116, so the
        /// contributor type starts at 117.
        /// </summary>
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        [PropertyData(111, TamanhoOcorrencias.V6)]
        public string CodigoPagto
        {
            get { return this._codigoPagto; }
            set { this._codigoPagto = value; }
        }

        [PropertyData(117, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get { return this._tipoIdentificacaoContribuinte; }
            set { this._tipoIdentificacaoContribuinte = value; }
        }

        [MapAttribute("Empresa.Inscricao")]
        [PropertyData(119, TamanhoOcorrencias.V14, ComplementEnum.Complement)]
        public string IdentificacaoComtribuinte
        {
            get { return this._identificacaoComtribuinte; }
            set { this._identificacaoComtribuinte = value; }
        }

        /// <summary>
        /// Código de identificação de tributo.
        /// Referente a guia DARF normal, este campo será '16'
        /// </summary>
        [PropertyData(133, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        public string CodIdentificacaoTributo
        {
            // Fixed, not mapped: the simple DARF layout writes 18 and the GPS layout writes 17 in
            // these same columns, 133 and 134.
            get { return "16"; }
        }

        [MapAttribute("Tributo.Darf.PeriodoApuracao")]
        [PropertyData(135, TamanhoOcorrencias.V8)]
        public string Periodo
        {
            get { return this._periodo; }
            set { this._periodo = value; }
        }

        [MapAttribute("Tributo.Darf.NumeroReferencia")]
        [PropertyData(143, TamanhoOcorrencias.V17)]
        public string Referencia
        {
            get { return this._referencia; }
            set { this._referencia = value; }
        }

        /// <summary>
        /// The three amounts sit back to back in 15-column slots: 160 + 15 = 175 for the fine and
        /// 175 + 15 = 190 for charges, ending at 204 before the due date at 205.
        /// </summary>
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(160, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string ValorPrincipal
        {
            get { return this._valorPrincipal; }
            set { this._valorPrincipal = value; }
        }

        [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(175, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string Multa
        {
            get { return this._multa; }
            set { this._multa = value; }
        }

        [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
        [PropertyData(190, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string JuroSEncargos
        {
            get { return this._juroSEncargos; }
            set { this._juroSEncargos = value; }
        }

        [PropertyData(205, TamanhoOcorrencias.V8)]
        [MapAttribute("DataVencimento")]
        public string DataVencimento
        {
            get { return this._dataVencimento; }
            set { this._dataVencimento = value; }
        }

        [PropertyData(213, TamanhoOcorrencias.V18, ComplementEnum.Complement)]
        public string Brancos
        {
            // Eighteen blank columns, 213 + 18 = 231, close the block at column 230 so the segment
            // N occurrence codes start at 231.
            get { return string.Empty; }
        }

        #endregion

    }
}
