using System;

using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// This follows the DARF layout up to column 142. From 143 it carries gross-revenue fields in
    /// place of the reference number, and it has no due date, so every amount starts at a different
    /// column than in DARF.
    /// </summary>
    public class BBLoteDetailSegmentoN_DARF_Simples : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples
    {
        private string codigoReceitaTributo;
        private string tipoInscricao;
        private string inscricao;
        private string periodoApuracao;
        private string receitaBruta;
        private string percReceitaBrutaAcum;
        private string valorPrincipal;
        private string multa;
        private string juroSEncargos;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public new string CodigoReceitaTributo
        {
            // Columns 111 to 116. This is identical to the DARF layout.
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
        /// Identificação do tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public new string CodigoIDTributo
        {
            // This is a constant with no setter, so the payment data never sets it. It writes 18
            // in columns 133 to 134, and that value sets this layout apart from DARF (16) and GPS
            // (17).
            get { return "18"; }
        }

        /// <summary>
        /// Período de Apuração (PropertyData:135, 8, NotComplement, MapAttribute: Tributo.DarfSimples.PeriodoApuracao)
        /// </summary>
        [PropertyData(135, 8, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.DarfSimples.PeriodoApuracao")]
        public new string PeriodoApuracao
        {
            // Columns 135 to 142. The value is read from Tributo.DarfSimples, not from
            // Tributo.Darf.
            get { return periodoApuracao; }
            set { periodoApuracao = value; }
        }

        /// <summary>
        /// Valor da Receita Bruta Acumuulada (PropertyData:143, 15, NotComplement, MapAttribute: Tributo.DarfSimples.ValReceitaBruta, Tributo.DarfSimples.ValReceitaBrutaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.DarfSimples.ValReceitaBruta", "Tributo.DarfSimples.ValReceitaBrutaSpecified", 2)]
        [PropertyData(143, 15, ComplementEnum.NotComplement, "Double")]
        public new string ReceitaBruta
        {
            // Columns 143 to 157, 15 positions, typed as Double with 2 in the map attribute.
            get { return receitaBruta; }
            set { receitaBruta = value; }
        }

        /// <summary>
        /// Percentual da Receita Bruta Acumuulada (PropertyData:158, 7, NotComplement, MapAttribute: Tributo.DarfSimples.PercReceitaBrutaAcum, Tributo.DarfSimples.PercReceitaBrutaAcumSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [PropertyData(158, 7, ComplementEnum.NotComplement, "Double")]
        [MapAttribute("Tributo.DarfSimples.PercReceitaBrutaAcum","Tributo.DarfSimples.PercReceitaBrutaAcumSpecified", 2)]
        public new string PercReceitaBrutaAcum
        {
            // Columns 158 to 164. This field is only 7 positions wide, against 15 for the amounts,
            // so a value whose formatted form exceeds 7 digits cannot fit here.
            get { return percReceitaBrutaAcum; }
            set { percReceitaBrutaAcum = value; }
        }

        /// <summary>
        /// Valor principal (PropertyData:165, 15, NotComplement, MapAttribute: ValorTitulo, ValorTituloSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [PropertyData(165, 15, ComplementEnum.NotComplement, "Double")]
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        public new string ValorPrincipal
        {
            // Columns 165 to 179. This is five columns later than in DARF, because of the
            // 7-position percentage before it.
            get { return valorPrincipal; }
            set { valorPrincipal = value; }
        }

        /// <summary>
        /// Multa (PropertyData:180, 15, NotComplement, MapAttribute: ValorMulta, ValorMultaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [PropertyData(180, 15, ComplementEnum.NotComplement, "Double")]
        [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
        public new string Multa
        {
            // Columns 180 to 194.
            get { return multa; }
            set { multa = value; }
        }

        /// <summary>
        /// Juros/Encargos (PropertyData:195, 15, NotComplement, MapAttribute: ValorEncargos, ValorEncargosSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
        [PropertyData(195, 15, ComplementEnum.NotComplement, "Double")]
        public new string JuroSEncargos
        {
            // Columns 195 to 209. 195 + 15 = 210, which is where Brancos0 starts.
            get { return juroSEncargos; }
            set { juroSEncargos = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:210, 21, ObligatoryComplement)
        /// </summary>
        [PropertyData(210, 21, ComplementEnum.ObligatoryComplement)]
        public new string Brancos0
        {
            // This is always empty, so columns 210 to 230 (21 positions) are filled by the
            // complement alone. It is named Brancos0, not Brancos, so it hides a different base
            // member than the other classes do.
            get { return string.Empty; }
        }
    }
}
