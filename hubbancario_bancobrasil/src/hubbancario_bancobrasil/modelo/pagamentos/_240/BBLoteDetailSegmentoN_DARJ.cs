using System;

using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// This layout has no tax-identification constant and no trailing blanks. Its fields run
    /// contiguously from 111 to 230, and it ends with the installment code.
    /// </summary>
    public class BBLoteDetailSegmentoN_DARJ : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ
    {
        private string codigoReceitaTributo;
        private string tipoInscricao;
        private string inscricao;
        private string inscricaoEstadual;
        private string origem;        
        private string valorPrincipal;
        private string atualizacaoMon;
        private string mora;
        private string multa;
        private string dataVencimento;
        private string periodoParcela;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public new string CodigoReceitaTributo
        {
            // Columns 111 to 116.
            get { return codigoReceitaTributo; }
            set { codigoReceitaTributo = value; }
        }

        /// <summary>
        /// Tipo de Inscrição Contribuinte (PropertyData:117, 2, NotComplement, MapAttribute: Favorecido.TipoInscricao)
        /// </summary>
        [MapAttribute("Favorecido.TipoInscricao")]
        [PropertyData(117, 2, ComplementEnum.NotComplement)]
        public new string TipoInscricao
        {
            // Columns 117 to 118.
            get { return tipoInscricao; }
            set { tipoInscricao = value; }
        }

        /// <summary>
        /// Inscrição Contribuinte (PropertyData:119, 14, NotComplement, MapAttribute: Favorecido.Inscricao)
        /// </summary>
        [MapAttribute("Favorecido.Inscricao")]
        [PropertyData(119, 14, ComplementEnum.NotComplement)]
        public new string Inscricao
        {
            // Columns 119 to 132.
            get { return inscricao; }
            set { inscricao = value; }
        }

        /// <summary>
        /// Inscrição Estadual (PropertyData:133, 8, NotComplement, MapAttribute: Empresa.InscricaoEstadual)
        /// </summary>
        [MapAttribute("Empresa.InscricaoEstadual")]
        [PropertyData(133, 8, ComplementEnum.NotComplement)]
        public new string InscricaoEstadual
        {
            // Columns 133 to 140, 8 positions. It is read from Empresa, unlike the taxpayer fields
            // above, which come from Favorecido.
            get { return inscricaoEstadual; }
            set { inscricaoEstadual = value; }
        }

        /// <summary>
        /// Origem (PropertyData:141, 16, NotComplement, MapAttribute: Tributo.Darj.Origem)
        /// </summary>
        [PropertyData(141, 16, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Darj.Origem")]
        public new string Origem
        {
            // Columns 141 to 156, 16 positions.
            get { return origem; }
            set { origem = value; }
        }

        /// <summary>
        /// Valor principal (PropertyData:157, 15, NotComplement, MapAttribute: ValorTitulo, ValorTituloSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(157, 15, ComplementEnum.NotComplement, "Double")]
        public new string ValorPrincipal
        {
            // Columns 157 to 171. 141 + 16 = 157, so any change to Origem's width moves every
            // amount after it.
            get { return valorPrincipal; }
            set { valorPrincipal = value; }
        }

        /// <summary>
        /// Atualiação Monetária (PropertyData:172, 15, NotComplement, MapAttribute: Tributo.Darj.ValAtualizMonetaria, Tributo.Darj.ValAtualizMonetariaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.Darj.ValAtualizMonetaria", "Tributo.Darj.ValAtualizMonetariaSpecified", 2)]
        [PropertyData(172, 15, ComplementEnum.NotComplement, "Double")]
        public new string AtualizacaoMon
        {
            // Columns 172 to 186. This is typed as Double with 2 in the map attribute and reads
            // the Darj-specific monetary-update value.
            get { return atualizacaoMon; }
            set { atualizacaoMon = value; }
        }

        /// <summary>
        /// Juros de Mora (PropertyData:187, 15, NotComplement, MapAttribute: ValorMora, ValorMoraSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorMora", "ValorMoraSpecified", 2)]
        [PropertyData(187, 15, ComplementEnum.NotComplement, "Double")]
        public new string Mora
        {
            // Columns 187 to 201. This reads the shared ValorMora, not a Darj-specific field.
            get { return mora; }
            set { mora = value; }
        }

        /// <summary>
        /// Multas Aplicadas (PropertyData:202, 15, NotComplement, MapAttribute: ValorMulta, ValorMultaSpecified, 2, PropertyData->tipado para double)
        /// </summary>        
        [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(202, 15, ComplementEnum.NotComplement, "Double")]
        public new string Multa
        {
            // Columns 202 to 216.
            get { return multa; }
            set { multa = value; }
        }

        /// <summary>
        /// Data do Vencimento (PropertyData:217, 8, NotComplement, MapAttribute: DataVencimento)
        /// </summary>
        [MapAttribute("DataVencimento")]
        [PropertyData(217, 8, ComplementEnum.NotComplement)]
        public new string DataVencimento
        {
            // Columns 217 to 224, 8 positions.
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        /// <summary>
        /// Código da Parcela/Cota (PropertyData:225, 6, NotComplement, MapAttribute: Tributo.Darj.PeriodoApuracao)
        /// </summary>
        [PropertyData(225, 6, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Darj.PeriodoApuracao")]
        public new string PeriodoParcela
        {
            // Columns 225 to 230, 6 positions. This is the last field, so 225 + 6 − 1 = 230 closes
            // the segment's fields without a blanks filler. The value maps from
            // Tributo.Darj.PeriodoApuracao.
            get { return periodoParcela; }
            set { periodoParcela = value; }
        }
    }
}
