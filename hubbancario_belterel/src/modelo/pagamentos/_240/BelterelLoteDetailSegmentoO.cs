using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;
using System.Xml.Serialization;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    /// <summary>
    /// Pagamentos e/ou inclusões de titulo em outra instituição 
    /// </summary>
    public class BelterelLoteDetailSegmentoO : LoteDetailSegmentoO
    {

        #region Campos Declarados

        /// <summary>
        /// Unlike segment N, this constructor creates no W or Z records, so those stay null until
        /// they are assigned.
        /// </summary>
        public BelterelLoteDetailSegmentoO()
        {
        }


        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _tipoDeMovimento;
        private string _codigoInstrucaoMovimento;
        private string _codigoBarras;
        private string _nome;
        private string _dataVencimento;
        private string _dataPagamento;
        private string _valorPagamento;
        private string _seuNumero;
        private string _nossoNumero;
        private string _ocorrencia;

        private LoteDetailSegmentoW __loteDetailSegmentoW;
        private LoteDetailSegmentoZ __loteDetailSegmentoZ;
        private LoteDetailSegmentoB __loteDetailSegmentoB;

        #endregion

        #region Propriedades

        /// <summary>
        /// Código do Banco na Compensação
        /// </summary>
        [PropertyData(1, TamanhoOcorrencias.V3)]
        public string CodigoDoBanco
        {
            // Fixed bank code in columns 1 to 3 of every O record.
            get { return "748"; }
        }

        /// <summary>
        /// Lote de serviço.
        /// Numeração sequencial dos lotes (de segmento 0) que determinam o tipo de lote.
        /// </summary>
        [PropertyData(4, TamanhoOcorrencias.V4)]
        public string CodigoDoLote
        {
            get { return this._codigoDoLote; }
            set { this._codigoDoLote = value; }
        }

        /// <summary>
        /// Tipo de Registro.
        /// 3 para detalhe
        /// </summary>
        [PropertyData(8, TamanhoOcorrencias.V1)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        /// <summary>
        /// Numeração sequencial do registro no lote (a contar do 1º seguimento)
        /// </summary>
        [PropertyData(9, TamanhoOcorrencias.V5)]
        public string NumeroDoRegistro
        {
            get { return this._numeroDoRegistro; }
            set { this._numeroDoRegistro = value; }
        }

        /// <summary>
        /// Segmento igual a 'O'
        /// </summary>
        [PropertyData(14, TamanhoOcorrencias.V1, ComplementEnum.Complement)]
        public string Segmento
        {
            // Fixed segment letter at column 14, which tells O records apart from N records in the
            // same file.
            get { return "O"; }
        }

        /// <summary>
        /// Inclusão = 0 (para segmentos 240P, 240O e 240N)
        /// Exclusão = 1 (para segmentos 240P e 240O)
        /// </summary>
        [PropertyData(15, TamanhoOcorrencias.V1)]
        [MapAttribute("TipoMovimento")]
        public string TipoDeMovimento
        {
            // Mapped from TipoMovimento; an exclusion code is only valid for the segments listed
            // above.
            get { return this._tipoDeMovimento; }
            set { this._tipoDeMovimento = value; }
        }

        /// <summary>
        /// Todos as posições devem ser preenchida no default '00'
        /// </summary>
        [PropertyData(16, TamanhoOcorrencias.V2)]
        [MapAttribute("CodigoInstrucaoMovimento")]
        public string CodigoInstrucaoMovimento
        {
            get { return this._codigoInstrucaoMovimento; }
            set { this._codigoInstrucaoMovimento = value; }
        }

        /// <summary>
        /// 'Código de Barra'
        /// completo (preenchido ou) com brancos, sem edição.
        /// </summary>
        [PropertyData(18, TamanhoOcorrencias.V44, ComplementEnum.Complement)]
        [MapAttribute("CodigoBarras")]
        public string CodigoBarras
        {
            // Forty-four columns from 18; a shorter barcode is padded, and a missing one leaves
            // the field blank.
            get { return this._codigoBarras; }
            set { this._codigoBarras = value; }
        }

        /// <summary>
        /// Nome do pagador ou campo não deve ser brancos
        /// </summary>
        [PropertyData(62, TamanhoOcorrencias.V30, ComplementEnum.Complement)]
        [MapAttribute("NomeFavorecido")]
        public string Nome
        {
            // Filled from the model's NomeFavorecido even though the summary calls it the payer
            // name; the value must not be empty.
            get { return this._nome; }
            set { this._nome = value; }
        }

        /// <summary>
        /// Data de Vencimento
        /// </summary>
        [PropertyData(92, TamanhoOcorrencias.V8)]
        [MapAttribute("DataVencimento")]
        public string DataVencimento
        {
            // Due date and payment date are eight columns each, taking positions 92 to 107.
            get { return this._dataVencimento; }
            set { this._dataVencimento = value; }
        }

        /// <summary>
        /// Data de Pagamento
        /// </summary>
        [PropertyData(100, TamanhoOcorrencias.V8)]
        [MapAttribute("DataPagamento")]
        public string DataPagamento
        {
            get { return this._dataPagamento; }
            set { this._dataPagamento = value; }
        }

        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        [PropertyData(108, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string ValorPagamento
        {
            // Fifteen columns with two implied decimals, so 99.90 is carried as 9990, zero-filled
            // to width.
            get { return this._valorPagamento; }
            set { this._valorPagamento = value; }
        }

        /// <summary>
        /// Usar identificação que será levada até os titulos que compõe o arquivo convenio
        /// </summary>
        [PropertyData(123, TamanhoOcorrencias.V20, ComplementEnum.Complement)]
        [MapAttribute("TituloNaEmpresa")]
        public string SeuNumero
        {
            // This id is carried back in return files, so it should stay unique per title so
            // returned records can be matched.
            get { return this._seuNumero; }
            set { this._seuNumero = value; }
        }

        /// <summary>
        /// Nosso numero gerado pelo sistema bancário.
        /// </summary>
        [PropertyData(143, TamanhoOcorrencias.V20, ComplementEnum.Complement)]
        [MapAttribute("TituloNoBanco")]
        public string NossoNumero
        {
            get { return this._nossoNumero; }
            set { this._nossoNumero = value; }
        }

        /// <summary>
        /// Brancos = 'SP'
        /// </summary>
        [PropertyData(163, TamanhoOcorrencias.V68, ComplementEnum.Complement)]
        public string Brancos1
        {
            // Sixty-eight blanks from column 163 fill the gap up to the occurrence field at 231.
            get { return string.Empty; }
        }

        /// <summary>
        /// Codigo de ocorrência para retorno.
        /// Fato gerador que provocou a rejeição ou mensagem ao cliente (ultimo 2 dígitos do segmento.)
        /// </summary>
        [PropertyData(231, TamanhoOcorrencias.V10, ComplementEnum.Complement)]
        [MapAttribute("Ocorrencia")]
        public string Ocorrencia
        {
            // Unlike segment N, this field is mapped both ways, so a return file's occurrence
            // codes reach the model.
            get { return this._ocorrencia; }
            set { this._ocorrencia = value; }
        }

        /// <summary>
        /// Este segmento pode ser usado como informação de aviso ao cliente.
        /// </summary>
        public LoteDetailSegmentoW _loteDetailSegmentoW
        {
            // The W, Z and B links are not file columns; they only hold the related records.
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
