using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario {
        
        private string tipoInscricaoField;
        
        private string numeroCPFCGCField;
        
        private string nomeField;
        
        private BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioEndereco enderecoField;
        
        private string eMailField;
        
        private BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria[] contasBancariasField;
        
        private string parcelaField;
        
        private string quantDiasCreditoField;
        
        private string dataCreditoRateioField;
        
        private string motivoOcorrenciaRateioField;
        
        private decimal valorEncargosField;
        
        private bool valorEncargosFieldSpecified;
        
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
        
        public BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContaBancaria", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria[] ContasBancarias {
            get {
                return this.contasBancariasField;
            }
            set {
                this.contasBancariasField = value;
            }
        }
        
        public string Parcela {
            get {
                return this.parcelaField;
            }
            set {
                this.parcelaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QuantDiasCredito {
            get {
                return this.quantDiasCreditoField;
            }
            set {
                this.quantDiasCreditoField = value;
            }
        }
        
        public string DataCreditoRateio {
            get {
                return this.dataCreditoRateioField;
            }
            set {
                this.dataCreditoRateioField = value;
            }
        }
        
        public string MotivoOcorrenciaRateio {
            get {
                return this.motivoOcorrenciaRateioField;
            }
            set {
                this.motivoOcorrenciaRateioField = value;
            }
        }
        
        public decimal ValorEncargos {
            get {
                return this.valorEncargosField;
            }
            set {
                this.valorEncargosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorEncargosSpecified {
            get {
                return this.valorEncargosFieldSpecified;
            }
            set {
                this.valorEncargosFieldSpecified = value;
            }
        }
    }

}
