using System;

namespace hubbancariotipos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloDesconto {
        
        private string dataDescontoField;
        
        private string tipoDescontoField;
        
        private decimal valorDescontoField;
        
        private bool valorDescontoFieldSpecified;
        
        private decimal percentualDescontoField;
        
        private bool percentualDescontoFieldSpecified;
        
        private decimal valorJurosDescontoField;
        
        private bool valorJurosDescontoFieldSpecified;
        
        public string DataDesconto {
            get {
                return this.dataDescontoField;
            }
            set {
                this.dataDescontoField = value;
            }
        }
        
        public string TipoDesconto {
            get {
                return this.tipoDescontoField;
            }
            set {
                this.tipoDescontoField = value;
            }
        }
        
        public decimal ValorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDescontoSpecified {
            get {
                return this.valorDescontoFieldSpecified;
            }
            set {
                this.valorDescontoFieldSpecified = value;
            }
        }
        
        public decimal PercentualDesconto {
            get {
                return this.percentualDescontoField;
            }
            set {
                this.percentualDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentualDescontoSpecified {
            get {
                return this.percentualDescontoFieldSpecified;
            }
            set {
                this.percentualDescontoFieldSpecified = value;
            }
        }
        
        public decimal ValorJurosDesconto {
            get {
                return this.valorJurosDescontoField;
            }
            set {
                this.valorJurosDescontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorJurosDescontoSpecified {
            get {
                return this.valorJurosDescontoFieldSpecified;
            }
            set {
                this.valorJurosDescontoFieldSpecified = value;
            }
        }
    }
}
