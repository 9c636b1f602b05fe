#pragma warning disable 1591

namespace hubbancariotipos {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaEmpresa {
        
        private string codigoConvenioField;
        
        private BeltaroConsultarPagamentosRespostaEmpresaConvenio convenioField;
        
        private BeltaroConsultarPagamentosRespostaEmpresaEndereco enderecoField;
        
        private string inscricaoField;
        
        private string nomeEmpresaField;
        
        private string tipoInscricaoField;
        
        private string inscricaoEstadualField;
        
        private string inscricaoMunicipalField;
        
        public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaEmpresaConvenio Convenio {
            get {
                return this.convenioField;
            }
            set {
                this.convenioField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaEmpresaEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        public string Inscricao {
            get {
                return this.inscricaoField;
            }
            set {
                this.inscricaoField = value;
            }
        }
        
        public string NomeEmpresa {
            get {
                return this.nomeEmpresaField;
            }
            set {
                this.nomeEmpresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        public string InscricaoEstadual {
            get {
                return this.inscricaoEstadualField;
            }
            set {
                this.inscricaoEstadualField = value;
            }
        }
        
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaEmpresaConvenio {
        
        private string numeroBancoField;
        
        private string agenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string digitoAgenciaContaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
            }
        }
        
        public string NumeroConta {
            get {
                return this.numeroContaField;
            }
            set {
                this.numeroContaField = value;
            }
        }
        
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        public string DigitoAgenciaConta {
            get {
                return this.digitoAgenciaContaField;
            }
            set {
                this.digitoAgenciaContaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaEmpresaEndereco {
        
        private string ruaField;
        
        private string numeroField;
        
        private string complementoField;
        
        private string bairroField;
        
        private string cidadeField;
        
        private string estadoField;
        
        private string cEPField;
        
        private string dDDField;
        
        private string telefoneField;
        
        private string emailField;
        
        public string Rua {
            get {
                return this.ruaField;
            }
            set {
                this.ruaField = value;
            }
        }
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
            }
        }
        
        public string DDD {
            get {
                return this.dDDField;
            }
            set {
                this.dDDField = value;
            }
        }
        
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaOcorrencia {
        
        private string codigoField;
        
        private string descricaoField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaComplemento {
        
        private string nomeField;
        
        private string valorField;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTitulo {
        
        private BeltaroConsultarPagamentosRespostaTituloEmpresa empresaField;
        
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
        
        private BeltaroConsultarRecebimentosRespostaTituloNotaFiscal[] notasFiscaisField;
        
        private BeltaroConsultarPagamentosRespostaComplemento[] complementosField;
        
        private BeltaroConsultarPagamentosRespostaTituloOcorrencia[] ocorrenciasField;
        
        private BeltaroConsultarPagamentosRespostaOcorrencia[] rejeicoesField;
        
        public BeltaroConsultarPagamentosRespostaTituloEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public string TipoServico {
            get {
                return this.tipoServicoField;
            }
            set {
                this.tipoServicoField = value;
            }
        }
        
        public string NumeroAvisoDebito {
            get {
                return this.numeroAvisoDebitoField;
            }
            set {
                this.numeroAvisoDebitoField = value;
            }
        }
        
        public string Camara {
            get {
                return this.camaraField;
            }
            set {
                this.camaraField = value;
            }
        }
        
        public string AvisoFavorecido {
            get {
                return this.avisoFavorecidoField;
            }
            set {
                this.avisoFavorecidoField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloBancoFavorecido BancoFavorecido {
            get {
                return this.bancoFavorecidoField;
            }
            set {
                this.bancoFavorecidoField = value;
            }
        }
        
        public string CodigoBarras {
            get {
                return this.codigoBarrasField;
            }
            set {
                this.codigoBarrasField = value;
            }
        }
        
        public string CodigoMoeda {
            get {
                return this.codigoMoedaField;
            }
            set {
                this.codigoMoedaField = value;
            }
        }
        
        public string TipoMoeda {
            get {
                return this.tipoMoedaField;
            }
            set {
                this.tipoMoedaField = value;
            }
        }
        
        public string FinalidadeLote {
            get {
                return this.finalidadeLoteField;
            }
            set {
                this.finalidadeLoteField = value;
            }
        }
        
        public string ComplementoHistorico {
            get {
                return this.complementoHistoricoField;
            }
            set {
                this.complementoHistoricoField = value;
            }
        }
        
        public string CodigoHistoricoCredito {
            get {
                return this.codigoHistoricoCreditoField;
            }
            set {
                this.codigoHistoricoCreditoField = value;
            }
        }
        
        public string ComplementoTipoServico {
            get {
                return this.complementoTipoServicoField;
            }
            set {
                this.complementoTipoServicoField = value;
            }
        }
        
        public string CodigoFinalidadeTED {
            get {
                return this.codigoFinalidadeTEDField;
            }
            set {
                this.codigoFinalidadeTEDField = value;
            }
        }
        
        public string HoraEnvioTED {
            get {
                return this.horaEnvioTEDField;
            }
            set {
                this.horaEnvioTEDField = value;
            }
        }
        
        public string InstituicaoFinanceiraTED {
            get {
                return this.instituicaoFinanceiraTEDField;
            }
            set {
                this.instituicaoFinanceiraTEDField = value;
            }
        }
        
        public string CodigoFinalidadeComplementar {
            get {
                return this.codigoFinalidadeComplementarField;
            }
            set {
                this.codigoFinalidadeComplementarField = value;
            }
        }
        
        public string DataPrevistaPagto {
            get {
                return this.dataPrevistaPagtoField;
            }
            set {
                this.dataPrevistaPagtoField = value;
            }
        }
        
        public string DataVencimento {
            get {
                return this.dataVencimentoField;
            }
            set {
                this.dataVencimentoField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloFavorecido Favorecido {
            get {
                return this.favorecidoField;
            }
            set {
                this.favorecidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Movimento {
            get {
                return this.movimentoField;
            }
            set {
                this.movimentoField = value;
            }
        }
        
        public string NomeFavorecido {
            get {
                return this.nomeFavorecidoField;
            }
            set {
                this.nomeFavorecidoField = value;
            }
        }
        
        public decimal QuantidadeMoeda {
            get {
                return this.quantidadeMoedaField;
            }
            set {
                this.quantidadeMoedaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantidadeMoedaSpecified {
            get {
                return this.quantidadeMoedaFieldSpecified;
            }
            set {
                this.quantidadeMoedaFieldSpecified = value;
            }
        }
        
        public decimal ValorTitulo {
            get {
                return this.valorTituloField;
            }
            set {
                this.valorTituloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTituloSpecified {
            get {
                return this.valorTituloFieldSpecified;
            }
            set {
                this.valorTituloFieldSpecified = value;
            }
        }
        
        public decimal ValorMulta {
            get {
                return this.valorMultaField;
            }
            set {
                this.valorMultaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMultaSpecified {
            get {
                return this.valorMultaFieldSpecified;
            }
            set {
                this.valorMultaFieldSpecified = value;
            }
        }
        
        public string TextoAviso {
            get {
                return this.textoAvisoField;
            }
            set {
                this.textoAvisoField = value;
            }
        }
        
        public string TipoMovimento {
            get {
                return this.tipoMovimentoField;
            }
            set {
                this.tipoMovimentoField = value;
            }
        }
        
        public string CodigoInstrucaoMovimento {
            get {
                return this.codigoInstrucaoMovimentoField;
            }
            set {
                this.codigoInstrucaoMovimentoField = value;
            }
        }
        
        public string FormaLancamento {
            get {
                return this.formaLancamentoField;
            }
            set {
                this.formaLancamentoField = value;
            }
        }
        
        public string TituloNaEmpresa {
            get {
                return this.tituloNaEmpresaField;
            }
            set {
                this.tituloNaEmpresaField = value;
            }
        }
        
        public string TituloNoBanco {
            get {
                return this.tituloNoBancoField;
            }
            set {
                this.tituloNoBancoField = value;
            }
        }
        
        public string NotaFiscalCnpj {
            get {
                return this.notaFiscalCnpjField;
            }
            set {
                this.notaFiscalCnpjField = value;
            }
        }
        
        public string CodigoISPB {
            get {
                return this.codigoISPBField;
            }
            set {
                this.codigoISPBField = value;
            }
        }
        
        public string CodigoFavorecido {
            get {
                return this.codigoFavorecidoField;
            }
            set {
                this.codigoFavorecidoField = value;
            }
        }
        
        public string CodigoOCT {
            get {
                return this.codigoOCTField;
            }
            set {
                this.codigoOCTField = value;
            }
        }
        
        public string Ocorrencia {
            get {
                return this.ocorrenciaField;
            }
            set {
                this.ocorrenciaField = value;
            }
        }
        
        public string TextoOcorrencia {
            get {
                return this.textoOcorrenciaField;
            }
            set {
                this.textoOcorrenciaField = value;
            }
        }
        
        public string DataPagamento {
            get {
                return this.dataPagamentoField;
            }
            set {
                this.dataPagamentoField = value;
            }
        }
        
        public decimal ValorPagamento {
            get {
                return this.valorPagamentoField;
            }
            set {
                this.valorPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPagamentoSpecified {
            get {
                return this.valorPagamentoFieldSpecified;
            }
            set {
                this.valorPagamentoFieldSpecified = value;
            }
        }
        
        public decimal ValorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDescontoSpecified {
            get {
                return this.valorDescontoFieldSpecified;
            }
            set {
                this.valorDescontoFieldSpecified = value;
            }
        }
        
        public decimal ValorAbatimento {
            get {
                return this.valorAbatimentoField;
            }
            set {
                this.valorAbatimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorAbatimentoSpecified {
            get {
                return this.valorAbatimentoFieldSpecified;
            }
            set {
                this.valorAbatimentoFieldSpecified = value;
            }
        }
        
        public decimal ValorMora {
            get {
                return this.valorMoraField;
            }
            set {
                this.valorMoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMoraSpecified {
            get {
                return this.valorMoraFieldSpecified;
            }
            set {
                this.valorMoraFieldSpecified = value;
            }
        }
        
        public decimal ValorEncargos {
            get {
                return this.valorEncargosField;
            }
            set {
                this.valorEncargosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorEncargosSpecified {
            get {
                return this.valorEncargosFieldSpecified;
            }
            set {
                this.valorEncargosFieldSpecified = value;
            }
        }
        
        public decimal ValMinJ52 {
            get {
                return this.valMinJ52Field;
            }
            set {
                this.valMinJ52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValMinJ52Specified {
            get {
                return this.valMinJ52FieldSpecified;
            }
            set {
                this.valMinJ52FieldSpecified = value;
            }
        }
        
        public string CodigoMovimentoRemessa {
            get {
                return this.codigoMovimentoRemessaField;
            }
            set {
                this.codigoMovimentoRemessaField = value;
            }
        }
        
        public string InscricaoSacador {
            get {
                return this.inscricaoSacadorField;
            }
            set {
                this.inscricaoSacadorField = value;
            }
        }
        
        public string NomeSacador {
            get {
                return this.nomeSacadorField;
            }
            set {
                this.nomeSacadorField = value;
            }
        }
        
        public string TipoInscricaoSacador {
            get {
                return this.tipoInscricaoSacadorField;
            }
            set {
                this.tipoInscricaoSacadorField = value;
            }
        }
        
        public string DataReal {
            get {
                return this.dataRealField;
            }
            set {
                this.dataRealField = value;
            }
        }
        
        public decimal ValorReal {
            get {
                return this.valorRealField;
            }
            set {
                this.valorRealField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorRealSpecified {
            get {
                return this.valorRealFieldSpecified;
            }
            set {
                this.valorRealFieldSpecified = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloTributo Tributo {
            get {
                return this.tributoField;
            }
            set {
                this.tributoField = value;
            }
        }
        
        public string IdentificacaoLancto {
            get {
                return this.identificacaoLanctoField;
            }
            set {
                this.identificacaoLanctoField = value;
            }
        }
        
        public string IdentificacaoLiquida {
            get {
                return this.identificacaoLiquidaField;
            }
            set {
                this.identificacaoLiquidaField = value;
            }
        }
        
        public decimal ValorIR {
            get {
                return this.valorIRField;
            }
            set {
                this.valorIRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIRSpecified {
            get {
                return this.valorIRFieldSpecified;
            }
            set {
                this.valorIRFieldSpecified = value;
            }
        }
        
        public decimal ValorISS {
            get {
                return this.valorISSField;
            }
            set {
                this.valorISSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorISSSpecified {
            get {
                return this.valorISSFieldSpecified;
            }
            set {
                this.valorISSFieldSpecified = value;
            }
        }
        
        public decimal ValorIOF {
            get {
                return this.valorIOFField;
            }
            set {
                this.valorIOFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIOFSpecified {
            get {
                return this.valorIOFFieldSpecified;
            }
            set {
                this.valorIOFFieldSpecified = value;
            }
        }
        
        public decimal ValorOutrasDeducoesHonorarios {
            get {
                return this.valorOutrasDeducoesHonorariosField;
            }
            set {
                this.valorOutrasDeducoesHonorariosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrasDeducoesHonorariosSpecified {
            get {
                return this.valorOutrasDeducoesHonorariosFieldSpecified;
            }
            set {
                this.valorOutrasDeducoesHonorariosFieldSpecified = value;
            }
        }
        
        public decimal ValorOutrosAcrescimos {
            get {
                return this.valorOutrosAcrescimosField;
            }
            set {
                this.valorOutrosAcrescimosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrosAcrescimosSpecified {
            get {
                return this.valorOutrosAcrescimosFieldSpecified;
            }
            set {
                this.valorOutrosAcrescimosFieldSpecified = value;
            }
        }
        
        public decimal ValorInss {
            get {
                return this.valorInssField;
            }
            set {
                this.valorInssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified {
            get {
                return this.valorInssFieldSpecified;
            }
            set {
                this.valorInssFieldSpecified = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloSubstituta Substituta {
            get {
                return this.substitutaField;
            }
            set {
                this.substitutaField = value;
            }
        }
        
        public string Autenticacao {
            get {
                return this.autenticacaoField;
            }
            set {
                this.autenticacaoField = value;
            }
        }
        
        public string AutenticacaoProtocolo {
            get {
                return this.autenticacaoProtocoloField;
            }
            set {
                this.autenticacaoProtocoloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DemonstrativoPagamento", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaTituloDemonstrativoPagamento[] DemonstrativosPagamentos {
            get {
                return this.demonstrativosPagamentosField;
            }
            set {
                this.demonstrativosPagamentosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NotaFiscal", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloNotaFiscal[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaTituloOcorrencia[] Ocorrencias {
            get {
                return this.ocorrenciasField;
            }
            set {
                this.ocorrenciasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Rejeicao", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaOcorrencia[] Rejeicoes {
            get {
                return this.rejeicoesField;
            }
            set {
                this.rejeicoesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloEmpresa {
        
        private string codigoConvenioField;
        
        private BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio convenioField;
        
        private BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco enderecoField;
        
        private string inscricaoField;
        
        private string nomeEmpresaField;
        
        private string tipoInscricaoField;
        
        private string inscricaoEstadualField;
        
        private string inscricaoMunicipalField;
        
        public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio Convenio {
            get {
                return this.convenioField;
            }
            set {
                this.convenioField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        public string Inscricao {
            get {
                return this.inscricaoField;
            }
            set {
                this.inscricaoField = value;
            }
        }
        
        public string NomeEmpresa {
            get {
                return this.nomeEmpresaField;
            }
            set {
                this.nomeEmpresaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        public string InscricaoEstadual {
            get {
                return this.inscricaoEstadualField;
            }
            set {
                this.inscricaoEstadualField = value;
            }
        }
        
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio {
        
        private string numeroBancoField;
        
        private string agenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string digitoAgenciaContaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
            }
        }
        
        public string NumeroConta {
            get {
                return this.numeroContaField;
            }
            set {
                this.numeroContaField = value;
            }
        }
        
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        public string DigitoAgenciaConta {
            get {
                return this.digitoAgenciaContaField;
            }
            set {
                this.digitoAgenciaContaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco {
        
        private string ruaField;
        
        private string numeroField;
        
        private string complementoField;
        
        private string bairroField;
        
        private string cidadeField;
        
        private string estadoField;
        
        private string cEPField;
        
        private string dDDField;
        
        private string telefoneField;
        
        private string emailField;
        
        public string Rua {
            get {
                return this.ruaField;
            }
            set {
                this.ruaField = value;
            }
        }
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
            }
        }
        
        public string DDD {
            get {
                return this.dDDField;
            }
            set {
                this.dDDField = value;
            }
        }
        
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloBancoFavorecido {
        
        private string numeroBancoField;
        
        private string agenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string digitoAgenciaContaField;
        
        private string nomeAgenciaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
            }
        }
        
        public string NumeroConta {
            get {
                return this.numeroContaField;
            }
            set {
                this.numeroContaField = value;
            }
        }
        
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        public string DigitoAgenciaConta {
            get {
                return this.digitoAgenciaContaField;
            }
            set {
                this.digitoAgenciaContaField = value;
            }
        }
        
        public string NomeAgencia {
            get {
                return this.nomeAgenciaField;
            }
            set {
                this.nomeAgenciaField = value;
            }
        }
    }
}

#pragma warning restore 1591
