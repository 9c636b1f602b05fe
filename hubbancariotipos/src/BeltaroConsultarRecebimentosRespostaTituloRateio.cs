using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloRateio {
        
        private string nossoNumeroField;
        
        private string codigoCalculoRateioField;
        
        private BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario[] beneficiariosField;
        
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
        public BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario[] Beneficiarios {
            get {
                return this.beneficiariosField;
            }
            set {
                this.beneficiariosField = value;
            }
        }
    }

}
