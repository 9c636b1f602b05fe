namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BeltaroEnviarRecebimentosEnvioTituloRateio {
        
        private string nossoNumeroField;
        
        private string codigoCalculoRateioField;
        
        private BeltaroEnviarRecebimentosEnvioTituloRateioBeneficiario[] beneficiariosField;
        
        public string NossoNumero {
            get {
                return this.nossoNumeroField;
            }
            set {
                this.nossoNumeroField = value;
            }
        }
        
        public string CodigoCalculoRateio {
            get {
                return this.codigoCalculoRateioField;
            }
            set {
                this.codigoCalculoRateioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Beneficiario", IsNullable=false)]
        public BeltaroEnviarRecebimentosEnvioTituloRateioBeneficiario[] Beneficiarios {
            get {
                return this.beneficiariosField;
            }
            set {
                this.beneficiariosField = value;
            }
        }
    }
}
