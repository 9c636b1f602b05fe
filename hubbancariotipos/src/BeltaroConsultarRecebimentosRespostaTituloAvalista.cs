using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloAvalista {
        
        private string tipoInscricaoField;
        
        private string numeroCPFCGCField;
        
        private string nomeField;
        
        private BeltaroConsultarRecebimentosRespostaTituloAvalistaContaBancaria contaBancariaField;
        
        private BeltaroConsultarRecebimentosRespostaTituloAvalistaEndereco enderecoField;
        
        private string telefoneField;
        
        private string eMailField;
        
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        public string NumeroCPFCGC {
            get {
                return this.numeroCPFCGCField;
            }
            set {
                this.numeroCPFCGCField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public BeltaroConsultarRecebimentosRespostaTituloAvalistaContaBancaria ContaBancaria {
            get {
                return this.contaBancariaField;
            }
            set {
                this.contaBancariaField = value;
            }
        }
        
        public BeltaroConsultarRecebimentosRespostaTituloAvalistaEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
    }

}
