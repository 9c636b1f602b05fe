using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
    /// <summary>
    /// Santander LoteDetailSegmentoN_DARF_Simples
    /// </summary>
    public class SantanderLoteDetailSegmentoN_DARF_Simples : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples
    {
        /// <summary>
        /// Código da Receita
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 111, LENGTH: 6, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        public new string CodigoReceitaTributo { get { return "6106"; } }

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
        public new string IdentificacaoContribuinte { get; set; }

        /// <summary>
        /// Tipo de Registro
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 133, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string TipoDeRegistro { get { return "18"; } }

        /// <summary>
        /// Período de Apuração
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 135, LENGTH: 8, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.DarfSimples.PeriodoApuracao")]
        public new string Periodo { get; set; }

        /// <summary>
        /// Receita Bruta Acumulada
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 143, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("Tributo.DarfSimples.ValReceitaBruta", "Tributo.DarfSimples.ValReceitaBrutaSpecified", 2)]
        public new string ReceitaBruta { get; set; }

        /// <summary>
        /// Percentual
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 158, LENGTH: 7, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("Tributo.DarfSimples.PercReceitaBrutaAcum", "Tributo.DarfSimples.PercReceitaBrutaAcumSpecified", 2)]
        public new string Percentual { get; set; }

        /// <summary>
        /// Valor do Principal
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 165, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public new string ValorPrincipal { get; set; }

        /// <summary>
        /// Valor da Multa
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 180, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorMulta", "ValorMultaSpecified", 2)]
        public new string Multa { get; set; }

        /// <summary>
        /// Valor dos Juros e/ou Encargos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 195, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("ValorEncargos", "ValorEncargosSpecified", 2)]
        public new string JuroSEncargos { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 210, LENGTH: 21, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string Brancos2 { get { return string.Empty; } }
    }
}
