namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroEnviarPagamentosResposta {
        
        private string statusField;
        
        private byte[] arquivoField;
        
        private string[] listaMensagemRetornoField;
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Mensagem", IsNullable=false)]
        public string[] ListaMensagemRetorno {
            get {
                return this.listaMensagemRetornoField;
            }
            set {
                this.listaMensagemRetornoField = value;
            }
        }
    }
}
