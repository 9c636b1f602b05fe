using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria {
        
        private string carteiraField;
        
        private string codigoAgenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string nomeClienteField;
        
        private string digitoAgenciaContaField;
        
        public string Carteira {
            get {
                return this.carteiraField;
            }
            set {
                this.carteiraField = value;
            }
        }
        
        public string CodigoAgencia {
            get {
                return this.codigoAgenciaField;
            }
            set {
                this.codigoAgenciaField = value;
            }
        }
        
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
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
        
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        public string NomeCliente {
            get {
                return this.nomeClienteField;
            }
            set {
                this.nomeClienteField = value;
            }
        }
        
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
