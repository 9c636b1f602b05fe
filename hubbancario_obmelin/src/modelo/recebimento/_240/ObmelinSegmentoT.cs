/*
 * Describes the fixed-width layout of a T detail segment under the bank code "085". Each property
 * carries its start position and width through PropertyData. Most properties also carry a Map path
 * naming where the value belongs in a wider model, such as the Cedente.ContaBancaria or Sacado
 * fields. Getter-only properties supply the bank code, record type and segment letter. Each new
 * instance starts with a matching U segment, so the two segments travel together.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;

    using hubbancariotipos;

    using hubbancarioframework;

    public class ObmelinSegmentoT : LoteDetailSegmentoT
    {
        #region Propriedades

        /// <summary>
        /// Positions run on from one field to the next: this field starts at 1 with width 3 and
        /// ends where CodigoDoLote starts at 4, and 4 + 4 brings the record type to 8. It has no
        /// setter, so the value is the same for every instance.
        /// </summary>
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
            get { return "T"; }
        }

        /// <summary>
        /// This field starts at 16 although Segmento occupies only position 14, so no property in
        /// this class declares position 15.
        /// </summary>
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        public string CodigoMovimentoRetorno { get; set; }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(18, 5, ComplementEnum.Zeros)]
        public string Agencia { get; set; }

        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        [PropertyData(23, 1, ComplementEnum.Zeros)]
        public string DigitoAgencia { get; set; }

        [Map("Cedente.ContaBancaria.NumeroConta")]
        [PropertyData(24, 12, ComplementEnum.Zeros)]
        public string NumeroConta { get; set; }

        [Map("Cedente.ContaBancaria.DigitoConta")]
        [PropertyData(36, 1, ComplementEnum.Zeros)]
        public string DigitoConta { get; set; }

        [Map("Cedente.ContaBancaria.DigitoAgenciaConta")]
        [PropertyData(37, 1, ComplementEnum.Zeros)]
        public string DigitoAgenciaConta { get; set; }

        /// <summary>
        /// Nosso número
        /// </summary>
        [Map("NossoNumero")]
        [PropertyData(38, 20, ComplementEnum.Zeros)]
        public string NossoNumero { get; set; }

        [Map("Carteira")]
        [PropertyData(58, 1, ComplementEnum.Zeros)]
        public string Carteira { get; set; }

        /// <summary>
        /// nr documento sacado
        /// </summary>
        [Map("SeuNumero")]
        [PropertyData(59, 11, ComplementEnum.Zeros)]
        public string SeuNumero { get; set; }

        /// <summary>
        /// data vencimento
        /// </summary>
        [Map("DataVencimento")]
        [PropertyData(74, 8, ComplementEnum.Zeros)]
        public string DataVencimento { get; set; }

        /// <summary>
        /// This property maps to the ValorDocumento path rather than to its own name. It is one of
        /// the two fields in this class whose PropertyData carries the extra "Double" argument.
        /// </summary>
        [Map("ValorDocumento")]
        [PropertyData(82, 15, ComplementEnum.Zeros, "Double")]
        public string ValorDoTitulo { get; set; }

        /// <summary>
        /// Positions 70 to 73 have no property, so that gap is skipped.
        /// </summary>
        [Map("BancoCobrador")]
        [PropertyData(97, 3, ComplementEnum.Zeros)]
        public string BancoCobrador { get; set; }

        [Map("AgenciaCobradora")]
        [PropertyData(100, 5, ComplementEnum.Zeros)]
        public string AgenciaCobradora { get; set; }

        [Map("DACAgenciaCobradora")]
        [PropertyData(105, 1, ComplementEnum.Zeros)]
        public string DAC3 { get; set; }

        [Map("SeuNumero")]
        [PropertyData(106, 25, ComplementEnum.Zeros)]
        public string SeuNumero1 { get; set; }

        [Map("CodMoeda")]
        [PropertyData(131, 2, ComplementEnum.Zeros)]
        public string CodMoeda { get; set; }

        [Map("Sacado.TipoInscricao")]
        [PropertyData(133, 1, ComplementEnum.Zeros)]
        public string TipoInscricao { get; set; }

        [Map("Sacado.NumeroCPFCGC")]
        [PropertyData(134, 15, ComplementEnum.Zeros)]
        public string Inscricao { get; set; }

        [Map("Sacado.Nome")]
        [PropertyData(149, 40, ComplementEnum.Brancos)]
        public string NomePagador { get; set; }

        /// <summary>
        /// NomePagador ends at 188 (149 + 40 - 1), so positions 189 to 198 are not declared before
        /// this amount starts at 199.
        /// </summary>
        [Map("ValorDespesaCobranca")]
        [PropertyData(199, 15, ComplementEnum.Zeros, "Double")]
        public string ValorDespesaCobranca { get; set; }

        /// <summary>
        /// This field ends at 223 (214 + 10 - 1); no property in this class is declared after it.
        /// </summary>
        [Map("MotivoRejeicaoComando")]
        [PropertyData(214, 10, ComplementEnum.Brancos)]
        public string MotivoRejeicaoComando { get; set; }
        #endregion

        /// <summary>
        /// The property is typed as the base U segment, so any LoteDetailSegmentoU subtype can be
        /// assigned to it. It holds the bank's own U layout from construction and is null only if a
        /// caller sets it so.
        /// </summary>
        public LoteDetailSegmentoU _loteDetailSegmentoU { get; set; }

        /// <summary>
        /// Every new T segment is paired with an ObmelinSegmentoU before any caller can read
        /// _loteDetailSegmentoU.
        /// </summary>
        public ObmelinSegmentoT()
        {
            _loteDetailSegmentoU = new ObmelinSegmentoU();
        }

    }
}
