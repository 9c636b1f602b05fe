namespace hubbancariotipos {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarExtratoEnvio {
        private string numeroBancoField;
        
        private string layoutField;
        
        private string nomeArquivoField;
        
        private byte[] arquivoField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                this.nomeArquivoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Arquivo {
            get {
                return this.arquivoField;
            }
            set {
                this.arquivoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarExtratoResposta {
        
        private string statusField;
        
        private string[] listaMensagemRetornoField;
        
        private string numeroBancoField;
        
        private string nomeBancoField;
        
        private string dominioField;
        
        private BeltaroConsultarExtratoRespostaEmpresa empresaField;
        
        private string layoutField;
        
        private string dataGeracaoArquivoField;
        
        private string horaGeracaoArquivoField;
        
        private string numeroArquivoField;
        
        private BeltaroConsultarExtratoRespostaComplemento[] complementosField;
        
        private BeltaroConsultarExtratoRespostaExtrato[] extratosField;
        
        private BeltaroConsultarExtratoRespostaTotalGeral totalGeralField;

    public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Mensagem", IsNullable=false)]
        public string[] ListaMensagemRetorno {
            get {
                return this.listaMensagemRetornoField;
            }
            set {
                this.listaMensagemRetornoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string NomeBanco {
            get {
                return this.nomeBancoField;
            }
            set {
                this.nomeBancoField = value;
            }
        }
        
        public string Dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
            }
        }
        
        public BeltaroConsultarExtratoRespostaEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DataGeracaoArquivo {
            get {
                return this.dataGeracaoArquivoField;
            }
            set {
                this.dataGeracaoArquivoField = value;
            }
        }
        
        public string HoraGeracaoArquivo {
            get {
                return this.horaGeracaoArquivoField;
            }
            set {
                this.horaGeracaoArquivoField = value;
            }
        }
        
        public string NumeroArquivo {
            get {
                return this.numeroArquivoField;
            }
            set {
                this.numeroArquivoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroConsultarExtratoRespostaComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Extrato", IsNullable=false)]
        public BeltaroConsultarExtratoRespostaExtrato[] Extratos {
            get {
                return this.extratosField;
            }
            set {
                this.extratosField = value;
            }
        }
        
        public BeltaroConsultarExtratoRespostaTotalGeral TotalGeral {
            get {
                return this.totalGeralField;
            }
            set {
                this.totalGeralField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaEmpresa {
        
        private string tipoInscricaoField;
        
        private string inscricaoField;
        
        private string nomeEmpresaField;
        
        private BeltaroConsultarExtratoRespostaEmpresaConvenio convenioField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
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
        
        public BeltaroConsultarExtratoRespostaEmpresaConvenio Convenio {
            get {
                return this.convenioField;
            }
            set {
                this.convenioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaEmpresaConvenio {
        
        private string codigoConvenioField;
        
        private BeltaroConsultarExtratoRespostaEmpresaConvenioContaCorrente contaCorrenteField;

    public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        public BeltaroConsultarExtratoRespostaEmpresaConvenioContaCorrente ContaCorrente {
            get {
                return this.contaCorrenteField;
            }
            set {
                this.contaCorrenteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaEmpresaConvenioContaCorrente {
        
        private string codigoAgenciaField;
        
        private string dVCodigoAgenciaField;
        
        private string codigoRazaoField;
        
        private string numeroContaField;
        
        private string dVNumeroContaField;
        
        private string dVAgenciaContaField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string CodigoAgencia {
            get {
                return this.codigoAgenciaField;
            }
            set {
                this.codigoAgenciaField = value;
            }
        }
        
        public string DVCodigoAgencia {
            get {
                return this.dVCodigoAgenciaField;
            }
            set {
                this.dVCodigoAgenciaField = value;
            }
        }
        
        public string CodigoRazao {
            get {
                return this.codigoRazaoField;
            }
            set {
                this.codigoRazaoField = value;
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
        
        public string DVNumeroConta {
            get {
                return this.dVNumeroContaField;
            }
            set {
                this.dVNumeroContaField = value;
            }
        }
        
        public string DVAgenciaConta {
            get {
                return this.dVAgenciaContaField;
            }
            set {
                this.dVAgenciaContaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaComplemento {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaExtrato {
        
        private string tipoRegistroField;
        
        private string formaLancamentoField;
        
        private BeltaroConsultarExtratoRespostaExtratoEmpresa empresaField;
        
        private string tipoContaField;
        
        private string dataLancamentoField;
        
        private decimal valorLancamentoField;
        
        private bool valorLancamentoFieldSpecified;
        
        private string identDCValorField;
        
        private string statusField;
        
        private string tipoMoedaField;
        
        private string sequenciaField;
        
        private string tipoLanctoField;
        
        private string tipoLanctoRegField;
        
        private string naturezaField;
        
        private string tipoComplementoField;
        
        private string complementoField;
        
        private string cpmfField;
        
        private string dataContabilField;
        
        private string categoriaField;
        
        private string codigoHistoricoField;
        
        private string historicoField;
        
        private string numeroDocumentoField;
        
        private string numeroDoctoRealField;
        
        private string linha2ExtratoField;
        
        private string bancoOrigemField;
        
        private string agenciaOrigemField;
        
        private string contaOrigemField;
        
        private string agenciaOrigemReversaoField;
        
        private string contaOrigemReversaoField;
        
        private string dVContaOrigemReversaoField;
        
        private string tipoInscricaoEmitenteField;
        
        private string inscricaoEmitenteField;
        
        private decimal bloqueadoAcima24horasField;
        
        private bool bloqueadoAcima24horasFieldSpecified;
        
        private decimal limiteContaField;
        
        private bool limiteContaFieldSpecified;
        
        private decimal bloqueadoAte24HorasField;
        
        private bool bloqueadoAte24HorasFieldSpecified;
        
        private decimal valorSaldoSimuladoField;
        
        private bool valorSaldoSimuladoFieldSpecified;
        
        private string identDCValorSimuladoField;
        
        private string qtdeRegistrosField;
        
        private decimal totalDebitoField;
        
        private bool totalDebitoFieldSpecified;
        
        private decimal totalCreditoField;
        
        private bool totalCreditoFieldSpecified;
        
        private decimal valorTotalDebitoNCField;
        
        private bool valorTotalDebitoNCFieldSpecified;
        
        private decimal valorTotalCreditoNCField;
        
        private bool valorTotalCreditoNCFieldSpecified;
        
        private BeltaroConsultarExtratoRespostaExtratoComplemento[] complementosField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string TipoRegistro {
            get {
                return this.tipoRegistroField;
            }
            set {
                this.tipoRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FormaLancamento {
            get {
                return this.formaLancamentoField;
            }
            set {
                this.formaLancamentoField = value;
            }
        }
        
        public BeltaroConsultarExtratoRespostaExtratoEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public string TipoConta {
            get {
                return this.tipoContaField;
            }
            set {
                this.tipoContaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DataLancamento {
            get {
                return this.dataLancamentoField;
            }
            set {
                this.dataLancamentoField = value;
            }
        }
        
        public decimal ValorLancamento {
            get {
                return this.valorLancamentoField;
            }
            set {
                this.valorLancamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorLancamentoSpecified {
            get {
                return this.valorLancamentoFieldSpecified;
            }
            set {
                this.valorLancamentoFieldSpecified = value;
            }
        }
        
        public string IdentDCValor {
            get {
                return this.identDCValorField;
            }
            set {
                this.identDCValorField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        
        public string Sequencia {
            get {
                return this.sequenciaField;
            }
            set {
                this.sequenciaField = value;
            }
        }
        
        public string TipoLancto {
            get {
                return this.tipoLanctoField;
            }
            set {
                this.tipoLanctoField = value;
            }
        }
        
        public string TipoLanctoReg {
            get {
                return this.tipoLanctoRegField;
            }
            set {
                this.tipoLanctoRegField = value;
            }
        }
        
        public string Natureza {
            get {
                return this.naturezaField;
            }
            set {
                this.naturezaField = value;
            }
        }
        
        public string TipoComplemento {
            get {
                return this.tipoComplementoField;
            }
            set {
                this.tipoComplementoField = value;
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
        
        public string Cpmf {
            get {
                return this.cpmfField;
            }
            set {
                this.cpmfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DataContabil {
            get {
                return this.dataContabilField;
            }
            set {
                this.dataContabilField = value;
            }
        }
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string CodigoHistorico {
            get {
                return this.codigoHistoricoField;
            }
            set {
                this.codigoHistoricoField = value;
            }
        }
        
        public string Historico {
            get {
                return this.historicoField;
            }
            set {
                this.historicoField = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        public string NumeroDoctoReal {
            get {
                return this.numeroDoctoRealField;
            }
            set {
                this.numeroDoctoRealField = value;
            }
        }
        
        public string Linha2Extrato {
            get {
                return this.linha2ExtratoField;
            }
            set {
                this.linha2ExtratoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BancoOrigem {
            get {
                return this.bancoOrigemField;
            }
            set {
                this.bancoOrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AgenciaOrigem {
            get {
                return this.agenciaOrigemField;
            }
            set {
                this.agenciaOrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ContaOrigem {
            get {
                return this.contaOrigemField;
            }
            set {
                this.contaOrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AgenciaOrigemReversao {
            get {
                return this.agenciaOrigemReversaoField;
            }
            set {
                this.agenciaOrigemReversaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ContaOrigemReversao {
            get {
                return this.contaOrigemReversaoField;
            }
            set {
                this.contaOrigemReversaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DVContaOrigemReversao {
            get {
                return this.dVContaOrigemReversaoField;
            }
            set {
                this.dVContaOrigemReversaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoInscricaoEmitente {
            get {
                return this.tipoInscricaoEmitenteField;
            }
            set {
                this.tipoInscricaoEmitenteField = value;
            }
        }
        
        public string InscricaoEmitente {
            get {
                return this.inscricaoEmitenteField;
            }
            set {
                this.inscricaoEmitenteField = value;
            }
        }
        
        public decimal BloqueadoAcima24horas {
            get {
                return this.bloqueadoAcima24horasField;
            }
            set {
                this.bloqueadoAcima24horasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BloqueadoAcima24horasSpecified {
            get {
                return this.bloqueadoAcima24horasFieldSpecified;
            }
            set {
                this.bloqueadoAcima24horasFieldSpecified = value;
            }
        }
        
        public decimal LimiteConta {
            get {
                return this.limiteContaField;
            }
            set {
                this.limiteContaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimiteContaSpecified {
            get {
                return this.limiteContaFieldSpecified;
            }
            set {
                this.limiteContaFieldSpecified = value;
            }
        }
        
        public decimal BloqueadoAte24Horas {
            get {
                return this.bloqueadoAte24HorasField;
            }
            set {
                this.bloqueadoAte24HorasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BloqueadoAte24HorasSpecified {
            get {
                return this.bloqueadoAte24HorasFieldSpecified;
            }
            set {
                this.bloqueadoAte24HorasFieldSpecified = value;
            }
        }
        
        public decimal ValorSaldoSimulado {
            get {
                return this.valorSaldoSimuladoField;
            }
            set {
                this.valorSaldoSimuladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorSaldoSimuladoSpecified {
            get {
                return this.valorSaldoSimuladoFieldSpecified;
            }
            set {
                this.valorSaldoSimuladoFieldSpecified = value;
            }
        }
        
        public string IdentDCValorSimulado {
            get {
                return this.identDCValorSimuladoField;
            }
            set {
                this.identDCValorSimuladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeRegistros {
            get {
                return this.qtdeRegistrosField;
            }
            set {
                this.qtdeRegistrosField = value;
            }
        }
        
        public decimal TotalDebito {
            get {
                return this.totalDebitoField;
            }
            set {
                this.totalDebitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDebitoSpecified {
            get {
                return this.totalDebitoFieldSpecified;
            }
            set {
                this.totalDebitoFieldSpecified = value;
            }
        }
        
        public decimal TotalCredito {
            get {
                return this.totalCreditoField;
            }
            set {
                this.totalCreditoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCreditoSpecified {
            get {
                return this.totalCreditoFieldSpecified;
            }
            set {
                this.totalCreditoFieldSpecified = value;
            }
        }
        
        public decimal ValorTotalDebitoNC {
            get {
                return this.valorTotalDebitoNCField;
            }
            set {
                this.valorTotalDebitoNCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalDebitoNCSpecified {
            get {
                return this.valorTotalDebitoNCFieldSpecified;
            }
            set {
                this.valorTotalDebitoNCFieldSpecified = value;
            }
        }
        
        public decimal ValorTotalCreditoNC {
            get {
                return this.valorTotalCreditoNCField;
            }
            set {
                this.valorTotalCreditoNCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalCreditoNCSpecified {
            get {
                return this.valorTotalCreditoNCFieldSpecified;
            }
            set {
                this.valorTotalCreditoNCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroConsultarExtratoRespostaExtratoComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaExtratoEmpresa {
        
        private string tipoInscricaoField;
        
        private string inscricaoField;
        
        private string nomeEmpresaField;
        
        private BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio convenioField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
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
        
        public BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio Convenio {
            get {
                return this.convenioField;
            }
            set {
                this.convenioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio {
        
        private string codigoConvenioField;
        
        private BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente contaCorrenteField;

    public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        public BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente ContaCorrente {
            get {
                return this.contaCorrenteField;
            }
            set {
                this.contaCorrenteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente {
        
        private string codigoAgenciaField;
        
        private string dVCodigoAgenciaField;
        
        private string codigoRazaoField;
        
        private string numeroContaField;
        
        private string dVNumeroContaField;
        
        private string dVAgenciaContaField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string CodigoAgencia {
            get {
                return this.codigoAgenciaField;
            }
            set {
                this.codigoAgenciaField = value;
            }
        }
        
        public string DVCodigoAgencia {
            get {
                return this.dVCodigoAgenciaField;
            }
            set {
                this.dVCodigoAgenciaField = value;
            }
        }
        
        public string CodigoRazao {
            get {
                return this.codigoRazaoField;
            }
            set {
                this.codigoRazaoField = value;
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
        
        public string DVNumeroConta {
            get {
                return this.dVNumeroContaField;
            }
            set {
                this.dVNumeroContaField = value;
            }
        }
        
        public string DVAgenciaConta {
            get {
                return this.dVAgenciaContaField;
            }
            set {
                this.dVAgenciaContaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaExtratoComplemento {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarExtratoRespostaTotalGeral {
        
        private string qtdeLotesField;
        
        private string qtdeRegistrosField;
        
        private string qtdeContasField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string QtdeLotes {
            get {
                return this.qtdeLotesField;
            }
            set {
                this.qtdeLotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeRegistros {
            get {
                return this.qtdeRegistrosField;
            }
            set {
                this.qtdeRegistrosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeContas {
            get {
                return this.qtdeContasField;
            }
            set {
                this.qtdeContasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarPagamentosEnvio {
        
        private string numeroBancoField;
        
        private string layoutField;
        
        private string nomeArquivoField;
        
        private byte[] arquivoField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                this.nomeArquivoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Arquivo {
            get {
                return this.arquivoField;
            }
            set {
                this.arquivoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarPagamentosResposta {
        
        private string statusField;
        
        private string[] listaMensagemRetornoField;
        
        private string dataMovimentoField;
        
        private string dominioField;
        
        private BeltaroConsultarPagamentosRespostaEmpresa empresaField;
        
        private string layoutField;
        
        private string horaGeracaoField;
        
        private string numeroArquivoField;
        
        private string nomeArquivoField;
        
        private string textoMensagemField;
        
        private string ocorrenciaField;
        
        private string textoOcorrenciaField;
        
        private BeltaroConsultarPagamentosRespostaOcorrencia[] ocorrenciasField;
        
        private BeltaroConsultarPagamentosRespostaComplemento[] complementosField;
        
        private BeltaroConsultarPagamentosRespostaTitulo[] titulosField;

    public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Mensagem", IsNullable=false)]
        public string[] ListaMensagemRetorno {
            get {
                return this.listaMensagemRetornoField;
            }
            set {
                this.listaMensagemRetornoField = value;
            }
        }
        
        public string DataMovimento {
            get {
                return this.dataMovimentoField;
            }
            set {
                this.dataMovimentoField = value;
            }
        }
        
        public string Dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
            }
        }
        
        public BeltaroConsultarPagamentosRespostaEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        public string HoraGeracao {
            get {
                return this.horaGeracaoField;
            }
            set {
                this.horaGeracaoField = value;
            }
        }
        
        public string NumeroArquivo {
            get {
                return this.numeroArquivoField;
            }
            set {
                this.numeroArquivoField = value;
            }
        }
        
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                this.nomeArquivoField = value;
            }
        }
        
        public string TextoMensagem {
            get {
                return this.textoMensagemField;
            }
            set {
                this.textoMensagemField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaOcorrencia[] Ocorrencias {
            get {
                return this.ocorrenciasField;
            }
            set {
                this.ocorrenciasField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Titulo", IsNullable=false)]
        public BeltaroConsultarPagamentosRespostaTitulo[] Titulos {
            get {
                return this.titulosField;
            }
            set {
                this.titulosField = value;
            }
        }
    }
}
