/*
 * Lays out the Y segment marked "53" at positions 18 and 19. It carries a partial-payment
 * indicator and the maximum and minimum receivable amounts mapped from the model. Its header up to
 * the occurrence code matches the Y04 layout. Getter-only properties supply the payment count and
 * both value types, and a blank filler from position 56 runs the record to position 240.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;
    using hubbancariotipos;
    using hubbancarioframework;

    public class ObmelinSegmentoY53 : LoteDetailSegmentoY53
    {
        #region Propriedades

        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "085"; }
        }

        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(9, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            get { return "Y"; }
        }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        public string CodigoMovimentoRemessa { get; set; }

        [PropertyData(18, 2, ComplementEnum.Zeros)]
        public string IdentificacaoRegistroOpcional
        {
            get { return "53"; }
        }

        [Map("IndPagamentoParcial")]
        [PropertyData(20, 2, ComplementEnum.Zeros)]
        public string IndPagamentoParcial { get; set; }

        /// <summary>
        /// This count is fixed at "01" with no setter, so every record written from this class
        /// carries the same count whatever the model holds.
        /// </summary>
        [PropertyData(22, 2, ComplementEnum.Zeros)]
        public string QntPagamento
        {
            get { return "01"; }
        }

        /// <summary>
        /// Each 15-position amount is preceded by its own one-position type fixed at "2". This
        /// TipoValor sits at 24, just before ValorMaximo at 25, and TipoValor1 sits at 40, just
        /// before ValorMinimo at 41.
        /// </summary>
        [PropertyData(24, 1, ComplementEnum.Zeros)]
        public string TipoValor
        {
            get { return "2"; }
        }

        [Map("ValorMaximoRecebimento")]
        [PropertyData(25, 15, ComplementEnum.Zeros, "Double")]
        public string ValorMaximo { get; set; }

        [PropertyData(40, 1, ComplementEnum.Zeros)]
        public string TipoValor1
        {
            get { return "2"; }
        }

        [Map("ValorMinimoRecebimento")]
        [PropertyData(41, 15, ComplementEnum.Zeros, "Double")]
        public string ValorMinimo { get; set; }

        /// <summary>
        /// This filler ends at 240 (56 + 185 - 1), the same end as the other segments.
        /// </summary>
        [PropertyData(56, 185, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
        #endregion

    }
}
