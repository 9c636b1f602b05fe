namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroEnviarPagamentosEnvioTitulo {
        
        private BeltaroEnviarPagamentosEnvioTituloEmpresa empresaField;
        
        private string tipoServicoField;
        
        private string numeroAvisoDebitoField;
        
        private string camaraField;
        
        private string avisoFavorecidoField;
        
        private BeltaroConsultarPagamentosRespostaTituloBancoFavorecido bancoFavorecidoField;
        
        private string codigoBarrasField;
        
        private string codigoMoedaField;
        
        private string tipoMoedaField;
        
        private string finalidadeLoteField;
        
        private string complementoHistoricoField;
        
        private string codigoHistoricoCreditoField;
        
        private string complementoTipoServicoField;
        
        private string codigoFinalidadeTEDField;
        
        private string horaEnvioTEDField;
        
        private string instituicaoFinanceiraTEDField;
        
        private string codigoFinalidadeComplementarField;
        
        private string dataPrevistaPagtoField;
        
        private string dataVencimentoField;
        
        private BeltaroConsultarPagamentosRespostaTituloFavorecido favorecidoField;
        
        private string movimentoField;
        
        private string nomeFavorecidoField;
        
        private decimal quantidadeMoedaField;
        
        private bool quantidadeMoedaFieldSpecified;
        
        private decimal valorTituloField;
        
        private bool valorTituloFieldSpecified;
        
        private decimal valorMultaField;
        
        private bool valorMultaFieldSpecified;
        
        private string textoAvisoField;
        
        private string tipoMovimentoField;
        
        private string codigoInstrucaoMovimentoField;
        
        private string formaLancamentoField;
        
        private string tituloNaEmpresaField;
        
        private string tituloNoBancoField;
        
        private string notaFiscalCnpjField;
        
        private string codigoISPBField;
        
        private string codigoFavorecidoField;
        
        private string codigoOCTField;
        
        private string ocorrenciaField;
        
        private string textoOcorrenciaField;
        
        private string dataPagamentoField;
        
        private decimal valorPagamentoField;
        
        private bool valorPagamentoFieldSpecified;
        
        private decimal valorDescontoField;
        
        private bool valorDescontoFieldSpecified;
        
        private decimal valorAbatimentoField;
        
        private bool valorAbatimentoFieldSpecified;
        
        private decimal valorMoraField;
        
        private bool valorMoraFieldSpecified;
        
        private decimal valorEncargosField;
        
        private bool valorEncargosFieldSpecified;
        
        private decimal valMinJ52Field;
        
        private bool valMinJ52FieldSpecified;
        
        private string codigoMovimentoRemessaField;
        
        private string inscricaoSacadorField;
        
        private string nomeSacadorField;
        
        private string tipoInscricaoSacadorField;
        
        private string dataRealField;
        
        private decimal valorRealField;
        
        private bool valorRealFieldSpecified;
        
        private BeltaroConsultarPagamentosRespostaTituloTributo tributoField;
        
        private string identificacaoLanctoField;
        
        private string identificacaoLiquidaField;
        
        private decimal valorIRField;
        
        private bool valorIRFieldSpecified;
        
        private decimal valorISSField;
        
        private bool valorISSFieldSpecified;
        
        private decimal valorIOFField;
        
        private bool valorIOFFieldSpecified;
        
        private decimal valorOutrasDeducoesHonorariosField;
        
        private bool valorOutrasDeducoesHonorariosFieldSpecified;
        
        private decimal valorOutrosAcrescimosField;
        
        private bool valorOutrosAcrescimosFieldSpecified;
        
        private decimal valorInssField;
        
        private bool valorInssFieldSpecified;
        
        private BeltaroConsultarPagamentosRespostaTituloSubstituta substitutaField;
        
        private string autenticacaoField;
        
        private string autenticacaoProtocoloField;
        
        private BeltaroConsultarPagamentosRespostaTituloDemonstrativoPagamento[] demonstrativosPagamentosField;
        
        private BeltaroEnviarPagamentosEnvioTituloNotaFiscal[] notasFiscaisField;
        
        private BeltaroEnviarPagamentosEnvioComplemento[] complementosField;
        
        private BeltaroEnviarPagamentosEnvioOcorrencia[] ocorrenciasField;
        
        private BeltaroEnviarPagamentosEnvioOcorrencia[] rejeicoesField;
        
        /// <remarks/>
        public BeltaroEnviarPagamentosEnvioTituloEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        /// <remarks/>
        public string TipoServico {
            get {
                return this.tipoServicoField;
            }
            set {
                this.tipoServicoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroAvisoDebito {
            get {
                return this.numeroAvisoDebitoField;
            }
            set {
                this.numeroAvisoDebitoField = value;
            }
        }
        
        /// <remarks/>
        public string Camara {
            get {
                return this.camaraField;
            }
            set {
                this.camaraField = value;
            }
        }
        
        /// <remarks/>
        public string AvisoFavorecido {
            get {
                return this.avisoFavorecidoField;
            }
            set {
                this.avisoFavorecidoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloBancoFavorecido BancoFavorecido {
            get {
                return this.bancoFavorecidoField;
            }
            set {
                this.bancoFavorecidoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoBarras {
            get {
                return this.codigoBarrasField;
            }
            set {
                this.codigoBarrasField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoMoeda {
            get {
                return this.codigoMoedaField;
            }
            set {
                this.codigoMoedaField = value;
            }
        }
        
        /// <remarks/>
        public string TipoMoeda {
            get {
                return this.tipoMoedaField;
            }
            set {
                this.tipoMoedaField = value;
            }
        }
        
        /// <remarks/>
        public string FinalidadeLote {
            get {
                return this.finalidadeLoteField;
            }
            set {
                this.finalidadeLoteField = value;
            }
        }
        
        /// <remarks/>
        public string ComplementoHistorico {
            get {
                return this.complementoHistoricoField;
            }
            set {
                this.complementoHistoricoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoHistoricoCredito {
            get {
                return this.codigoHistoricoCreditoField;
            }
            set {
                this.codigoHistoricoCreditoField = value;
            }
        }
        
        /// <remarks/>
        public string ComplementoTipoServico {
            get {
                return this.complementoTipoServicoField;
            }
            set {
                this.complementoTipoServicoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoFinalidadeTED {
            get {
                return this.codigoFinalidadeTEDField;
            }
            set {
                this.codigoFinalidadeTEDField = value;
            }
        }
        
        /// <remarks/>
        public string HoraEnvioTED {
            get {
                return this.horaEnvioTEDField;
            }
            set {
                this.horaEnvioTEDField = value;
            }
        }
        
        /// <remarks/>
        public string InstituicaoFinanceiraTED {
            get {
                return this.instituicaoFinanceiraTEDField;
            }
            set {
                this.instituicaoFinanceiraTEDField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoFinalidadeComplementar {
            get {
                return this.codigoFinalidadeComplementarField;
            }
            set {
                this.codigoFinalidadeComplementarField = value;
            }
        }
        
        /// <remarks/>
        public string DataPrevistaPagto {
            get {
                return this.dataPrevistaPagtoField;
            }
            set {
                this.dataPrevistaPagtoField = value;
            }
        }
        
        /// <remarks/>
        public string DataVencimento {
            get {
                return this.dataVencimentoField;
            }
            set {
                this.dataVencimentoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloFavorecido Favorecido {
            get {
                return this.favorecidoField;
            }
            set {
                this.favorecidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Movimento {
            get {
                return this.movimentoField;
            }
            set {
                this.movimentoField = value;
            }
        }
        
        /// <remarks/>
        public string NomeFavorecido {
            get {
                return this.nomeFavorecidoField;
            }
            set {
                this.nomeFavorecidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal QuantidadeMoeda {
            get {
                return this.quantidadeMoedaField;
            }
            set {
                this.quantidadeMoedaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantidadeMoedaSpecified {
            get {
                return this.quantidadeMoedaFieldSpecified;
            }
            set {
                this.quantidadeMoedaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorTitulo {
            get {
                return this.valorTituloField;
            }
            set {
                this.valorTituloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTituloSpecified {
            get {
                return this.valorTituloFieldSpecified;
            }
            set {
                this.valorTituloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorMulta {
            get {
                return this.valorMultaField;
            }
            set {
                this.valorMultaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMultaSpecified {
            get {
                return this.valorMultaFieldSpecified;
            }
            set {
                this.valorMultaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TextoAviso {
            get {
                return this.textoAvisoField;
            }
            set {
                this.textoAvisoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoMovimento {
            get {
                return this.tipoMovimentoField;
            }
            set {
                this.tipoMovimentoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoInstrucaoMovimento {
            get {
                return this.codigoInstrucaoMovimentoField;
            }
            set {
                this.codigoInstrucaoMovimentoField = value;
            }
        }
        
        /// <remarks/>
        public string FormaLancamento {
            get {
                return this.formaLancamentoField;
            }
            set {
                this.formaLancamentoField = value;
            }
        }
        
        /// <remarks/>
        public string TituloNaEmpresa {
            get {
                return this.tituloNaEmpresaField;
            }
            set {
                this.tituloNaEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public string TituloNoBanco {
            get {
                return this.tituloNoBancoField;
            }
            set {
                this.tituloNoBancoField = value;
            }
        }
        
        /// <remarks/>
        public string NotaFiscalCnpj {
            get {
                return this.notaFiscalCnpjField;
            }
            set {
                this.notaFiscalCnpjField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoISPB {
            get {
                return this.codigoISPBField;
            }
            set {
                this.codigoISPBField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoFavorecido {
            get {
                return this.codigoFavorecidoField;
            }
            set {
                this.codigoFavorecidoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoOCT {
            get {
                return this.codigoOCTField;
            }
            set {
                this.codigoOCTField = value;
            }
        }
        
        /// <remarks/>
        public string Ocorrencia {
            get {
                return this.ocorrenciaField;
            }
            set {
                this.ocorrenciaField = value;
            }
        }
        
        /// <remarks/>
        public string TextoOcorrencia {
            get {
                return this.textoOcorrenciaField;
            }
            set {
                this.textoOcorrenciaField = value;
            }
        }
        
        /// <remarks/>
        public string DataPagamento {
            get {
                return this.dataPagamentoField;
            }
            set {
                this.dataPagamentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorPagamento {
            get {
                return this.valorPagamentoField;
            }
            set {
                this.valorPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPagamentoSpecified {
            get {
                return this.valorPagamentoFieldSpecified;
            }
            set {
                this.valorPagamentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDescontoSpecified {
            get {
                return this.valorDescontoFieldSpecified;
            }
            set {
                this.valorDescontoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorAbatimento {
            get {
                return this.valorAbatimentoField;
            }
            set {
                this.valorAbatimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorAbatimentoSpecified {
            get {
                return this.valorAbatimentoFieldSpecified;
            }
            set {
                this.valorAbatimentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorMora {
            get {
                return this.valorMoraField;
            }
            set {
                this.valorMoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMoraSpecified {
            get {
                return this.valorMoraFieldSpecified;
            }
            set {
                this.valorMoraFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorEncargos {
            get {
                return this.valorEncargosField;
            }
            set {
                this.valorEncargosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorEncargosSpecified {
            get {
                return this.valorEncargosFieldSpecified;
            }
            set {
                this.valorEncargosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValMinJ52 {
            get {
                return this.valMinJ52Field;
            }
            set {
                this.valMinJ52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValMinJ52Specified {
            get {
                return this.valMinJ52FieldSpecified;
            }
            set {
                this.valMinJ52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CodigoMovimentoRemessa {
            get {
                return this.codigoMovimentoRemessaField;
            }
            set {
                this.codigoMovimentoRemessaField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoSacador {
            get {
                return this.inscricaoSacadorField;
            }
            set {
                this.inscricaoSacadorField = value;
            }
        }
        
        /// <remarks/>
        public string NomeSacador {
            get {
                return this.nomeSacadorField;
            }
            set {
                this.nomeSacadorField = value;
            }
        }
        
        /// <remarks/>
        public string TipoInscricaoSacador {
            get {
                return this.tipoInscricaoSacadorField;
            }
            set {
                this.tipoInscricaoSacadorField = value;
            }
        }
        
        /// <remarks/>
        public string DataReal {
            get {
                return this.dataRealField;
            }
            set {
                this.dataRealField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorReal {
            get {
                return this.valorRealField;
            }
            set {
                this.valorRealField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorRealSpecified {
            get {
                return this.valorRealFieldSpecified;
            }
            set {
                this.valorRealFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributo Tributo {
            get {
                return this.tributoField;
            }
            set {
                this.tributoField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificacaoLancto {
            get {
                return this.identificacaoLanctoField;
            }
            set {
                this.identificacaoLanctoField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificacaoLiquida {
            get {
                return this.identificacaoLiquidaField;
            }
            set {
                this.identificacaoLiquidaField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorIR {
            get {
                return this.valorIRField;
            }
            set {
                this.valorIRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIRSpecified {
            get {
                return this.valorIRFieldSpecified;
            }
            set {
                this.valorIRFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorISS {
            get {
                return this.valorISSField;
            }
            set {
                this.valorISSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorISSSpecified {
            get {
                return this.valorISSFieldSpecified;
            }
            set {
                this.valorISSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorIOF {
            get {
                return this.valorIOFField;
            }
            set {
                this.valorIOFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIOFSpecified {
            get {
                return this.valorIOFFieldSpecified;
            }
            set {
                this.valorIOFFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorOutrasDeducoesHonorarios {
            get {
                return this.valorOutrasDeducoesHonorariosField;
            }
            set {
                this.valorOutrasDeducoesHonorariosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrasDeducoesHonorariosSpecified {
            get {
                return this.valorOutrasDeducoesHonorariosFieldSpecified;
            }
            set {
                this.valorOutrasDeducoesHonorariosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorOutrosAcrescimos {
            get {
                return this.valorOutrosAcrescimosField;
            }
            set {
                this.valorOutrosAcrescimosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrosAcrescimosSpecified {
            get {
                return this.valorOutrosAcrescimosFieldSpecified;
            }
            set {
                this.valorOutrosAcrescimosFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorInss {
            get {
                return this.valorInssField;
            }
            set {
                this.valorInssField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified {
            get {
                return this.valorInssFieldSpecified;
            }
            set {
                this.valorInssFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloSubstituta Substituta {
            get {
                return this.substitutaField;
            }
            set {
                this.substitutaField = value;
            }
        }
        
        /// <remarks/>
        public string Autenticacao {
            get {
                return this.autenticacaoField;
            }
            set {
                this.autenticacaoField = value;
            }
        }
        
        /// <remarks/>
        public string AutenticacaoProtocolo {
            get {
                return this.autenticacaoProtocoloField;
            }
            set {
                this.autenticacaoProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DemonstrativoPagamento", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaTituloDemonstrativoPagamento[] DemonstrativosPagamentos {
            get {
                return this.demonstrativosPagamentosField;
            }
            set {
                this.demonstrativosPagamentosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NotaFiscal", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioTituloNotaFiscal[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioOcorrencia[] Ocorrencias {
            get {
                return this.ocorrenciasField;
            }
            set {
                this.ocorrenciasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Rejeicao", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioOcorrencia[] Rejeicoes {
            get {
                return this.rejeicoesField;
            }
            set {
                this.rejeicoesField = value;
            }
        }
    }
}
