using hubbancario_caixa.modelo.Recebimentos._400;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaDetalhesTipoPagamento
    {
        /// <summary>
        /// Informar “4”.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.None)]
        public string CodigoRegistro => "4";

        /// <summary>
        /// Informar o tipo de inscrição do cliente, 01 – CPF do Sacador/Avalista 02 – CNPJ do Sacador/Avalista 03 – CPF do Cedente 04 - CNPJ do Cedente
        /// </summary>
        [PropertyData(2, 2, ComplementEnum.None)]
        [MapAttribute("Cedente.TipoInscricao")]
        public string CedenteTipoInscricao { get; set; }

        /// <summary>
        /// Informar o número na Carteira Nacional de Pessoa Física
        /// </summary>
        [PropertyData(4, 14, ComplementEnum.None)]
        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string NumeroCPFCGC { get; set; }

        /// <summary>
        /// Informar a agência do cliente onde o pagamento será depositado
        /// </summary>
        [PropertyData(18, 4, ComplementEnum.None)]
        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string AgenciaCedente { get; set; }

        /// <summary>
        /// Informar o Código do Convênio através do qual será efetuado o pagamento
        /// </summary>
        [PropertyData(22, 6, ComplementEnum.None)]
        [MapAttribute("Cedente.CodigoConvenio")]
        public string CodigoConvenio { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(28, 4, ComplementEnum.Blank)]
        public string Espacos => string.Empty;

        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(32, 25, ComplementEnum.Blank)]
        public string Bracos => string.Empty;

        /// <summary>
        /// Faixa de valores que determinado evento na cobrança será empregado (área de multa e juros, desconto, baixa/devolução, 
        /// envio de instruções para a Cobrança).
        /// </summary>
        [PropertyData(57, 2, ComplementEnum.None)]
        [MapAttribute("CodRegistroOpcional")]
        public string CodRegistroOpcional { get; set; }

        /// <summary>
        /// Indica se a Caixa deve permitir ou não o recebimento do valor/percentual de pagamento informado a menor
        /// </summary>
        [PropertyData(59, 2, ComplementEnum.None)]
        [MapAttribute("IndPagamentoParcial")]
        public string IndPagamentoParcial { get; set; }

        /// <summary>
        /// Totaliza a quantidade de pagamentos caso o indicador de pagamento parcial for “SI”
        /// </summary>
        [PropertyData(61, 2, ComplementEnum.None)]
        [MapAttribute("QuantidadePagamentoParcial")]
        public string QuantidadePagamentoParcial { get; set; }

        /// <summary>
        /// Informar o valor ou percentual do Imposto de Renda cobrado sobre os juros da cobrança.
        /// </summary>
        [PropertyData(63, 15, ComplementEnum.None, "Double")]
        [MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public string ValorDocumento { get; set; }

        /// <summary>
        /// Informar como esse campo tratará o valor infomado no campo “Valor do IR sobre o juros da cobrança”: 
        /// “0” = Valor do IR em moeda corrente 
        /// “1” = Percentual do IR.
        /// </summary>
        [PropertyData(78, 1, ComplementEnum.None)]
        [MapAttribute("TipoValorPercentualRecebimento")]
        public string TipoValorPercentualRecebimento { get; set; }

        /// <summary>
        /// Valor limite (expresso em moeda corrente) de pagamento por título. O alcance deste valor propiciará o desconsiderar o 
        /// percentual de cobrança deste modo o pagante está isento do encargo que for informado neste campo. 
        /// Cobrar juros: Máximo 0,1% ao dia Cobrar multa
        /// </summary>
        [PropertyData(79, 15, ComplementEnum.None, "Double")]
        public string ValorMaximoRecebimento { get; set; }

        /// <summary>
        /// Valor limite de pagamento(expresso em percentual) por título. O alcance deste valor propiciará o desconsiderar o valor
        /// de cobrança deste modo o pagante está isento de encargo que for informado neste campo.
        /// </summary>
        [PropertyData(94, 15, ComplementEnum.None, "Double")]
        public string ValorMaximoRecebimentoPercentual { get; set; }
        /// <summary>
        /// Informar como os campos “Valor mínimo de recebimento(R$)” e o “Valor mínimo do juros de mora de recebimento(%)” serão usados 
        /// pela central CAIXA 0 = Valor em Reais 1 = Valor em %
        /// </summary>
        [PropertyData(109, 1, ComplementEnum.None)]
        [MapAttribute("TipoValorPercentualRecebimento")]
        public string TipoValorPercentualRecebimentoMinimo { get; set; }

        /// <summary>
        /// Limite de valor mínimo para cobrança de juros de mora. Se o valor de cálculo dos juros for inferior ao valor informado neste campo
        /// será considerado 0.
        /// </summary>
        [PropertyData(110, 15, ComplementEnum.None, "Double")]
        public string ValorMinimoRecebimento { get; set; }

        /// <summary>
        /// Limite de valor(em percentual) mínimo para cobrança de juros de mora. Se o valor do percentual for inferior ao informado neste campo
        /// será considerado 0.
        /// </summary>
        [PropertyData(125, 15, ComplementEnum.None, "Double")]
        public string ValorMinimoRecebimentoPercetual { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(140, 3, ComplementEnum.Blank)]
        public string Espacos0 => string.Empty;

        /// <summary>
        /// Informar a agência do beneficiário que o pagamento será debitado
        /// </summary>
        [PropertyData(143, 5, ComplementEnum.None)]
        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string AgenciaCedente2 { get; set; }

        /// <summary>
        /// Informar o dígito de verificação da agência
        /// </summary>
        [PropertyData(148, 1, ComplementEnum.Blank)]
        [MapAttribute("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgenciaCedente { get; set; }

        /// <summary>
        /// Preencher com a conta do beneficiário
        /// </summary>
        [PropertyData(149, 12, ComplementEnum.None)]
        [MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        public string NumeroContaCedente { get; set; }

        /// <summary>
        /// Dígito da conta 
        /// </summary>
        [PropertyData(161, 1, ComplementEnum.Blank)]
        [MapAttribute("Cedente.ContaBancaria.DigitoConta")]
        public string DigitoContaCedente { get; set; }

        /// <summary>
        /// Campo reservado para dígito verificador da agência e conta. Não obrigatório. Não obrigatório utilizamos para “01 – CPF do Sacador/Avalista” 
        /// 02 – CNPJ do Sacador/Avalista”                         
        /// </summary>
        [PropertyData(162, 1, ComplementEnum.Blank)]
        [MapAttribute("Cedente.ContaBancaria.DigitoAgenciaConta")]
        public string DigitoAgenciaConta { get; set; }


        /// <summary>
        /// Nosso número que foi gerado no registro Tipo 1 
        /// </summary>
        [PropertyData(163, 17, ComplementEnum.None, "int")]
        [MapAttribute("NossoNumero")]
        public string NossoNumero { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(180, 3, ComplementEnum.Blank)]
        public string Espacos1 => string.Empty;

        /// <summary>
        /// Enviar 1 se o beneficiário do rateio estiver em outro estado que não seja SP (deve ser obrigatoriamente o otavo registro do beneficiário) 
        /// Brancos (deve ser o primeiro registro do beneficiário) 
        /// </summary>
        [PropertyData(183, 1, ComplementEnum.Blank)]
        [MapAttribute("Rateio.CodigoCalculoRateio")]
        public string CodigoCalculoRateio { get; set; }

        /// <summary>
        /// Informar o valor a ser distribuído a este beneficiário. O campo “Tipo de valor” indica se o montante do crédito é por percentual ou por valor
        /// </summary>
        [PropertyData(184, 1, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.TipoValor")]
        public string TipoValor { get; set; }

        /// <summary>
        /// Informar o valor a ser distribuído a este beneficiário. O campo “Tipo de valor” indica se o montante do crédito é por percentual ou por valor.
        /// </summary>
        [PropertyData(185, 15, ComplementEnum.None, "Double")]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.ValorOuPercentualRateio", "ValorOuPercentualRateioSpecified", 2)]

        public string ValorOuPercentualRateio { get; set; }

        /// <summary>
        /// Preencher com o número do banco do beneficiário 
        /// </summary>
        [PropertyData(200, 3, ComplementEnum.None)]
        public string Codigobanco => "104";

        /// <summary>
        /// Informar a agência do beneficiário que o pagamento será debitado
        /// </summary>
        [PropertyData(203, 5, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.CodigoAgencia")]
        public string CodigoAgencia { get; set; }

        /// <summary>
        /// Informar o dígito de verificação da agência
        /// </summary>
        [PropertyData(208, 1, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.DigitoAgencia")]
        public string DigitoAgenciaBeneficiario { get; set; }

        /// <summary>
        /// Informar a Conta corrente/Poupança do 
        /// </summary>
        [PropertyData(209, 12, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.NumeroConta")]
        public string NumeroConta { get; set; }

        /// <summary>
        /// Informar o dígito de verificação da conta
        /// </summary>
        [PropertyData(221, 1, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.DigitoConta")]
        public string DigitoConta { get; set; }

        /// <summary>
        /// Informar o dígito de verificação da Agência/Conta  
        /// </summary>
        [PropertyData(222, 1, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.DigitoAgenciaConta")]
        public string DigitoAgenciaContaBeneficiario { get; set; }

        /// <summary>
        /// Informar o nome do beneficiário 
        /// </summary>
        [PropertyData(223, 40, ComplementEnum.None )]
        [MapAttribute("Rateio.Beneficiarios.ContasBancarias.NomeCliente")]
        public string NomeCliente { get; set; }
      
        /// <summary>
        /// Preencher com o tipo de produto que está sendo utilizado no pagamento 
        /// DDA – Pagamento com baixa 
        /// CB - Cobrança Bancária 
        /// CC - Cartão de Crédito 
        /// IR – Imposto de Renda 
        /// OT - Outros Tributos 
        /// IV - Código de Barras Próprio
        /// </summary>
        [PropertyData(263, 6, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.Parcela")]
        public string Parcela { get; set; }

        /// <summary>
        /// Quantidade de dias necessários para que seja efetuado o crédito em conta de depósito do favorecido (este campo é usado somente para as agências que já 
        /// operam com a baixa por “Crédito em Conta”).
        /// </summary>
        [PropertyData(269, 3, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.QuantDiasCredito")]
        public string QuantDiasCredito { get; set; }

        /// <summary>
        /// Informar a data que a CAIXA deve creditar 
        /// a conta 
        /// </summary>
        [PropertyData(272, 8, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.DataCreditoRateio")]
        public string DataCreditoRateio { get; set; }

        /// <summary>
        /// Opção do pagador: 
        /// Informar o nome da ocorrência cadastrada que corresponda ao motivo dessa movimentação informada para o crédito
        /// </summary>
        [PropertyData(280, 10, ComplementEnum.None)]
        [MapAttribute("Rateio.Beneficiarios.MotivoOcorrenciaRateio")]
        public string MotivoOcorrenciaRateio { get; set; }


        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(290, 105, ComplementEnum.Blank)]
        public string Espacos2 => string.Empty;

        /// <summary>
        /// Número seqüencial do registro no arquivo
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.None)]
        public string NumeroDoRegistro { set; get; }

    }
}
