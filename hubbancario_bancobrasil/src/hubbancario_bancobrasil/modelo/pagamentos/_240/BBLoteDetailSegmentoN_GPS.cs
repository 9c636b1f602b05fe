using System;

using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Classe Modelo de dados do Segmento N
    /// </summary>
    /// <remarks>Mapeamento de documentação CNAB240.</remarks>
    public class BBLoteDetailSegmentoN_GPS : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS
    {
        /// <summary>
        /// This layout has three 15-position amounts starting at 141, then blanks fill through
        /// column 230.
        /// </summary>
        private string codigoReceitaTributo;
        private string tipoInscricao;
        private string inscricao;
        private string mesAnoCompetencia;
        private string valPrevistoINSS;
        private string valorOutrEntidade;
        private string atualizMonetaria;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        public new string CodigoReceitaTributo
        {
            // Columns 111 to 116.
            get { return codigoReceitaTributo; }
            set { codigoReceitaTributo = value; }
        }

        /// <summary>
        /// Tipo de Inscrição Contribuinte (PropertyData:117, 2, NotComplement, MapAttribute: Favorecido.TipoInscricao)
        /// </summary>
        [PropertyData(117, 2, ComplementEnum.NotComplement)]
        [MapAttribute("Favorecido.TipoInscricao")]
        public new string TipoInscricao
        {
            // Columns 117 to 118.
            get { return tipoInscricao; }
            set { tipoInscricao = value; }
        }

        /// <summary>
        /// Inscrição Contribuinte (PropertyData:119, 14, NotComplement, MapAttribute: Favorecido.Inscricao)
        /// </summary>
        [PropertyData(119, 14, ComplementEnum.NotComplement)]
        [MapAttribute("Favorecido.Inscricao")]
        public new string Inscricao
        {
            // Columns 119 to 132.
            get { return inscricao; }
            set { inscricao = value; }
        }

        /// <summary>
        /// Identificação do tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public new string CodigoIDTributo
        {
            // This is a constant with no setter. It writes 17 in columns 133 to 134.
            get { return "17"; }
        }

        /// <summary>
        /// Mês/Ano Competência (PropertyData:135, 6, NotComplement, MapAttribute: Tributo.Gps.MesAnoCompetencia)
        /// </summary>
        [MapAttribute("Tributo.Gps.MesAnoCompetencia")]
        [PropertyData(135, 6, ComplementEnum.NotComplement)]
        public new string MesAnoCompetencia
        {
            // Columns 135 to 140. There are only 6 positions, against 8 for the period fields in
            // DARF, so every amount here starts two columns earlier.
            get { return mesAnoCompetencia; }
            set { mesAnoCompetencia = value; }
        }

        /// <summary>
        /// Valor Previsto INSS (PropertyData:141, 15, NotComplement, MapAttribute: Tributo.Gps.ValPrevistoINSS, Tributo.Gps.ValPrevistoINSSSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.Gps.ValPrevistoINSS","Tributo.Gps.ValPrevistoINSSSpecified",2)]
        [PropertyData(141, 15, ComplementEnum.NotComplement, "Double")]
        public new string ValPrevistoINSS
        {
            // Columns 141 to 155, typed as Double with 2 in the map attribute.
            get { return valPrevistoINSS; }
            set { valPrevistoINSS = value; }
        }        

        /// <summary>
        /// Valor Outras Entidades (PropertyData:156, 15, NotComplement, MapAttribute: Tributo.Gps.ValOutrasEntidades, Tributo.Gps.ValOutrasEntidadesSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.Gps.ValOutrasEntidades","Tributo.Gps.ValOutrasEntidadesSpecified",2)]
        [PropertyData(156, 15, ComplementEnum.NotComplement, "Double")]
        public new string ValorOutrEntidade
        {
            // Columns 156 to 170.
            get { return valorOutrEntidade; }
            set { valorOutrEntidade = value; }
        }

        /// <summary>
        /// Atualização Monetaria (PropertyData:171, 15, NotComplement, MapAttribute: Tributo.Gps.ValAtualizMonetaria, Tributo.Gps.ValAtualizMonetariaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.Gps.ValAtualizMonetaria", "Tributo.Gps.ValAtualizMonetariaSpecified", 2)]
        [PropertyData(171, 15, ComplementEnum.NotComplement, "Double")]
        public new string AtualizMonetaria
        {
            // Columns 171 to 185. 171 + 15 = 186 is where the blanks start.
            get { return atualizMonetaria; }
            set { atualizMonetaria = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:186, 45, ObligatoryComplement)
        /// </summary>
        [PropertyData(186, 45, ComplementEnum.ObligatoryComplement)]
        public new string Brancos
        {
            // This is always empty, so the complement fills all 45 positions from 186 to 230 (186
            // + 45 − 1).
            get { return string.Empty; }
        }
    }
}
