/*
 * Maps the payer e-mail and phone into Sacado and carries four one-position SMS settings, after
 * header fields that match the other segments up to the occurrence code at 16. The segment letter
 * "Y" is shared with ObmelinSegmentoY53, so the fixed value at positions 18 and 19 is what tells
 * the two layouts apart. A blank filler from position 85 runs the record to position 240.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;
    using hubbancariotipos;
    using hubbancarioframework;

    /// <summary>
    /// Optional Y segment carrying payer contact data, identified by the code "04".
    /// </summary>
    public class ObmelinSegmentoY04 : LoteDetailSegmentoY04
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

        /// <summary>
        /// This field maps to the same TipoOcorrencia path as CodigoMovimentoRetorno in the T and U
        /// segments.
        /// </summary>
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        public string CodigoMovimentoRemessa { get; set; }

        [PropertyData(18, 2, ComplementEnum.Zeros)]
        public string IdentificacaoRegistroOpcional
        {
            get { return "04"; }
        }

        [Map("Sacado.EMail")]
        [PropertyData(20, 50, ComplementEnum.Brancos)]
        public string EMail { get; set; }

        [Map("Sacado.Telefone")]
        [PropertyData(70, 11, ComplementEnum.Zeros)]
        public string Telefone { get; set; }

        /// <summary>
        /// This field and the three SMS settings after it have no Map attribute, so nothing
        /// declared here ties them to a model property.
        /// </summary>
        [PropertyData(81, 1, ComplementEnum.Zeros)]
        public string CodSMS { get; set; }

        [PropertyData(82, 1, ComplementEnum.Zeros)]
        public string SMSAntesVencimento { get; set; }

        [PropertyData(83, 1, ComplementEnum.Zeros)]
        public string SMSnoVencimento { get; set; }

        [PropertyData(84, 1, ComplementEnum.Zeros)]
        public string SMSAposVencimento { get; set; }

        /// <summary>
        /// This filler ends at 240 (85 + 156 - 1), the same record end as the U segment.
        /// </summary>
        [PropertyData(85, 156, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
        #endregion

    }
}
