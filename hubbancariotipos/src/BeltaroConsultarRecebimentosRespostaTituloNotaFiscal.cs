namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroConsultarRecebimentosRespostaTituloNotaFiscal {
        
        private string tipoCnpjCpfField;
        
        private string cnpjCpfField;
        
        private string serieNFField;
        
        private string numeroNFField;
        
        private decimal valorField;
        
        private bool valorFieldSpecified;
        
        private string dataEmissaoField;
        
        private string chaveDanfeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoCnpjCpf {
            get {
                return this.tipoCnpjCpfField;
            }
            set {
                this.tipoCnpjCpfField = value;
            }
        }
        
        /// <remarks/>
        public string CnpjCpf {
            get {
                return this.cnpjCpfField;
            }
            set {
                this.cnpjCpfField = value;
            }
        }
        
        /// <remarks/>
        public string SerieNF {
            get {
                return this.serieNFField;
            }
            set {
                this.serieNFField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroNF {
            get {
                return this.numeroNFField;
            }
            set {
                this.numeroNFField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorSpecified {
            get {
                return this.valorFieldSpecified;
            }
            set {
                this.valorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string DataEmissao {
            get {
                return this.dataEmissaoField;
            }
            set {
                this.dataEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public string ChaveDanfe {
            get {
                return this.chaveDanfeField;
            }
            set {
                this.chaveDanfeField = value;
            }
        }
    }
}
