using System;

using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Segmento N para DARF
    /// Subclasse de LoteDetailSegmentoN_DARF
    /// </summary>
    public class BBLoteDetailSegmentoN_DARF : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF
    {
        /// <summary>
        /// Every property here is declared with new, so it hides the base member instead of
        /// overriding it. Code that holds this object through a LoteDetailSegmentoN_DARF reference
        /// reads the base properties, not these fields or attributes.
        /// </summary>
        private string codigoReceitaTributo;
        private string tipoInscricao;
        private string inscricao;
        private string periodoApuracao;
        private string numeroReferencia;
        private string valorPrincipal;
        private string multa;
        private string juroSEncargos;
        private string dataVencimento;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public new string CodigoReceitaTributo
        {
            // Columns 111 to 116. This field ends where TipoInscricao starts at 117.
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
            // Columns 117 to 118. Each start must equal the previous start plus its length, or
            // every later field shifts.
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
            // Columns 119 to 132, 14 positions.
            get { return inscricao; }
            set { inscricao = value; }
        }

        /// <summary>
        /// Identificação do tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public new string CodigoIDTributo
        {
            // This is a constant with no setter and no map attribute, so the payment data can
            // never change it. It writes 16 in columns 133 to 134 to mark this layout apart from
            // the other Segmento N classes.
            get { return "16"; }
        }

        /// <summary>
        /// Período de Apuração (PropertyData:135, 8, NotComplement, MapAttribute: Tributo.Darf.PeriodoApuracao)
        /// </summary>
        [MapAttribute("Tributo.Darf.PeriodoApuracao")]
        [PropertyData(135, 8, ComplementEnum.NotComplement)]
        public new string PeriodoApuracao
        {
            // Columns 135 to 142. The value comes from the Darf branch of Tributo, not from the
            // shared fields.
            get { return periodoApuracao; }
            set { periodoApuracao = value; }
        }

        /// <summary>
        /// Numero de Referencia (PropertyData:143, 17, NotComplement, MapAttribute: Tributo.Darf.NumeroReferencia)
        /// </summary>
        [MapAttribute("Tributo.Darf.NumeroReferencia")]
        [PropertyData(143, 17, ComplementEnum.NotComplement)]
        public new string NumeroReferencia
        {
            // Columns 143 to 159, 17 positions, ending right before ValorPrincipal at 160.
            get { return numeroReferencia; }
            set { numeroReferencia = value; }
        }

        /// <summary>
        /// Valor principal (PropertyData:160, 15, NotComplement, MapAttribute: ValorTitulo, ValorTituloSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(160, 15, ComplementEnum.NotComplement, "Double")]
        public new string ValorPrincipal
        {
            // Columns 160 to 174. The value is typed as Double with 2 in the map attribute, and it
            // reads ValorTitulo only together with ValorTituloSpecified.
            get { return valorPrincipal; }
            set { valorPrincipal = value; }
        }

        /// <summary>
        /// Multa (PropertyData:175, 15, NotComplement, MapAttribute: ValorMulta, ValorMultaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(175, 15, ComplementEnum.NotComplement, "Double")]
        public new string Multa
        {
            // Columns 175 to 189. This uses the same 15-position numeric form as ValorPrincipal,
            // so 160 + 15 = 175.
            get { return multa; }
            set { multa = value; }
        }

        /// <summary>
        /// Juros/Encargos (PropertyData:190, 15, NotComplement, MapAttribute: ValorEncargos, ValorEncargosSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
        [PropertyData(190, 15, ComplementEnum.NotComplement, "Double")]
        public new string JuroSEncargos
        {
            // Columns 190 to 204. This is the last of the three 15-position amounts.
            get { return juroSEncargos; }
            set { juroSEncargos = value; }
        }

        /// <summary>
        /// Data do Vencimento (PropertyData:205, 8, NotComplement, MapAttribute: DataVencimento)
        /// </summary>
        [MapAttribute("DataVencimento")]
        [PropertyData(205, 8, ComplementEnum.NotComplement)]
        public new string DataVencimento
        {
            // Columns 205 to 212. There are 8 positions, the same width as PeriodoApuracao.
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:213, 18, ObligatoryComplement)
        /// </summary>
        [PropertyData(213, 18, ComplementEnum.ObligatoryComplement)]
        public new string Brancos
        {
            // This always returns an empty string, so the 18 positions from 213 to 230 come only
            // from the obligatory complement. The segment's fields therefore end at column 230
            // (213 + 18 − 1).
            get { return string.Empty; }
        }
    }
}
