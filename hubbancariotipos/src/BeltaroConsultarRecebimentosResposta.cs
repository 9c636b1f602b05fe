namespace hubbancariotipos {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BeltaroConsultarRecebimentosResposta {
        
        private string statusField;
        
        private string[] listaMensagemRetornoField;
        
        private string dominioField;
        
        private string layoutArquivoField;
        
        private string numeroArquivoField;
        
        private string dataArquivoField;
        
        private string horaArquivoField;
        
        private string dataCreditoRetornoField;
        
        private string numeroAvisoField;
        
        private string tipoMovimentoField;
        
        private string codigoUsuarioField;
        
        private BeltaroConsultarRecebimentosRespostaCedente cedenteField;
        
        private BeltaroConsultarRecebimentosRespostaOcorrencia[] ocorrenciasField;
        
        private BeltaroConsultarRecebimentosRespostaTitulo[] titulosField;
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Mensagem", IsNullable=false)]
        public string[] ListaMensagemRetorno {
            get {
                return this.listaMensagemRetornoField;
            }
            set {
                this.listaMensagemRetornoField = value;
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
        public string TipoMovimento {
            get {
                return this.tipoMovimentoField;
            }
            set {
                this.tipoMovimentoField = value;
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
        public BeltaroConsultarRecebimentosRespostaCedente Cedente {
            get {
                return this.cedenteField;
            }
            set {
                this.cedenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaOcorrencia[] Ocorrencias {
            get {
                return this.ocorrenciasField;
            }
            set {
                this.ocorrenciasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Titulo", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTitulo[] Titulos {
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
    public partial class BeltaroConsultarRecebimentosRespostaCedente {
        
        private string tipoInscricaoField;
        
        private string numeroCPFCGCField;
        
        private string nomeCedenteField;
        
        private string codigoConvenioField;
        
        private string codigoConvenioLiderField;
        
        private string codigoCedenteField;
        
        private string numeroContratoField;
        
        private string variacaoCarteiraField;
        
        private BeltaroConsultarRecebimentosRespostaCedenteBanco bancoField;
        
        private BeltaroConsultarRecebimentosRespostaCedenteContaBancaria contaBancariaField;
        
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
        public BeltaroConsultarRecebimentosRespostaCedenteBanco Banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
            }
        }
        
        /// <remarks/>
        public BeltaroConsultarRecebimentosRespostaCedenteContaBancaria ContaBancaria {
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
    public partial class BeltaroConsultarRecebimentosRespostaCedenteBanco {
        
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
    public partial class BeltaroConsultarRecebimentosRespostaCedenteContaBancaria {
        
        private string carteiraField;
        
        private string codigoAgenciaField;
        
        private string digitoAgenciaField;
        
        private string numeroContaField;
        
        private string digitoContaField;
        
        private string nomeClienteField;
        
        private string digitoAgenciaContaField;
        
        /// <remarks/>
        public string Carteira {
            get {
                return this.carteiraField;
            }
            set {
                this.carteiraField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoAgencia {
            get {
                return this.codigoAgenciaField;
            }
            set {
                this.codigoAgenciaField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoAgencia {
            get {
                return this.digitoAgenciaField;
            }
            set {
                this.digitoAgenciaField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroConta {
            get {
                return this.numeroContaField;
            }
            set {
                this.numeroContaField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoConta {
            get {
                return this.digitoContaField;
            }
            set {
                this.digitoContaField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCliente {
            get {
                return this.nomeClienteField;
            }
            set {
                this.nomeClienteField = value;
            }
        }
        
        /// <remarks/>
        public string DigitoAgenciaConta {
            get {
                return this.digitoAgenciaContaField;
            }
            set {
                this.digitoAgenciaContaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaOcorrencia {
        
        private string codigoField;
        
        private string descricaoField;
        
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
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloCedenteEndereco {
        
        private string ruaField;
        
        private string numeroField;
        
        private string complementoField;
        
        private string bairroField;
        
        private string cidadeField;
        
        private string estadoField;
        
        private string cEPField;
        
        /// <remarks/>
        public string Rua {
            get {
                return this.ruaField;
            }
            set {
                this.ruaField = value;
            }
        }
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        /// <remarks/>
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        /// <remarks/>
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BeltaroConsultarRecebimentosRespostaTituloAvalistaEndereco {
        
        private string ruaField;
        
        private string numeroField;
        
        private string complementoField;
        
        private string bairroField;
        
        private string cidadeField;
        
        private string estadoField;
        
        private string cEPField;
        
        /// <remarks/>
        public string Rua {
            get {
                return this.ruaField;
            }
            set {
                this.ruaField = value;
            }
        }
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        /// <remarks/>
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        /// <remarks/>
        public string Cidade {
            get {
                return this.cidadeField;
            }
            set {
                this.cidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
            }
        }
    }
}
