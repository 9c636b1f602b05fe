namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroEnviarPagamentosEnvioEmpresaConvenio {
        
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
}
