using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
    /// <summary>
    /// Santander LoteDetailSegmentoN_GPS
    /// </summary>
    public class SantanderLoteDetailSegmentoN_GPS : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS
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
        public new string IdentificacaoContribuinte { get; set; }

        /// <summary>
        /// Tipo de Registro
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 133, LENGTH: 2, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string TipoDeRegistro { get { return "17"; } }

        /// <summary>
        /// Competência
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 135, LENGTH: 6, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA)]
        [hubbancarioframework.Map("Tributo.Gps.MesAnoCompetencia")]
        public new string MesAnoCompetencia { get; set; }

        /// <summary>
        /// Valor O Tributo
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 141, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("Tributo.Gps.ValPrevistoINSS", "Tributo.Gps.ValPrevistoINSSSpecified", 2)]
        public new string ValorTributo { get; set; }

        /// <summary>
        /// Valor Outras Entidades
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 156, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("Tributo.Gps.ValOutrasEntidades", "Tributo.Gps.ValOutrasEntidadesSpecified", 2)]
        public new string ValorOutrEntidade { get; set; }

        /// <summary>
        /// Atualização Monetária
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 171, LENGTH: 15, TYPE: hubbancarioframework.ComplementEnum.ESQUERDA, FORMAT: "Double")]
        [hubbancarioframework.Map("Tributo.Gps.ValAtualizMonetaria", "Tributo.Gps.ValAtualizMonetariaSpecified", 2)]
        public new string AtualizMonetaria { get; set; }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(POSICAO_INICIAL: 186, LENGTH: 45, TYPE: hubbancarioframework.ComplementEnum.DIREITA)]
        public new string Brancos { get { return string.Empty; } }
    }
}
