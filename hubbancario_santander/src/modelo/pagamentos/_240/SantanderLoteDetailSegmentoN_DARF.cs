using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
    /// <summary>
    /// Santander LoteDetailSegmentoN_DARF
    /// </summary>
    public class SantanderLoteDetailSegmentoN_DARF : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF
    {
        /// <summary>
        /// Código da Receita
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 111, LENGTH: 6, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.CodigoReceitaTributo")]
        public new string CodigoPagto { get; set; }

        /// <summary>
        /// Tipo de Inscrição no CNPJ
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 117, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Empresa.TipoInscricao")]
        public new string TipoIdentificacaoContribuinte { get; set; }

        /// <summary>
        /// Número de Inscrição no CNPJ
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 119, LENGTH: 14, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Empresa.Inscricao")]
        public new string IdentificacaoComtribuinte { get; set; }

        /// <summary>
        /// Código de identificação do Tributo
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 133, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string CodIdentificacaoTributo { get { return "16"; } }

        /// <summary>
        /// Período de Apuração
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 135, LENGTH: 8, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.Darf.PeriodoApuracao")]
        public new string Periodo { get; set; }

        /// <summary>
        /// Número de Referência
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 143, LENGTH: 17, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.Darf.NumeroReferencia")]
        public new string Referencia { get; set; }

        /// <summary>
        /// Valor do Principal
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 160, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public new string ValorPrincipal { get; set; }

        /// <summary>
        /// Valor da Multa
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 175, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorMulta", "ValorMultaSpecified", 2)]
        public new string Multa { get; set; }

        /// <summary>
        /// Valor dos Juros e/ou Encargos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 190, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorEncargos", "ValorEncargosSpecified", 2)]
        public new string JuroSEncargos { get; set; }

        /// <summary>
        /// Data de Vencimento
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 205, LENGTH: 8, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("DataVencimento")]
        public new string DataVencimento { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 213, LENGTH: 18, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string Brancos { get { return string.Empty; } }
    }
}
