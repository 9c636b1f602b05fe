using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria {
        
        private BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco bancoField;
        
        private string codigoAgenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string nomeClienteField;
        
        private string digitoAgenciaContaField;
        
        private string tipoValorField;
        
        private decimal valorOuPercentualRateioField;
        
        private bool valorOuPercentualRateioFieldSpecified;
        
        public BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco Banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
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
        
        public string TipoValor {
            get {
                return this.tipoValorField;
            }
            set {
                this.tipoValorField = value;
            }
        }
        
        public decimal ValorOuPercentualRateio {
            get {
                return this.valorOuPercentualRateioField;
            }
            set {
                this.valorOuPercentualRateioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOuPercentualRateioSpecified {
            get {
                return this.valorOuPercentualRateioFieldSpecified;
            }
            set {
                this.valorOuPercentualRateioFieldSpecified = value;
            }
        }
    }

}
