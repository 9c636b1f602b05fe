namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroEnviarRecebimentosEnvio {
        
        private string dominioField;
        
        private string layoutArquivoField;
        
        private string numeroArquivoField;
        
        private string nomeArquivoField;
        
        private string dataArquivoField;
        
        private string horaArquivoField;
        
        private string codigoUsuarioField;
        
        private string dataCreditoField;
        
        private string dataCreditoRetornoField;
        
        private string numeroAvisoField;
        
        private string codModeloBoletoField;
        
        private BeltaroEnviarRecebimentosEnvioCedente cedenteField;
        
        private BeltaroEnviarRecebimentosEnvioComplemento[] complementosField;
        
        private BeltaroEnviarRecebimentosEnvioTitulo[] titulosField;
        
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
        public string LayoutArquivo {
            get {
                return this.layoutArquivoField;
            }
            set {
                this.layoutArquivoField = value;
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
        public string DataArquivo {
            get {
                return this.dataArquivoField;
            }
            set {
                this.dataArquivoField = value;
            }
        }
        
        /// <remarks/>
        public string HoraArquivo {
            get {
                return this.horaArquivoField;
            }
            set {
                this.horaArquivoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoUsuario {
            get {
                return this.codigoUsuarioField;
            }
            set {
                this.codigoUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public string DataCredito {
            get {
                return this.dataCreditoField;
            }
            set {
                this.dataCreditoField = value;
            }
        }
        
        /// <remarks/>
        public string DataCreditoRetorno {
            get {
                return this.dataCreditoRetornoField;
            }
            set {
                this.dataCreditoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroAviso {
            get {
                return this.numeroAvisoField;
            }
            set {
                this.numeroAvisoField = value;
            }
        }
        
        /// <remarks/>
        public string CodModeloBoleto {
            get {
                return this.codModeloBoletoField;
            }
            set {
                this.codModeloBoletoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarRecebimentosEnvioCedente Cedente {
            get {
                return this.cedenteField;
            }
            set {
                this.cedenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroEnviarRecebimentosEnvioComplemento[] Complementos {
            get {
                return this.complementosField;
            }
            set {
                this.complementosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Titulo", IsNullable=false)]
        public BeltaroEnviarRecebimentosEnvioTitulo[] Titulos {
            get {
                return this.titulosField;
            }
            set {
                this.titulosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroEnviarRecebimentosEnvioCedente {
        
        private string tipoInscricaoField;
        
        private string numeroCPFCGCField;
        
        private string nomeCedenteField;
        
        private string codigoConvenioField;
        
        private string codigoConvenioLiderField;
        
        private string codigoCedenteField;
        
        private string numeroContratoField;
        
        private string variacaoCarteiraField;
        
        private BeltaroEnviarRecebimentosEnvioCedenteBanco bancoField;
        
        private BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria contaBancariaField;
        
        /// <remarks/>
        public string TipoInscricao {
            get {
                return this.tipoInscricaoField;
            }
            set {
                this.tipoInscricaoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroCPFCGC {
            get {
                return this.numeroCPFCGCField;
            }
            set {
                this.numeroCPFCGCField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCedente {
            get {
                return this.nomeCedenteField;
            }
            set {
                this.nomeCedenteField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoConvenio {
            get {
                return this.codigoConvenioField;
            }
            set {
                this.codigoConvenioField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoConvenioLider {
            get {
                return this.codigoConvenioLiderField;
            }
            set {
                this.codigoConvenioLiderField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCedente {
            get {
                return this.codigoCedenteField;
            }
            set {
                this.codigoCedenteField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroContrato {
            get {
                return this.numeroContratoField;
            }
            set {
                this.numeroContratoField = value;
            }
        }
        
        /// <remarks/>
        public string VariacaoCarteira {
            get {
                return this.variacaoCarteiraField;
            }
            set {
                this.variacaoCarteiraField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarRecebimentosEnvioCedenteBanco Banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria ContaBancaria {
            get {
                return this.contaBancariaField;
            }
            set {
                this.contaBancariaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroEnviarRecebimentosEnvioCedenteBanco {
        
        private string codigoField;
        
        private string nomeField;
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroEnviarRecebimentosEnvioComplemento {
        
        private string nomeField;
        
        private string valorField;
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
}
