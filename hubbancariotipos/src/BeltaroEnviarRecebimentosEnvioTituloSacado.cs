namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BeltaroEnviarRecebimentosEnvioTituloSacado {
        
        private string tipoInscricaoField;
        
        private string numeroCPFCGCField;
        
        private string nomeField;
        
        private BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco enderecoField;
        
        private string telefoneField;
        
        private string eMailField;
        
        private string tipoMensagemSMSField;
        
        private string[] grupoEmailsField;
        
        private BeltaroEnviarRecebimentosEnvioTituloSacadoContaBancaria contaBancariaField;
        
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
        
        public BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco Endereco {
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
        
        public string TipoMensagemSMS {
            get {
                return this.tipoMensagemSMSField;
            }
            set {
                this.tipoMensagemSMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Email", IsNullable=false)]
        public string[] GrupoEmails {
            get {
                return this.grupoEmailsField;
            }
            set {
                this.grupoEmailsField = value;
            }
        }
        
        public BeltaroEnviarRecebimentosEnvioTituloSacadoContaBancaria ContaBancaria {
            get {
                return this.contaBancariaField;
            }
            set {
                this.contaBancariaField = value;
            }
        }
    }
}
