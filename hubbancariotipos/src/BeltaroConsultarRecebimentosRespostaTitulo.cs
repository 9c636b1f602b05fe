using System;
using System.Xml.Serialization;

namespace hubbancariotipos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroConsultarRecebimentosRespostaTitulo
    {

        private string tipoRegistroServicoField;

        private BeltaroConsultarRecebimentosRespostaTituloCedente cedenteField;

        private string codInstrucao1Field;

        private string qtdeDias1Field;

        private string dataInstrucao1Field;

        private string codInstrucao2Field;

        private string qtdeDias2Field;

        private string dataInstrucao2Field;

        private string codInstrucao3Field;

        private string qtdeDias3Field;

        private string dataInstrucao3Field;

        private string codInstrucaoAlegacaoField;

        private string dataOcorrenciaPagadorField;

        private decimal valorOcorrenciaPagadorField;

        private bool valorOcorrenciaPagadorFieldSpecified;

        private string diasProtestoField;

        private string seuNumeroCompletoField;

        private string nomeAvalistaField;

        private string tipoOcorrenciaField;

        private string ocorrenciaOriginalField;

        private string descricaoOcorrenciaOriginalField;

        private string motivoRejeicaoComandoField;

        private string descricaoMotivoRejeicaoComandoField;

        private string localPagamentoField;

        private string emissaoBoletoField;

        private string distribuicaoBoletoField;

        private string mensagemBoletoField;

        private string numeroControleParticipanteField;

        private string condicaoEmissaoPapeletaCobrancaField;

        private string identEmiteBoletoDebAutomField;

        private string enderecamentoAvisoDebitoAutomaticoField;

        private BeltaroConsultarRecebimentosRespostaTituloSacado sacadoField;

        private BeltaroConsultarRecebimentosRespostaTituloAvalista avalistaField;

        private string seuNumeroField;

        private string nossoNumeroField;

        private string digitoVerificadorNossoNumeroField;

        private string codigoBarrasField;

        private string linhaDigitavelField;

        private string numeroDocumentoField;

        private string codigoUsuarioField;

        private string codMoedaField;

        private decimal qtdeMoedaField;

        private bool qtdeMoedaFieldSpecified;

        private string tipoMoedaField;

        private string cotacaoMoedaField;

        private string carteiraField;

        private string tipoCobrancaField;

        private string aceiteDocumentoField;

        private string especieDocumentoField;

        private string descricaoEspecieDocumentoField;

        private string bancoCobradorField;

        private string bancoCorrespField;

        private string nossoNumeroCorrespField;

        private string dVNossoNumeroCorrespField;

        private string agenciaCobradoraField;

        private string dACAgenciaCobradoraField;

        private string bancoChequeField;

        private string nroCartorioField;

        private string nroProtocoloField;

        private string dataProcessamentoField;

        private string dataDocumentoField;

        private string dataVencimentoField;

        private string ajusteVencimentoField;

        private string ajusteEmissaoField;

        private string dataLimitePagamentoField;

        private string tipoFormaPagamentoField;

        private string indPagamentoParcialField;

        private string quantidadePagamentoParcialField;

        private string quantidadeParcelasField;

        private string tipoAutorizacaoRecebimentoField;

        private string tipoValorPercentualRecebimentoField;

        private decimal valorMinimoRecebimentoField;

        private bool valorMinimoRecebimentoFieldSpecified;

        private decimal valorMaximoRecebimentoField;

        private bool valorMaximoRecebimentoFieldSpecified;

        private string dataOcorrenciaField;

        private string dataCreditoField;

        private string dataAbatimentoField;

        private string dataMoraJurosField;

        private string qtdeDiasJurosField;

        private string qtdeDiasDispensaJurosField;

        private string tipoJurosField;

        private string percJurosField;

        private string dataProtestoField;

        private string codigoNegativacaoProtestoField;

        private string prazoNegativacaoProtestoField;

        private string dataBaixaField;

        private string codigoBaixaField;

        private string prazoBaixaField;

        private string codRegistroOpcionalField;

        private decimal valorDocumentoField;

        private bool valorDocumentoFieldSpecified;

        private decimal valorChequeField;

        private bool valorChequeFieldSpecified;

        private string movitoDevolucaoChequeField;

        private decimal valorDespesaCobrancaField;

        private bool valorDespesaCobrancaFieldSpecified;

        private decimal valorAbatimentoField;

        private bool valorAbatimentoFieldSpecified;

        private decimal valorBonificacaoDiaField;

        private bool valorBonificacaoDiaFieldSpecified;

        private string identPrazoBonificacaoField;

        private string percBonificacaoField;

        private string dataLimiteBonificacaoField;

        private decimal valorMoraJurosField;

        private bool valorMoraJurosFieldSpecified;

        private decimal valorIOFField;

        private bool valorIOFFieldSpecified;

        private decimal valorIOCField;

        private bool valorIOCFieldSpecified;

        private decimal valorOutrasDespesasField;

        private bool valorOutrasDespesasFieldSpecified;

        private decimal valorOutrosCreditosField;

        private bool valorOutrosCreditosFieldSpecified;

        private decimal valorLiquidoField;

        private bool valorLiquidoFieldSpecified;

        private decimal valorPagoField;

        private bool valorPagoFieldSpecified;

        private BeltaroConsultarRecebimentosRespostaTituloDesconto[] descontosField;

        private BeltaroConsultarRecebimentosRespostaTituloInstrucao[] instrucoesField;

        private BeltaroConsultarRecebimentosRespostaTituloRateio rateioField;

        private string multaField;

        private string descricaoCodMultaField;

        private decimal percMultaField;

        private bool percMultaFieldSpecified;

        private decimal valorMultaField;

        private bool valorMultaFieldSpecified;

        private string dataMultaField;

        private string qtdeDiasMultaField;

        private string qtdeDiasDispensaMultaField;

        private string boletoDDAField;

        private BeltaroConsultarRecebimentosRespostaTituloBoletosPersonalizados boletosPersonalizadosField;

        private string[] mensagensField;

        private BeltaroConsultarRecebimentosRespostaTituloNotaFiscal[] notasFiscaisField;

        private BeltaroConsultarRecebimentosRespostaTituloOcorrencia[] ocorrenciasField;

        private BeltaroConsultarRecebimentosRespostaTituloRejeicao[] rejeicoesField;

        private BeltaroConsultarRecebimentosRespostaTituloComplemento[] complementosField;

        public string TipoRegistroServico
        {
            get
            {
                return this.tipoRegistroServicoField;
            }
            set
            {
                this.tipoRegistroServicoField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloCedente Cedente
        {
            get
            {
                return this.cedenteField;
            }
            set
            {
                this.cedenteField = value;
            }
        }

        public string CodInstrucao1
        {
            get
            {
                return this.codInstrucao1Field;
            }
            set
            {
                this.codInstrucao1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeDias1
        {
            get
            {
                return this.qtdeDias1Field;
            }
            set
            {
                this.qtdeDias1Field = value;
            }
        }

        public string DataInstrucao1
        {
            get
            {
                return this.dataInstrucao1Field;
            }
            set
            {
                this.dataInstrucao1Field = value;
            }
        }

        public string CodInstrucao2
        {
            get
            {
                return this.codInstrucao2Field;
            }
            set
            {
                this.codInstrucao2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeDias2
        {
            get
            {
                return this.qtdeDias2Field;
            }
            set
            {
                this.qtdeDias2Field = value;
            }
        }

        public string DataInstrucao2
        {
            get
            {
                return this.dataInstrucao2Field;
            }
            set
            {
                this.dataInstrucao2Field = value;
            }
        }

        public string CodInstrucao3
        {
            get
            {
                return this.codInstrucao3Field;
            }
            set
            {
                this.codInstrucao3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QtdeDias3
        {
            get
            {
                return this.qtdeDias3Field;
            }
            set
            {
                this.qtdeDias3Field = value;
            }
        }

        public string DataInstrucao3
        {
            get
            {
                return this.dataInstrucao3Field;
            }
            set
            {
                this.dataInstrucao3Field = value;
            }
        }

        public string CodInstrucaoAlegacao
        {
            get
            {
                return this.codInstrucaoAlegacaoField;
            }
            set
            {
                this.codInstrucaoAlegacaoField = value;
            }
        }

        public string DataOcorrenciaPagador
        {
            get
            {
                return this.dataOcorrenciaPagadorField;
            }
            set
            {
                this.dataOcorrenciaPagadorField = value;
            }
        }

        public decimal ValorOcorrenciaPagador
        {
            get
            {
                return this.valorOcorrenciaPagadorField;
            }
            set
            {
                this.valorOcorrenciaPagadorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOcorrenciaPagadorSpecified
        {
            get
            {
                return this.valorOcorrenciaPagadorFieldSpecified;
            }
            set
            {
                this.valorOcorrenciaPagadorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DiasProtesto
        {
            get
            {
                return this.diasProtestoField;
            }
            set
            {
                this.diasProtestoField = value;
            }
        }

        public string SeuNumeroCompleto
        {
            get
            {
                return this.seuNumeroCompletoField;
            }
            set
            {
                this.seuNumeroCompletoField = value;
            }
        }

        public string NomeAvalista
        {
            get
            {
                return this.nomeAvalistaField;
            }
            set
            {
                this.nomeAvalistaField = value;
            }
        }

        public string TipoOcorrencia
        {
            get
            {
                return this.tipoOcorrenciaField;
            }
            set
            {
                this.tipoOcorrenciaField = value;
            }
        }

        public string OcorrenciaOriginal
        {
            get
            {
                return this.ocorrenciaOriginalField;
            }
            set
            {
                this.ocorrenciaOriginalField = value;
            }
        }

        public string DescricaoOcorrenciaOriginal
        {
            get
            {
                return this.descricaoOcorrenciaOriginalField;
            }
            set
            {
                this.descricaoOcorrenciaOriginalField = value;
            }
        }

        public string MotivoRejeicaoComando
        {
            get
            {
                return this.motivoRejeicaoComandoField;
            }
            set
            {
                this.motivoRejeicaoComandoField = value;
            }
        }

        public string DescricaoMotivoRejeicaoComando
        {
            get
            {
                return this.descricaoMotivoRejeicaoComandoField;
            }
            set
            {
                this.descricaoMotivoRejeicaoComandoField = value;
            }
        }

        public string LocalPagamento
        {
            get
            {
                return this.localPagamentoField;
            }
            set
            {
                this.localPagamentoField = value;
            }
        }

        public string EmissaoBoleto
        {
            get
            {
                return this.emissaoBoletoField;
            }
            set
            {
                this.emissaoBoletoField = value;
            }
        }

        public string DistribuicaoBoleto
        {
            get
            {
                return this.distribuicaoBoletoField;
            }
            set
            {
                this.distribuicaoBoletoField = value;
            }
        }

        public string MensagemBoleto
        {
            get
            {
                return this.mensagemBoletoField;
            }
            set
            {
                this.mensagemBoletoField = value;
            }
        }

        public string NumeroControleParticipante
        {
            get
            {
                return this.numeroControleParticipanteField;
            }
            set
            {
                this.numeroControleParticipanteField = value;
            }
        }

        public string CondicaoEmissaoPapeletaCobranca
        {
            get
            {
                return this.condicaoEmissaoPapeletaCobrancaField;
            }
            set
            {
                this.condicaoEmissaoPapeletaCobrancaField = value;
            }
        }

        public string IdentEmiteBoletoDebAutom
        {
            get
            {
                return this.identEmiteBoletoDebAutomField;
            }
            set
            {
                this.identEmiteBoletoDebAutomField = value;
            }
        }

        public string EnderecamentoAvisoDebitoAutomatico
        {
            get
            {
                return this.enderecamentoAvisoDebitoAutomaticoField;
            }
            set
            {
                this.enderecamentoAvisoDebitoAutomaticoField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloSacado Sacado
        {
            get
            {
                return this.sacadoField;
            }
            set
            {
                this.sacadoField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloAvalista Avalista
        {
            get
            {
                return this.avalistaField;
            }
            set
            {
                this.avalistaField = value;
            }
        }

        public string SeuNumero
        {
            get
            {
                return this.seuNumeroField;
            }
            set
            {
                this.seuNumeroField = value;
            }
        }

        public string NossoNumero
        {
            get
            {
                return this.nossoNumeroField;
            }
            set
            {
                this.nossoNumeroField = value;
            }
        }

        public string DigitoVerificadorNossoNumero
        {
            get
            {
                return this.digitoVerificadorNossoNumeroField;
            }
            set
            {
                this.digitoVerificadorNossoNumeroField = value;
            }
        }

        public string CodigoBarras
        {
            get
            {
                return this.codigoBarrasField;
            }
            set
            {
                this.codigoBarrasField = value;
            }
        }

        public string LinhaDigitavel
        {
            get
            {
                return this.linhaDigitavelField;
            }
            set
            {
                this.linhaDigitavelField = value;
            }
        }

        public string NumeroDocumento
        {
            get
            {
                return this.numeroDocumentoField;
            }
            set
            {
                this.numeroDocumentoField = value;
            }
        }

        public string CodigoUsuario
        {
            get
            {
                return this.codigoUsuarioField;
            }
            set
            {
                this.codigoUsuarioField = value;
            }
        }

        public string CodMoeda
        {
            get
            {
                return this.codMoedaField;
            }
            set
            {
                this.codMoedaField = value;
            }
        }

        public decimal QtdeMoeda
        {
            get
            {
                return this.qtdeMoedaField;
            }
            set
            {
                this.qtdeMoedaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtdeMoedaSpecified
        {
            get
            {
                return this.qtdeMoedaFieldSpecified;
            }
            set
            {
                this.qtdeMoedaFieldSpecified = value;
            }
        }

        public string TipoMoeda
        {
            get
            {
                return this.tipoMoedaField;
            }
            set
            {
                this.tipoMoedaField = value;
            }
        }

        public string CotacaoMoeda
        {
            get
            {
                return this.cotacaoMoedaField;
            }
            set
            {
                this.cotacaoMoedaField = value;
            }
        }

        public string Carteira
        {
            get
            {
                return this.carteiraField;
            }
            set
            {
                this.carteiraField = value;
            }
        }

        public string TipoCobranca
        {
            get
            {
                return this.tipoCobrancaField;
            }
            set
            {
                this.tipoCobrancaField = value;
            }
        }

        public string AceiteDocumento
        {
            get
            {
                return this.aceiteDocumentoField;
            }
            set
            {
                this.aceiteDocumentoField = value;
            }
        }

        public string EspecieDocumento
        {
            get
            {
                return this.especieDocumentoField;
            }
            set
            {
                this.especieDocumentoField = value;
            }
        }

        public string DescricaoEspecieDocumento
        {
            get
            {
                return this.descricaoEspecieDocumentoField;
            }
            set
            {
                this.descricaoEspecieDocumentoField = value;
            }
        }

        public string BancoCobrador
        {
            get
            {
                return this.bancoCobradorField;
            }
            set
            {
                this.bancoCobradorField = value;
            }
        }

        public string BancoCorresp
        {
            get
            {
                return this.bancoCorrespField;
            }
            set
            {
                this.bancoCorrespField = value;
            }
        }

        public string NossoNumeroCorresp
        {
            get
            {
                return this.nossoNumeroCorrespField;
            }
            set
            {
                this.nossoNumeroCorrespField = value;
            }
        }

        public string DVNossoNumeroCorresp
        {
            get
            {
                return this.dVNossoNumeroCorrespField;
            }
            set
            {
                this.dVNossoNumeroCorrespField = value;
            }
        }

        public string AgenciaCobradora
        {
            get
            {
                return this.agenciaCobradoraField;
            }
            set
            {
                this.agenciaCobradoraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DACAgenciaCobradora
        {
            get
            {
                return this.dACAgenciaCobradoraField;
            }
            set
            {
                this.dACAgenciaCobradoraField = value;
            }
        }

        public string BancoCheque
        {
            get
            {
                return this.bancoChequeField;
            }
            set
            {
                this.bancoChequeField = value;
            }
        }

        public string NroCartorio
        {
            get
            {
                return this.nroCartorioField;
            }
            set
            {
                this.nroCartorioField = value;
            }
        }

        public string NroProtocolo
        {
            get
            {
                return this.nroProtocoloField;
            }
            set
            {
                this.nroProtocoloField = value;
            }
        }

        public string DataProcessamento
        {
            get
            {
                return this.dataProcessamentoField;
            }
            set
            {
                this.dataProcessamentoField = value;
            }
        }

        public string DataDocumento
        {
            get
            {
                return this.dataDocumentoField;
            }
            set
            {
                this.dataDocumentoField = value;
            }
        }

        public string DataVencimento
        {
            get
            {
                return this.dataVencimentoField;
            }
            set
            {
                this.dataVencimentoField = value;
            }
        }

        public string AjusteVencimento
        {
            get
            {
                return this.ajusteVencimentoField;
            }
            set
            {
                this.ajusteVencimentoField = value;
            }
        }

        public string AjusteEmissao
        {
            get
            {
                return this.ajusteEmissaoField;
            }
            set
            {
                this.ajusteEmissaoField = value;
            }
        }

        public string DataLimitePagamento
        {
            get
            {
                return this.dataLimitePagamentoField;
            }
            set
            {
                this.dataLimitePagamentoField = value;
            }
        }

        public string TipoFormaPagamento
        {
            get
            {
                return this.tipoFormaPagamentoField;
            }
            set
            {
                this.tipoFormaPagamentoField = value;
            }
        }

        public string IndPagamentoParcial
        {
            get
            {
                return this.indPagamentoParcialField;
            }
            set
            {
                this.indPagamentoParcialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QuantidadePagamentoParcial
        {
            get
            {
                return this.quantidadePagamentoParcialField;
            }
            set
            {
                this.quantidadePagamentoParcialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QuantidadeParcelas
        {
            get
            {
                return this.quantidadeParcelasField;
            }
            set
            {
                this.quantidadeParcelasField = value;
            }
        }

        public string TipoAutorizacaoRecebimento
        {
            get
            {
                return this.tipoAutorizacaoRecebimentoField;
            }
            set
            {
                this.tipoAutorizacaoRecebimentoField = value;
            }
        }

        public string TipoValorPercentualRecebimento
        {
            get
            {
                return this.tipoValorPercentualRecebimentoField;
            }
            set
            {
                this.tipoValorPercentualRecebimentoField = value;
            }
        }

        public decimal ValorMinimoRecebimento
        {
            get
            {
                return this.valorMinimoRecebimentoField;
            }
            set
            {
                this.valorMinimoRecebimentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMinimoRecebimentoSpecified
        {
            get
            {
                return this.valorMinimoRecebimentoFieldSpecified;
            }
            set
            {
                this.valorMinimoRecebimentoFieldSpecified = value;
            }
        }

        public decimal ValorMaximoRecebimento
        {
            get
            {
                return this.valorMaximoRecebimentoField;
            }
            set
            {
                this.valorMaximoRecebimentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMaximoRecebimentoSpecified
        {
            get
            {
                return this.valorMaximoRecebimentoFieldSpecified;
            }
            set
            {
                this.valorMaximoRecebimentoFieldSpecified = value;
            }
        }

        public string DataOcorrencia
        {
            get
            {
                return this.dataOcorrenciaField;
            }
            set
            {
                this.dataOcorrenciaField = value;
            }
        }

        public string DataCredito
        {
            get
            {
                return this.dataCreditoField;
            }
            set
            {
                this.dataCreditoField = value;
            }
        }

        public string DataAbatimento
        {
            get
            {
                return this.dataAbatimentoField;
            }
            set
            {
                this.dataAbatimentoField = value;
            }
        }

        public string DataMoraJuros
        {
            get
            {
                return this.dataMoraJurosField;
            }
            set
            {
                this.dataMoraJurosField = value;
            }
        }

        public string QtdeDiasJuros
        {
            get
            {
                return this.qtdeDiasJurosField;
            }
            set
            {
                this.qtdeDiasJurosField = value;
            }
        }

        public string QtdeDiasDispensaJuros
        {
            get
            {
                return this.qtdeDiasDispensaJurosField;
            }
            set
            {
                this.qtdeDiasDispensaJurosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TipoJuros
        {
            get
            {
                return this.tipoJurosField;
            }
            set
            {
                this.tipoJurosField = value;
            }
        }

        public string PercJuros
        {
            get
            {
                return this.percJurosField;
            }
            set
            {
                this.percJurosField = value;
            }
        }

        public string DataProtesto
        {
            get
            {
                return this.dataProtestoField;
            }
            set
            {
                this.dataProtestoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CodigoNegativacaoProtesto
        {
            get
            {
                return this.codigoNegativacaoProtestoField;
            }
            set
            {
                this.codigoNegativacaoProtestoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PrazoNegativacaoProtesto
        {
            get
            {
                return this.prazoNegativacaoProtestoField;
            }
            set
            {
                this.prazoNegativacaoProtestoField = value;
            }
        }

        public string DataBaixa
        {
            get
            {
                return this.dataBaixaField;
            }
            set
            {
                this.dataBaixaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CodigoBaixa
        {
            get
            {
                return this.codigoBaixaField;
            }
            set
            {
                this.codigoBaixaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PrazoBaixa
        {
            get
            {
                return this.prazoBaixaField;
            }
            set
            {
                this.prazoBaixaField = value;
            }
        }

        public string CodRegistroOpcional
        {
            get
            {
                return this.codRegistroOpcionalField;
            }
            set
            {
                this.codRegistroOpcionalField = value;
            }
        }

        public decimal ValorDocumento
        {
            get
            {
                return this.valorDocumentoField;
            }
            set
            {
                this.valorDocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDocumentoSpecified
        {
            get
            {
                return this.valorDocumentoFieldSpecified;
            }
            set
            {
                this.valorDocumentoFieldSpecified = value;
            }
        }

        public decimal ValorCheque
        {
            get
            {
                return this.valorChequeField;
            }
            set
            {
                this.valorChequeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorChequeSpecified
        {
            get
            {
                return this.valorChequeFieldSpecified;
            }
            set
            {
                this.valorChequeFieldSpecified = value;
            }
        }

        public string MovitoDevolucaoCheque
        {
            get
            {
                return this.movitoDevolucaoChequeField;
            }
            set
            {
                this.movitoDevolucaoChequeField = value;
            }
        }

        public decimal ValorDespesaCobranca
        {
            get
            {
                return this.valorDespesaCobrancaField;
            }
            set
            {
                this.valorDespesaCobrancaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDespesaCobrancaSpecified
        {
            get
            {
                return this.valorDespesaCobrancaFieldSpecified;
            }
            set
            {
                this.valorDespesaCobrancaFieldSpecified = value;
            }
        }

        public decimal ValorAbatimento
        {
            get
            {
                return this.valorAbatimentoField;
            }
            set
            {
                this.valorAbatimentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorAbatimentoSpecified
        {
            get
            {
                return this.valorAbatimentoFieldSpecified;
            }
            set
            {
                this.valorAbatimentoFieldSpecified = value;
            }
        }

        public decimal ValorBonificacaoDia
        {
            get
            {
                return this.valorBonificacaoDiaField;
            }
            set
            {
                this.valorBonificacaoDiaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorBonificacaoDiaSpecified
        {
            get
            {
                return this.valorBonificacaoDiaFieldSpecified;
            }
            set
            {
                this.valorBonificacaoDiaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdentPrazoBonificacao
        {
            get
            {
                return this.identPrazoBonificacaoField;
            }
            set
            {
                this.identPrazoBonificacaoField = value;
            }
        }

        public string PercBonificacao
        {
            get
            {
                return this.percBonificacaoField;
            }
            set
            {
                this.percBonificacaoField = value;
            }
        }

        public string DataLimiteBonificacao
        {
            get
            {
                return this.dataLimiteBonificacaoField;
            }
            set
            {
                this.dataLimiteBonificacaoField = value;
            }
        }

        public decimal ValorMoraJuros
        {
            get
            {
                return this.valorMoraJurosField;
            }
            set
            {
                this.valorMoraJurosField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMoraJurosSpecified
        {
            get
            {
                return this.valorMoraJurosFieldSpecified;
            }
            set
            {
                this.valorMoraJurosFieldSpecified = value;
            }
        }

        public decimal ValorIOF
        {
            get
            {
                return this.valorIOFField;
            }
            set
            {
                this.valorIOFField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIOFSpecified
        {
            get
            {
                return this.valorIOFFieldSpecified;
            }
            set
            {
                this.valorIOFFieldSpecified = value;
            }
        }

        public decimal ValorIOC
        {
            get
            {
                return this.valorIOCField;
            }
            set
            {
                this.valorIOCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIOCSpecified
        {
            get
            {
                return this.valorIOCFieldSpecified;
            }
            set
            {
                this.valorIOCFieldSpecified = value;
            }
        }

        public decimal ValorOutrasDespesas
        {
            get
            {
                return this.valorOutrasDespesasField;
            }
            set
            {
                this.valorOutrasDespesasField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrasDespesasSpecified
        {
            get
            {
                return this.valorOutrasDespesasFieldSpecified;
            }
            set
            {
                this.valorOutrasDespesasFieldSpecified = value;
            }
        }

        public decimal ValorOutrosCreditos
        {
            get
            {
                return this.valorOutrosCreditosField;
            }
            set
            {
                this.valorOutrosCreditosField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorOutrosCreditosSpecified
        {
            get
            {
                return this.valorOutrosCreditosFieldSpecified;
            }
            set
            {
                this.valorOutrosCreditosFieldSpecified = value;
            }
        }

        public decimal ValorLiquido
        {
            get
            {
                return this.valorLiquidoField;
            }
            set
            {
                this.valorLiquidoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorLiquidoSpecified
        {
            get
            {
                return this.valorLiquidoFieldSpecified;
            }
            set
            {
                this.valorLiquidoFieldSpecified = value;
            }
        }

        public decimal ValorPago
        {
            get
            {
                return this.valorPagoField;
            }
            set
            {
                this.valorPagoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPagoSpecified
        {
            get
            {
                return this.valorPagoFieldSpecified;
            }
            set
            {
                this.valorPagoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Desconto", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloDesconto[] Descontos
        {
            get
            {
                return this.descontosField;
            }
            set
            {
                this.descontosField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Instrucao", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloInstrucao[] Instrucoes
        {
            get
            {
                return this.instrucoesField;
            }
            set
            {
                this.instrucoesField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloRateio Rateio
        {
            get
            {
                return this.rateioField;
            }
            set
            {
                this.rateioField = value;
            }
        }

        public string Multa
        {
            get
            {
                return this.multaField;
            }
            set
            {
                this.multaField = value;
            }
        }

        public string DescricaoCodMulta
        {
            get
            {
                return this.descricaoCodMultaField;
            }
            set
            {
                this.descricaoCodMultaField = value;
            }
        }

        public decimal PercMulta
        {
            get
            {
                return this.percMultaField;
            }
            set
            {
                this.percMultaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercMultaSpecified
        {
            get
            {
                return this.percMultaFieldSpecified;
            }
            set
            {
                this.percMultaFieldSpecified = value;
            }
        }

        public decimal ValorMulta
        {
            get
            {
                return this.valorMultaField;
            }
            set
            {
                this.valorMultaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorMultaSpecified
        {
            get
            {
                return this.valorMultaFieldSpecified;
            }
            set
            {
                this.valorMultaFieldSpecified = value;
            }
        }

        public string DataMulta
        {
            get
            {
                return this.dataMultaField;
            }
            set
            {
                this.dataMultaField = value;
            }
        }

        public string QtdeDiasMulta
        {
            get
            {
                return this.qtdeDiasMultaField;
            }
            set
            {
                this.qtdeDiasMultaField = value;
            }
        }

        public string QtdeDiasDispensaMulta
        {
            get
            {
                return this.qtdeDiasDispensaMultaField;
            }
            set
            {
                this.qtdeDiasDispensaMultaField = value;
            }
        }

        public string BoletoDDA
        {
            get
            {
                return this.boletoDDAField;
            }
            set
            {
                this.boletoDDAField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloBoletosPersonalizados BoletosPersonalizados
        {
            get
            {
                return this.boletosPersonalizadosField;
            }
            set
            {
                this.boletosPersonalizadosField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Mensagem", IsNullable=false)]
        public string[] Mensagens
        {
            get
            {
                return this.mensagensField;
            }
            set
            {
                this.mensagensField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("NotaFiscal", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloNotaFiscal[] NotasFiscais
        {
            get
            {
                return this.notasFiscaisField;
            }
            set
            {
                this.notasFiscaisField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Ocorrencia", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloOcorrencia[] Ocorrencias
        {
            get
            {
                return this.ocorrenciasField;
            }
            set
            {
                this.ocorrenciasField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Rejeicao", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloRejeicao[] Rejeicoes
        {
            get
            {
                return this.rejeicoesField;
            }
            set
            {
                this.rejeicoesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Complemento", IsNullable=false)]
        public BeltaroConsultarRecebimentosRespostaTituloComplemento[] Complementos
        {
            get
            {
                return this.complementosField;
            }
            set
            {
                this.complementosField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BeltaroConsultarRecebimentosRespostaTituloCedente
    {

        private string tipoInscricaoField;

        private string numeroCPFCGCField;

        private string nomeField;

        private string codigoConvenioField;

        private BeltaroConsultarRecebimentosRespostaTituloCedenteEndereco enderecoField;

        private string telefoneField;

        private string eMailField;

        private BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria contaBancariaField;

        public string TipoInscricao
        {
            get
            {
                return this.tipoInscricaoField;
            }
            set
            {
                this.tipoInscricaoField = value;
            }
        }

        public string NumeroCPFCGC
        {
            get
            {
                return this.numeroCPFCGCField;
            }
            set
            {
                this.numeroCPFCGCField = value;
            }
        }

        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        public string CodigoConvenio
        {
            get
            {
                return this.codigoConvenioField;
            }
            set
            {
                this.codigoConvenioField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloCedenteEndereco Endereco
        {
            get
            {
                return this.enderecoField;
            }
            set
            {
                this.enderecoField = value;
            }
        }

        public string Telefone
        {
            get
            {
                return this.telefoneField;
            }
            set
            {
                this.telefoneField = value;
            }
        }

        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                this.eMailField = value;
            }
        }

        public BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria ContaBancaria
        {
            get
            {
                return this.contaBancariaField;
            }
            set
            {
                this.contaBancariaField = value;
            }
        }
    }
}
