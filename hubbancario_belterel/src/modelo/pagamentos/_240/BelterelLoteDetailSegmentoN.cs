using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;
using hubbancariotipos;
using System.Xml.Serialization;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    /// <summary>
    /// Pagamentos, Faturas (Tributos, Guias) e Cobrança de Impostos e Tributos (Convênios)
    /// </summary>
    public class BelterelLoteDetailSegmentoN : LoteDetailSegmentoN
    {


        #region  Campos Declarados

        /// <summary>
        /// Starts with no tax detail so the 120 columns from position 111 are written as blanks,
        /// and attaches Belterel W and Z records so they exist before any mapping fills them.
        /// </summary>
        public BelterelLoteDetailSegmentoN()
        {
            this.DadosTributo = null;
            this._loteDetailSegmentoW = new BelterelLoteDetailSegmentoW();
            this._loteDetailSegmentoZ = new BelterelLoteDetailSegmentoZ();
        }

        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _tipoDeMovimento;
        private string _codigoInstrucaoMovimento;
        private string _seuNumero;
        private string _nossoNumero;
        private string _nomeContribuinte;
        private string _dataPagamento;
        private string _valorPagamento;
        private string _ocorrencia;
        /// <summary>
        /// Declared as object so a DARF, simplified DARF or GPS tax layout can be placed here; each
        /// of those starts at position 111 like this field.
        /// </summary>
        private object _dadosTributo;
        private LoteDetailSegmentoW __loteDetailSegmentoW;
        private LoteDetailSegmentoZ __loteDetailSegmentoZ;
        private LoteDetailSegmentoB __loteDetailSegmentoB;

        #endregion

        #region Propriedades

        /// <summary>
        /// Código do banco, na câmara de compensação.
        /// '748' será igual.
        /// </summary>
        [PropertyData(1, TamanhoOcorrencias.V3)]
        public string CodigoDoBanco
        {
            // Fixed bank code; it is written on every record whatever the mapped payment says.
            get { return "748"; }
        }

        /// <summary>
        /// Lote de serviço.
        /// Numeração sequencial de lotes (de segmetos N) para determinar um tipo de lote.
        /// </summary>
        [PropertyData(4, TamanhoOcorrencias.V4)]
        public string CodigoDoLote
        {
            // The lote number must be the same on every segment of one batch, including the W and
            // Z records attached below.
            get { return this._codigoDoLote; }
            set { this._codigoDoLote = value; }
        }

        /// <summary>
        /// Tipo de registro (header de lote) = '3'
        /// </summary>
        [PropertyData(8, TamanhoOcorrencias.V1)]
        public string TipoDeRegistro
        {
            // Fixed as a detail record, so this class is only ever written as type 3.
            get { return "3"; }
        }

        /// <summary>
        /// Numeração sequencial do registro no lote (a contar do 1º segmento)
        /// </summary>
        [PropertyData(9, TamanhoOcorrencias.V5)]
        public string NumeroDoRegistro
        {
            // Five columns, from position 9 to 13; the sequence restarts within each batch.
            get { return this._numeroDoRegistro; }
            set { this._numeroDoRegistro = value; }
        }

        /// <summary>
        /// Segmento = 'N'
        /// </summary>
        [PropertyData(14, TamanhoOcorrencias.V1, ComplementEnum.Complement)]
        public string Segmento
        {
            // Built from a char, yet it still gives the one-letter string "N" for position 14.
            get { return Convert.ToString('N'); }
        }

        /// <summary>
        /// 0 = Inclusão, para 240P, 240O e 240N
        /// 1 = Exclusão, para 240P e 240O
        /// </summary>
        [PropertyData(15, TamanhoOcorrencias.V1)]
        [MapAttribute("TipoMovimento")]
        public string TipoDeMovimento
        {
            // Taken from the payment model's TipoMovimento with no check, so only the codes listed
            // above should reach it.
            get { return this._tipoDeMovimento; }
            set { this._tipoDeMovimento = value; }
        }

        /// <summary>
        /// Opção '00'
        /// </summary>
        [MapAttribute("CodigoInstrucaoMovimento")]
        [PropertyData(16, TamanhoOcorrencias.V2)]
        public string CodigoInstrucaoMovimento
        {
            get { return this._codigoInstrucaoMovimento; }
            set { this._codigoInstrucaoMovimento = value; }
        }

        /// <summary>
        /// Seu número = ID
        /// </summary>
        [MapAttribute("TituloNaEmpresa")]
        [PropertyData(18, TamanhoOcorrencias.V20, ComplementEnum.Complement)]
        public string SeuNumero
        {
            get { return this._seuNumero; }
            set { this._seuNumero = value; }
        }

        /// <summary>
        /// Nosso número gerado pelo sistema bancário
        /// </summary>
        [MapAttribute("TituloNoBanco")]
        [PropertyData(38, TamanhoOcorrencias.V20, ComplementEnum.Complement)]
        public string NossoNumero
        {
            get { return this._nossoNumero; }
            set { this._nossoNumero = value; }
        }

        /// <summary>
        /// Nome do Contribuinte
        /// </summary>
        [MapAttribute("Empresa.NomeEmpresa")]
        [PropertyData(58, TamanhoOcorrencias.V30, ComplementEnum.Complement)]
        public string NomeContribuinte
        {
            // Thirty columns from position 58; a longer company name has to fit that width.
            get { return this._nomeContribuinte; }
            set { this._nomeContribuinte = value; }
        }

        /// <summary>
        /// Data de Pagamento
        /// </summary>
        [PropertyData(88, TamanhoOcorrencias.V8)]
        [MapAttribute("DataPagamento")]
        public string DataPagamento
        {
            // Eight columns from position 88, so the date must already be an eight-digit string
            // before writing.
            get { return this._dataPagamento; }
            set { this._dataPagamento = value; }
        }

        /// <summary>
        /// Valor do Pagamento
        /// </summary>
        [PropertyData(96, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorPagamento
        {
            // Fifteen columns from 96 with two implied decimals; for example 1234.56 is carried as
            // 123456, zero-filled to fill the field.
            get { return this._valorPagamento; }
            set { this._valorPagamento = value; }
        }

        /// <summary>
        /// Brancos = SP
        /// </summary>
        [PropertyData(111, TamanhoOcorrencias.V120, ComplementEnum.Complement)]
        public object DadosTributo
        {
            // Layout width 120, positions 111 to 230, which is exactly the span the tax layouts
            // cover.
            get { return this._dadosTributo; }
            set { this._dadosTributo = value; }
        }

        /// <summary>
        /// Códigos de ocorrência para retorno
        /// Fato gerador que provocou a rejeição ou mensagem ao cliente (Últimos 2 dígitos do segmento)
        /// </summary>
        [PropertyData(231, TamanhoOcorrencias.V10, ComplementEnum.Complement)]
        public string Ocorrencia
        {
            // Padded to ten columns; left empty on sending, it holds the return codes read back
            // from a file.
            get { return this._ocorrencia; }
            set { this._ocorrencia = value; }
        }

        /// <summary>
        /// Este segmento pode ser usado como informação de aviso ao cliente.
        /// </summary>
        public LoteDetailSegmentoW _loteDetailSegmentoW
        {
            // Not tagged with PropertyData, so it is not one of this record's 240 columns.
            get { return this.__loteDetailSegmentoW; }
            set { this.__loteDetailSegmentoW = value; }
        }

        /// <summary>
        /// Total de lote para o segmento Z
        /// </summary>
        public LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get { return this.__loteDetailSegmentoZ; }
            set { this.__loteDetailSegmentoZ = value; }
        }

        /// <summary>
        /// Trailler de lote, existirá somente se o arquivo de volta for no formato CNAB240
        /// </summary>
        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get { return this.__loteDetailSegmentoB; }
            set { this.__loteDetailSegmentoB = value; }
        }


        #endregion
    }
}
