namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class BeltaroEnviarPagamentosEnvio {
        
        private string dataMovimentoField;
        
        private string dominioField;
        
        private BeltaroEnviarPagamentosEnvioEmpresa empresaField;
        
        private string layoutField;
        
        private string horaGeracaoField;
        
        private string numeroArquivoField;
        
        private string nomeArquivoField;
        
        private string textoMensagemField;
        
        private string ocorrenciaField;
        
        private string textoOcorrenciaField;
        
        private BeltaroEnviarPagamentosEnvioOcorrencia[] ocorrenciasField;
        
        private BeltaroEnviarPagamentosEnvioComplemento[] complementosField;
        
        private BeltaroEnviarPagamentosEnvioTitulo[] titulosField;
        
        /// <remarks/>
        public string DataMovimento {
            get {
                return this.dataMovimentoField;
            }
            set {
                this.dataMovimentoField = value;
            }
        }
        
        /// <remarks/>
        public string Dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarPagamentosEnvioEmpresa Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        /// <remarks/>
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        /// <remarks/>
        public string HoraGeracao {
            get {
                return this.horaGeracaoField;
            }
            set {
                this.horaGeracaoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroArquivo {
            get {
                return this.numeroArquivoField;
            }
            set {
                this.numeroArquivoField = value;
            }
        }
        
        /// <remarks/>
        public string NomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                this.nomeArquivoField = value;
            }
        }
        
        /// <remarks/>
        public string TextoMensagem {
            get {
                return this.textoMensagemField;
            }
            set {
                this.textoMensagemField = value;
            }
        }
        
        /// <remarks/>
        public string Ocorrencia {
            get {
                return this.ocorrenciaField;
            }
            set {
                this.ocorrenciaField = value;
            }
        }
        
        /// <remarks/>
        public string TextoOcorrencia {
            get {
                return this.textoOcorrenciaField;
            }
            set {
                this.textoOcorrenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioOcorrencia[] Ocorrencias {
            get {
                return this.ocorrenciasField;
            }
            set {
                this.ocorrenciasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Titulo", IsNullable=false)]
        public BeltaroEnviarPagamentosEnvioTitulo[] Titulos {
            get {
                return this.titulosField;
            }
            set {
                this.titulosField = value;
            }
        }
    }
}
