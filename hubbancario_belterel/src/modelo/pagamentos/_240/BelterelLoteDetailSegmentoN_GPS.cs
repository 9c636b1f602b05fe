/*
 * Lays out the GPS variant of the segment N tax block in columns 111 to 230, with the competence
 * month and three amounts mapped from the Tributo.Gps branch of the source. It shares the receipt
 * code, contributor type and contributor identification columns with the DARF layouts, then writes
 * 17 in columns 133 and 134. Because it has fewer fields, a 45-column blank filler closes the
 * block.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelLoteDetailSegmentoN_GPS : LoteDetailSegmentoN_GPS
    {
        #region campos declarados

        private string _codigoPagto;
        private string _tipoIdentificacaoContribuinte;
        private string _identificacaoContribuinte;
        private string _mesAnoCompetencia;
        private string _valorTributo;
        private string _valorOutrEntidade;
        private string _atualizMonetaria;

        #endregion

        [PropertyData(111, TamanhoOcorrencias.V6)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public string CodigoPagto
        {
            get { return this._codigoPagto; }
            set { this._codigoPagto = value; }
        }


        /// <summary>
        /// These two contributor fields give PropertyData no Complement option, while the DARF
        /// layouts pass Complement for the same columns.
        /// </summary>
        [PropertyData(117, TamanhoOcorrencias.V2)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get { return this._tipoIdentificacaoContribuinte; }
            set { this._tipoIdentificacaoContribuinte = value; }
        }


        [PropertyData(119, TamanhoOcorrencias.V14)]
        [MapAttribute("Empresa.Inscricao")]
        public string IdentificacaoContribuinte
        {
            get { return this._identificacaoContribuinte; }
            set { this._identificacaoContribuinte = value; }
        }


        [PropertyData(133, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        public string TipoDeRegistro
        {
            get { return "17"; }
        }


        /// <summary>
        /// Competence takes six columns, 135 to 140, two fewer than the eight-column DARF period,
        /// so the INSS amount starts at 141.
        /// </summary>
        [PropertyData(135, TamanhoOcorrencias.V6)]
        [MapAttribute("Tributo.Gps.MesAnoCompetencia")]
        public string MesAnoCompetencia
        {
            get { return this._mesAnoCompetencia; }
            set { this._mesAnoCompetencia = value; }
        }


        [MapAttribute("Tributo.Gps.ValPrevistoINSS", "Tributo.Gps.ValPrevistoINSSSpecified", 2)]
        [PropertyData(141, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string ValorTributo
        {
            get { return this._valorTributo; }
            set { this._valorTributo = value; }
        }


        [PropertyData(156, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        [MapAttribute("Tributo.Gps.ValOutrasEntidades", "Tributo.Gps.ValOutrasEntidadesSpecified", 2)]
        public string ValorOutrEntidade
        {
            get { return this._valorOutrEntidade; }
            set { this._valorOutrEntidade = value; }
        }


        /// <summary>
        /// Last amount: 171 + 15 = 186, which is where the blank filler begins.
        /// </summary>
        [PropertyData(171, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        [MapAttribute("Tributo.Gps.ValAtualizMonetaria", "Tributo.Gps.ValAtualizMonetariaSpecified", 2)]
        public string AtualizMonetaria
        {
            get { return this._atualizMonetaria; }
            set { this._atualizMonetaria = value; }
        }


        /// <summary>
        /// Como o contribuinte não tem os dados, foi anexado espaços em branco neste campo: brancos
        /// </summary>
        [PropertyData(186, TamanhoOcorrencias.V45, ComplementEnum.Complement)]
        public string Brancos
        {
            // Forty-five blank columns, 186 + 45 = 231, end the block at 230, ahead of the segment
            // N occurrence codes at 231.
            get { return string.Empty; }
        }

    }
}
