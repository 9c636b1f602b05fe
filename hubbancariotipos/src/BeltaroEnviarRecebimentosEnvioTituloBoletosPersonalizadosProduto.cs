namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BeltaroEnviarRecebimentosEnvioTituloBoletosPersonalizadosProduto {
        
        private string quantidadeField;
        
        private string discriminacaoField;
        
        private decimal precoUnitarioField;
        
        private bool precoUnitarioFieldSpecified;
        
        private decimal precoTotalField;
        
        private bool precoTotalFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public string Discriminacao {
            get {
                return this.discriminacaoField;
            }
            set {
                this.discriminacaoField = value;
            }
        }
        
        public decimal PrecoUnitario {
            get {
                return this.precoUnitarioField;
            }
            set {
                this.precoUnitarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrecoUnitarioSpecified {
            get {
                return this.precoUnitarioFieldSpecified;
            }
            set {
                this.precoUnitarioFieldSpecified = value;
            }
        }
        
        public decimal PrecoTotal {
            get {
                return this.precoTotalField;
            }
            set {
                this.precoTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrecoTotalSpecified {
            get {
                return this.precoTotalFieldSpecified;
            }
            set {
                this.precoTotalFieldSpecified = value;
            }
        }
    }
}
