namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BeltaroEnviarRecebimentosEnvioTituloBoletosPersonalizados {
        
        private string codModeloBoletoField;
        
        private string nroFaturaField;
        
        private string clienteCompetenciaField;
        
        private string inscricaoMunicipalField;
        
        private string pracaPagamentoField;
        
        private string inscricaoEstadualMuniciapalField;
        
        private string nroNotaField;
        
        private decimal valorNotaField;
        
        private bool valorNotaFieldSpecified;
        
        private BeltaroEnviarRecebimentosEnvioTituloBoletosPersonalizadosProduto[] produtosField;
        
        public string CodModeloBoleto {
            get {
                return this.codModeloBoletoField;
            }
            set {
                this.codModeloBoletoField = value;
            }
        }
        
        public string NroFatura {
            get {
                return this.nroFaturaField;
            }
            set {
                this.nroFaturaField = value;
            }
        }
        
        public string ClienteCompetencia {
            get {
                return this.clienteCompetenciaField;
            }
            set {
                this.clienteCompetenciaField = value;
            }
        }
        
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
        
        public string PracaPagamento {
            get {
                return this.pracaPagamentoField;
            }
            set {
                this.pracaPagamentoField = value;
            }
        }
        
        public string InscricaoEstadualMuniciapal {
            get {
                return this.inscricaoEstadualMuniciapalField;
            }
            set {
                this.inscricaoEstadualMuniciapalField = value;
            }
        }
        
        public string NroNota {
            get {
                return this.nroNotaField;
            }
            set {
                this.nroNotaField = value;
            }
        }
        
        public decimal ValorNota {
            get {
                return this.valorNotaField;
            }
            set {
                this.valorNotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorNotaSpecified {
            get {
                return this.valorNotaFieldSpecified;
            }
            set {
                this.valorNotaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Produto", IsNullable=false)]
        public BeltaroEnviarRecebimentosEnvioTituloBoletosPersonalizadosProduto[] Produtos {
            get {
                return this.produtosField;
            }
            set {
                this.produtosField = value;
            }
        }
    }
}
