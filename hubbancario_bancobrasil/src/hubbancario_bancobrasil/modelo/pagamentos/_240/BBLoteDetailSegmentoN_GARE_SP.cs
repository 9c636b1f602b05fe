using System;

using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Here the due date comes right after the tax code at 135, and the amounts are split 15/14/14
    /// instead of three 15-position fields.
    /// </summary>
    public class BBLoteDetailSegmentoN_GARE_SP : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP
    {
        private string codigoReceitaTributo;
        private string tipoInscricao;
        private string inscricao;
        private string dataVencimento;
        private string inscricaoEstadual;
        private string dividaAtivaEtiqueta;
        private string referencia;
        private string parcelaNotificacao;
        private string valorReceita;
        private string jurosEncargos;
        private string multa;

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
        [PropertyData(119, 14, ComplementEnum.NotComplement)]
        [MapAttribute("Favorecido.Inscricao")]
        public new string Inscricao
        {
            // Columns 119 to 132.
            get { return inscricao; }
            set { inscricao = value; }
        }

        /// <summary>
        /// Código Identificação do Tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public new string CodIdentificacaoTributo
        {
            // This is a constant with no setter. It writes 22 in columns 133 to 134.
            get { return "22"; }
        }

        /// <summary>
        /// Data Vencimento (PropertyData:135, 8, NotComplement, MapAttribute: DataVencimento)
        /// </summary>
        [PropertyData(135, 8, ComplementEnum.NotComplement)]
        [MapAttribute("DataVencimento")]
        public new string DataVencimento
        {
            // Columns 135 to 142. In this layout the due date sits here, not near the end.
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        /// <summary>
        /// Inscrição Estadual (PropertyData:143, 12, NotComplement, MapAttribute: InscricaoEstadual)
        /// </summary>
        [PropertyData(143, 12, ComplementEnum.NotComplement)]
        [MapAttribute("InscricaoEstadual")]
        public new string InscricaoEstadual
        {
            // Columns 143 to 154, 12 positions. This maps the top-level InscricaoEstadual, not
            // Empresa.InscricaoEstadual as DARJ does.
            get { return inscricaoEstadual; }
            set { inscricaoEstadual = value; }
        }

        /// <summary>
        /// Dívida Ativa Etiqueta (PropertyData:155, 13, NotComplement, MapAttribute: Tributo.Gare.DividaAtiva)
        /// </summary>
        [PropertyData(155, 13, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Gare.DividaAtiva")]
        public new string DividaAtivaEtiqueta
        {
            // Columns 155 to 167, 13 positions.
            get { return dividaAtivaEtiqueta; }
            set { dividaAtivaEtiqueta = value; }
        }

        /// <summary>
        ///     Referencia (PropertyData:168, 6, NotComplement, MapAttribute: Tributo.Gare.Referencia)
        /// </summary>
        [MapAttribute("Tributo.Gare.Referencia")]
        [PropertyData(168, 6, ComplementEnum.NotComplement)]
        public new string Referencia
        {
            // Columns 168 to 173, 6 positions.
            get { return referencia; }
            set { referencia = value; }
        }

        /// <summary>
        /// Número Notificação/Nº Auto Infração (PropertyData:174, 13, NotComplement, MapAttribute: Tributo.Gare.NumeroParcelamentoAIIMDI
        /// </summary>
        [MapAttribute("Tributo.Gare.NumeroParcelamentoAIIMDI")]
        [PropertyData(174, 13, ComplementEnum.NotComplement)]
        public new string ParcelaNotificacao
        {
            // Columns 174 to 186, 13 positions. 174 + 13 = 187 is where ValorReceita starts.
            get { return parcelaNotificacao; }
            set { parcelaNotificacao = value; }
        }



        /// <summary>
        /// Valor da Receita (PropertyData:187, 15, NotComplement, MapAttribute: ValorTitulo, ValorTituloSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorTitulo","ValorTituloSpecified",2)]
        [PropertyData(187, 15, ComplementEnum.NotComplement, "Double")]
        public new string ValorReceita
        {
            // Columns 187 to 201, 15 positions, typed as Double with 2 in the map attribute.
            get { return valorReceita; }
            set { valorReceita = value; }
        }

        /// <summary>
        /// Juros/Encargos (PropertyData:202, 14, NotComplement, MapAttribute: ValorEncargos, ValorEncargosSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("ValorEncargos","ValorEncargosSpecified",2)]
        [PropertyData(202, 14, ComplementEnum.NotComplement, "Double")]
        public new string JurosEncargos
        {
            // Columns 202 to 215. This field is only 14 positions wide, one less than
            // ValorReceita, so the largest amount that fits here is smaller.
            get { return jurosEncargos; }
            set { jurosEncargos = value; }
        }

        /// <summary>
        /// Multas e Mora (PropertyData:216, 14, NotComplement, MapAttribute: Tributo.Gare.ValMulta, Tributo.Gare.ValMultaSpecified, 2, PropertyData->tipado para double)
        /// </summary>
        [MapAttribute("Tributo.Gare.ValMulta", "Tributo.Gare.ValMultaSpecified", 2)]
        [PropertyData(216, 14, ComplementEnum.NotComplement, "Double")]
        public new string Multa
        {
            // Columns 216 to 229, 14 positions. This reads the Gare-specific ValMulta, not the
            // shared ValorMulta used by the other layouts.
            get { return multa; }
            set { multa = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:230, 1, ObligatoryComplement)
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.ObligatoryComplement)]
        public new string Brancos
        {
            // This is always empty. The single position at column 230 comes only from the
            // complement, and 216 + 14 = 230 makes it the next free column.
            get { return string.Empty; }
        }
    }
}
