namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloFavorecido {
        
        private string tipoInscricaoField;
        
        private string inscricaoField;
        
        private BeltaroConsultarPagamentosRespostaTituloFavorecidoEndereco enderecoField;
        
        /// <remarks/>
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        /// <remarks/>
        public string Inscricao {
            get {
                return this.inscricaoField;
            }
            set {
                this.inscricaoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloFavorecidoEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloFavorecidoEndereco {
        
        private string ruaField;
        
        private string numeroField;
        
        private string complementoField;
        
        private string bairroField;
        
        private string cidadeField;
        
        private string cEPField;
        
        private string estadoField;
        
        private string emailFavorecidoField;
        
        /// <remarks/>
        public string Rua {
            get {
                return this.ruaField;
            }
            set {
                this.ruaField = value;
            }
        }
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        /// <remarks/>
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        /// <remarks/>
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        /// <remarks/>
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
            }
        }
        
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string EmailFavorecido {
            get {
                return this.emailFavorecidoField;
            }
            set {
                this.emailFavorecidoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloSubstituta {
        
        private string agenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string digitoAgenciaContaField;
        
        /// <remarks/>
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroConta {
            get {
                return this.numeroContaField;
            }
            set {
                this.numeroContaField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoAgenciaConta {
            get {
                return this.digitoAgenciaContaField;
            }
            set {
                this.digitoAgenciaContaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributo {
        
        private string codigoReceitaTributoField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoDarf darfField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoDarfSimples darfSimplesField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoDarj darjField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoFgts fgtsField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoGare gareField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoGps gpsField;
        
        private BeltaroConsultarPagamentosRespostaTituloTributoIpvaDpvatLicenciamento ipvaDpvatLicenciamentoField;
        
        /// <remarks/>
        public string CodigoReceitaTributo {
            get {
                return this.codigoReceitaTributoField;
            }
            set {
                this.codigoReceitaTributoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoDarf Darf {
            get {
                return this.darfField;
            }
            set {
                this.darfField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoDarfSimples DarfSimples {
            get {
                return this.darfSimplesField;
            }
            set {
                this.darfSimplesField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoDarj Darj {
            get {
                return this.darjField;
            }
            set {
                this.darjField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoFgts Fgts {
            get {
                return this.fgtsField;
            }
            set {
                this.fgtsField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoGare Gare {
            get {
                return this.gareField;
            }
            set {
                this.gareField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoGps Gps {
            get {
                return this.gpsField;
            }
            set {
                this.gpsField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarPagamentosRespostaTituloTributoIpvaDpvatLicenciamento IpvaDpvatLicenciamento {
            get {
                return this.ipvaDpvatLicenciamentoField;
            }
            set {
                this.ipvaDpvatLicenciamentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoDarf {
        
        private string periodoApuracaoField;
        
        private string numeroReferenciaField;
        
        /// <remarks/>
        public string PeriodoApuracao {
            get {
                return this.periodoApuracaoField;
            }
            set {
                this.periodoApuracaoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroReferencia {
            get {
                return this.numeroReferenciaField;
            }
            set {
                this.numeroReferenciaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoDarfSimples {
        
        private string periodoApuracaoField;
        
        private decimal valReceitaBrutaField;
        
        private bool valReceitaBrutaFieldSpecified;
        
        private decimal percReceitaBrutaAcumField;
        
        private bool percReceitaBrutaAcumFieldSpecified;
        
        /// <remarks/>
        public string PeriodoApuracao {
            get {
                return this.periodoApuracaoField;
            }
            set {
                this.periodoApuracaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValReceitaBruta {
            get {
                return this.valReceitaBrutaField;
            }
            set {
                this.valReceitaBrutaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValReceitaBrutaSpecified {
            get {
                return this.valReceitaBrutaFieldSpecified;
            }
            set {
                this.valReceitaBrutaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal PercReceitaBrutaAcum {
            get {
                return this.percReceitaBrutaAcumField;
            }
            set {
                this.percReceitaBrutaAcumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercReceitaBrutaAcumSpecified {
            get {
                return this.percReceitaBrutaAcumFieldSpecified;
            }
            set {
                this.percReceitaBrutaAcumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoDarj {
        
        private string origemField;
        
        private string periodoApuracaoField;
        
        private decimal valAtualizMonetariaField;
        
        private bool valAtualizMonetariaFieldSpecified;
        
        /// <remarks/>
        public string Origem {
            get {
                return this.origemField;
            }
            set {
                this.origemField = value;
            }
        }
        
        /// <remarks/>
        public string PeriodoApuracao {
            get {
                return this.periodoApuracaoField;
            }
            set {
                this.periodoApuracaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValAtualizMonetaria {
            get {
                return this.valAtualizMonetariaField;
            }
            set {
                this.valAtualizMonetariaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValAtualizMonetariaSpecified {
            get {
                return this.valAtualizMonetariaFieldSpecified;
            }
            set {
                this.valAtualizMonetariaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoFgts {
        
        private string identificadorField;
        
        private string lacreField;
        
        private string digLacreField;
        
        /// <remarks/>
        public string Identificador {
            get {
                return this.identificadorField;
            }
            set {
                this.identificadorField = value;
            }
        }
        
        /// <remarks/>
        public string Lacre {
            get {
                return this.lacreField;
            }
            set {
                this.lacreField = value;
            }
        }
        
        /// <remarks/>
        public string DigLacre {
            get {
                return this.digLacreField;
            }
            set {
                this.digLacreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoGare {
        
        private string referenciaField;
        
        private string dividaAtivaField;
        
        private string numeroParcelamentoAIIMDIField;
        
        private string codigoMunicipioField;
        
        private decimal valMultaField;
        
        private bool valMultaFieldSpecified;
        
        /// <remarks/>
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
            }
        }
        
        /// <remarks/>
        public string DividaAtiva {
            get {
                return this.dividaAtivaField;
            }
            set {
                this.dividaAtivaField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroParcelamentoAIIMDI {
            get {
                return this.numeroParcelamentoAIIMDIField;
            }
            set {
                this.numeroParcelamentoAIIMDIField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoMunicipio {
            get {
                return this.codigoMunicipioField;
            }
            set {
                this.codigoMunicipioField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValMulta {
            get {
                return this.valMultaField;
            }
            set {
                this.valMultaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValMultaSpecified {
            get {
                return this.valMultaFieldSpecified;
            }
            set {
                this.valMultaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoGps {
        
        private string mesAnoCompetenciaField;
        
        private decimal valPrevistoINSSField;
        
        private bool valPrevistoINSSFieldSpecified;
        
        private decimal valOutrasEntidadesField;
        
        private bool valOutrasEntidadesFieldSpecified;
        
        private decimal valAtualizMonetariaField;
        
        private bool valAtualizMonetariaFieldSpecified;
        
        /// <remarks/>
        public string MesAnoCompetencia {
            get {
                return this.mesAnoCompetenciaField;
            }
            set {
                this.mesAnoCompetenciaField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValPrevistoINSS {
            get {
                return this.valPrevistoINSSField;
            }
            set {
                this.valPrevistoINSSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValPrevistoINSSSpecified {
            get {
                return this.valPrevistoINSSFieldSpecified;
            }
            set {
                this.valPrevistoINSSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValOutrasEntidades {
            get {
                return this.valOutrasEntidadesField;
            }
            set {
                this.valOutrasEntidadesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValOutrasEntidadesSpecified {
            get {
                return this.valOutrasEntidadesFieldSpecified;
            }
            set {
                this.valOutrasEntidadesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValAtualizMonetaria {
            get {
                return this.valAtualizMonetariaField;
            }
            set {
                this.valAtualizMonetariaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValAtualizMonetariaSpecified {
            get {
                return this.valAtualizMonetariaFieldSpecified;
            }
            set {
                this.valAtualizMonetariaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloTributoIpvaDpvatLicenciamento {
        
        private string renavamField;
        
        private string anoBaseField;
        
        private string uFField;
        
        private string codigoMunicipioField;
        
        private string placaVeiculoField;
        
        private string opcaoPagamentoField;
        
        private string opcaoRetiradaCRVLField;
        
        /// <remarks/>
        public string Renavam {
            get {
                return this.renavamField;
            }
            set {
                this.renavamField = value;
            }
        }
        
        /// <remarks/>
        public string AnoBase {
            get {
                return this.anoBaseField;
            }
            set {
                this.anoBaseField = value;
            }
        }
        
        /// <remarks/>
        public string UF {
            get {
                return this.uFField;
            }
            set {
                this.uFField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoMunicipio {
            get {
                return this.codigoMunicipioField;
            }
            set {
                this.codigoMunicipioField = value;
            }
        }
        
        /// <remarks/>
        public string PlacaVeiculo {
            get {
                return this.placaVeiculoField;
            }
            set {
                this.placaVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public string OpcaoPagamento {
            get {
                return this.opcaoPagamentoField;
            }
            set {
                this.opcaoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        public string OpcaoRetiradaCRVL {
            get {
                return this.opcaoRetiradaCRVLField;
            }
            set {
                this.opcaoRetiradaCRVLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloDemonstrativoPagamento {
        
        private string vencimentoField;
        
        private string faturaDocumentoField;
        
        private decimal valorDocumentoField;
        
        private bool valorDocumentoFieldSpecified;
        
        private decimal valorCSLLField;
        
        private bool valorCSLLFieldSpecified;
        
        private decimal valorPISField;
        
        private bool valorPISFieldSpecified;
        
        private decimal valorIRField;
        
        private bool valorIRFieldSpecified;
        
        private decimal valorISSField;
        
        private bool valorISSFieldSpecified;
        
        private decimal valorCofinsField;
        
        private bool valorCofinsFieldSpecified;
        
        private decimal valorDescontoField;
        
        private bool valorDescontoFieldSpecified;
        
        private decimal valorAbatimentoField;
        
        private bool valorAbatimentoFieldSpecified;
        
        private decimal valorOutrasDeducoesField;
        
        private bool valorOutrasDeducoesFieldSpecified;
        
        private decimal valorMoraField;
        
        private bool valorMoraFieldSpecified;
        
        private decimal valorMultaField;
        
        private bool valorMultaFieldSpecified;
        
        private decimal valorOutrosAcrescimosField;
        
        private bool valorOutrosAcrescimosFieldSpecified;
        
        /// <remarks/>
        public string Vencimento {
            get {
                return this.vencimentoField;
            }
            set {
                this.vencimentoField = value;
            }
        }
        
        /// <remarks/>
        public string FaturaDocumento {
            get {
                return this.faturaDocumentoField;
            }
            set {
                this.faturaDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorDocumento {
            get {
                return this.valorDocumentoField;
            }
            set {
                this.valorDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDocumentoSpecified {
            get {
                return this.valorDocumentoFieldSpecified;
            }
            set {
                this.valorDocumentoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorCSLL {
            get {
                return this.valorCSLLField;
            }
            set {
                this.valorCSLLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCSLLSpecified {
            get {
                return this.valorCSLLFieldSpecified;
            }
            set {
                this.valorCSLLFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorPIS {
            get {
                return this.valorPISField;
            }
            set {
                this.valorPISField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPISSpecified {
            get {
                return this.valorPISFieldSpecified;
            }
            set {
                this.valorPISFieldSpecified = value;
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
        public decimal ValorCofins {
            get {
                return this.valorCofinsField;
            }
            set {
                this.valorCofinsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCofinsSpecified {
            get {
                return this.valorCofinsFieldSpecified;
            }
            set {
                this.valorCofinsFieldSpecified = value;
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
        public decimal ValorOutrasDeducoes {
            get {
                return this.valorOutrasDeducoesField;
            }
            set {
                this.valorOutrasDeducoesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrasDeducoesSpecified {
            get {
                return this.valorOutrasDeducoesFieldSpecified;
            }
            set {
                this.valorOutrasDeducoesFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarPagamentosRespostaTituloOcorrencia {
        
        private string codigoField;
        
        private string descricaoField;
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    }
