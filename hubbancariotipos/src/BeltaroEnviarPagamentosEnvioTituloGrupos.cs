namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroEnviarPagamentosEnvioTituloEmpresa {
        
        private string codigoConvenioField;
        
        private BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio convenioField;
        
        private BeltaroEnviarPagamentosEnvioEmpresaEndereco enderecoField;
        
        private string inscricaoField;
        
        private string nomeEmpresaField;
        
        private string tipoInscricaoField;
        
        private string inscricaoEstadualField;
        
        private string inscricaoMunicipalField;
        
        /// <remarks/>
        public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio Convenio {
            get {
                return this.convenioField;
            }
            set {
                this.convenioField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarPagamentosEnvioEmpresaEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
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
        public string NomeEmpresa {
            get {
                return this.nomeEmpresaField;
            }
            set {
                this.nomeEmpresaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoEstadual {
            get {
                return this.inscricaoEstadualField;
            }
            set {
                this.inscricaoEstadualField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio {
        
        private string numeroBancoField;
        
        private string agenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string digitoAgenciaContaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroBanco {
            get {
                return this.numeroBancoField;
            }
            set {
                this.numeroBancoField = value;
            }
        }
        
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
    public partial class BeltaroEnviarPagamentosEnvioTituloNotaFiscal {
        
        private string tipoCnpjCpfField;
        
        private string cnpjCpfField;
        
        private string serieNFField;
        
        private string numeroNFField;
        
        private decimal valorField;
        
        private bool valorFieldSpecified;
        
        private string dataEmissaoField;
        
        private string chaveDanfeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoCnpjCpf {
            get {
                return this.tipoCnpjCpfField;
            }
            set {
                this.tipoCnpjCpfField = value;
            }
        }
        
        /// <remarks/>
        public string CnpjCpf {
            get {
                return this.cnpjCpfField;
            }
            set {
                this.cnpjCpfField = value;
            }
        }
        
        /// <remarks/>
        public string SerieNF {
            get {
                return this.serieNFField;
            }
            set {
                this.serieNFField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroNF {
            get {
                return this.numeroNFField;
            }
            set {
                this.numeroNFField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorSpecified {
            get {
                return this.valorFieldSpecified;
            }
            set {
                this.valorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string DataEmissao {
            get {
                return this.dataEmissaoField;
            }
            set {
                this.dataEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public string ChaveDanfe {
            get {
                return this.chaveDanfeField;
            }
            set {
                this.chaveDanfeField = value;
            }
        }
    }
    }
