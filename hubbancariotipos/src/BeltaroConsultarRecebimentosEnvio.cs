namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarRecebimentosEnvio {
        
        private string numeroBancoField;
        
        private string layoutField;
        
        private string nomeArquivoField;
        
        private byte[] arquivoField;
        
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
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        /// <remarks/>
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                this.nomeArquivoField = value;
            }
        }
        
        /// <remarks/>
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
}
