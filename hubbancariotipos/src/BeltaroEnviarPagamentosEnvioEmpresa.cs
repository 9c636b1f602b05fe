namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroEnviarPagamentosEnvioEmpresa {
        
        private string codigoConvenioField;
        
        private BeltaroEnviarPagamentosEnvioEmpresaConvenio convenioField;
        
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
        public BeltaroEnviarPagamentosEnvioEmpresaConvenio Convenio {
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
}
