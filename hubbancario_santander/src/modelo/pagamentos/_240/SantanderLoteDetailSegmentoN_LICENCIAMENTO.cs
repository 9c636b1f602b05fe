namespace hubbancario_santander.modelo.pagamentos._240
{
    /// <summary>
    /// Santander LoteDetailSegmentoN_LICENCIAMENTO
    /// </summary>
    public class SantanderLoteDetailSegmentoN_LICENCIAMENTO : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_LICENCIAMENTO
    {
        /// <summary>
        /// Código de Pagamento
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 111, LENGTH: 6, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        [hubbancarioframework.Map("Tributo.CodigoReceitaTributo")]
        public new string CodigoPagto { get; set; }

        /// <summary>
        /// Tipo Inscrição
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 117, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Empresa.TipoInscricao")]
        public new string TipoIdentificacaoContribuinte { get; set; }

        /// <summary>
        /// Número de Inscrição
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 119, LENGTH: 14, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Empresa.Inscricao")]
        public new string IdentificacaoContribuinte { get; set; }

        /// <summary>
        /// Código de Identificação do Licenciamento – Santander
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 133, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string IdTributo { get { return "26"; } }

        /// <summary>
        /// Ano-Base
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 135, LENGTH: 4, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        public new string AnoBase { get { return "AAAA"; } }

        /// <summary>
        /// Renavam
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 139, LENGTH: 9, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        public new string Renavam { get; set; }

        /// <summary>
        /// UF
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 148, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        [hubbancarioframework.Map("Tributo.IpvaDpvatLicenciamento.UF")]
        public new string UF { get; set; }

        /// <summary>
        /// Código Município
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 150, LENGTH: 5, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.IpvaDpvatLicenciamento.CodigoMunicipio")]
        public new string CodigoMunicipio { get; set; }

        /// <summary>
        /// Placa do Veículo
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 155, LENGTH: 7, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        [hubbancarioframework.Map("Tributo.IpvaDpvatLicenciamento.PlacaVeiculo")]
        public new string PlacaVeiculo { get; set; }

        /// <summary>
        /// Opção de Pagamento Licenciamento
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 162, LENGTH: 1, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string OpcaoPagamento { get { return "5"; } }

        /// <summary>
        /// Código de Retirada do CRLV
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 163, LENGTH: 1, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        [hubbancarioframework.Map("Tributo.IpvaDpvatLicenciamento.OpcaoRetiradaCRVL")]
        public new string OpcaoRetiradaCRLV { get; set; }

        /// <summary>
        /// Novo Renavam
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 164, LENGTH: 12, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string NovoRenavam { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 176, LENGTH: 55, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string Brancos { get { return string.Empty; } }
    }
}
