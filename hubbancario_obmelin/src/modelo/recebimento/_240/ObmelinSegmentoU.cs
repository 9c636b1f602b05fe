/*
 * Lays out the U detail segment for the same bank code; the T segment creates an instance of it.
 * The record holds the shared header fields, then a run of 15-position amounts, the occurrence and
 * credit dates, and correspondent bank data. Most amounts map with a second Specified name and
 * TipoMap.NullableType, which names a companion member alongside each value in the target model.
 * Getter-only filler properties return empty strings for the declared blank areas, and the last of
 * them ends at position 240.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;
    using hubbancariotipos;

    using hubbancarioframework;

    public class ObmelinSegmentoU : LoteDetailSegmentoU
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
            get { return "U"; }
        }            

        /// <summary>
        /// This filler declares position 15 with an empty value under the Brancos complement; the T
        /// segment leaves this position undeclared.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        public string CodigoMovimentoRetorno { get; set; }

        /// <summary>
        /// The amounts are laid end to end at width 15: they start at 18, 33, 48 and so on up to
        /// 123, and 123 + 15 = 138 is where DataOcorrencia starts.
        /// </summary>
        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", TipoMap.NullableType)]
        [PropertyData(18, 15, ComplementEnum.Zeros, "Double")]
        public string ValorMoraJuros { get; set; }

        /// <summary>
        /// This is the only amount here with no Map attribute, so nothing declared in this class
        /// ties it to a model property.
        /// </summary>
        [PropertyData(33, 15, ComplementEnum.Zeros, "Double")]
        public string ValorDesconto { get; set; }

        [Map("ValorAbatimento", "ValorAbatimentoSpecified", TipoMap.NullableType)]
        [PropertyData(48, 15, ComplementEnum.Zeros, "Double")]
        public string ValorAbatimento { get; set; }

        [Map("ValorIOF", "ValorIOFSpecified", TipoMap.NullableType)]
        [PropertyData(63, 15, ComplementEnum.Zeros, "Double")]
        public string ValorIOF { get; set; }

        [Map("ValorPago", "ValorPagoSpecified", TipoMap.NullableType)]
        [PropertyData(78, 15, ComplementEnum.Zeros, "Double")]
        public string ValorPago { get; set; }

        [Map("ValorLiquido", "ValorLiquidoSpecified", TipoMap.NullableType)]
        [PropertyData(93, 15, ComplementEnum.Zeros, "Double")]
        public string ValorLiquido { get; set; }

        [Map("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", TipoMap.NullableType)]
        [PropertyData(108, 15, ComplementEnum.Zeros, "Double")]
        public string ValorOutrasDespesas { get; set; }

        [Map("ValorOutrosCreditos", "ValorOutrosCreditosSpecified", TipoMap.NullableType)]
        [PropertyData(123, 15, ComplementEnum.Zeros, "Double")]
        public string ValorOutrosCreditos { get; set; }

        [Map("DataOcorrencia")]
        [PropertyData(138, 8, ComplementEnum.Zeros)]
        public string DataOcorrencia { get; set; }

        [Map("DataCredito")]
        [PropertyData(146, 8, ComplementEnum.Zeros)]
        public string DataCredito { get; set; }

        /// <summary>
        /// DataCredito ends at 153, so positions 154 to 157 are skipped. This date uses the Brancos
        /// complement, while the other dates use Zeros.
        /// </summary>
        [Map("DataOcorrenciaPagador")]
        [PropertyData(158, 8, ComplementEnum.Brancos)]
        public string DataOcorrenciaPagador { get; set; }

        [Map("ValorOcorrenciaPagador", "ValorOcorrenciaPagadorSpecified", TipoMap.NullableType)]
        [PropertyData(166, 15, ComplementEnum.Zeros, "Double")]
        public string ValorOcorrenciaPagador { get; set; }

        /// <summary>
        /// ValorOcorrenciaPagador ends at 180 (166 + 15 - 1), which leaves positions 181 to 210
        /// undeclared.
        /// </summary>
        [Map("BancoCorresp")]
        [PropertyData(211, 3, ComplementEnum.Zeros)]
        public string BancoCorresp { get; set; }

        [Map("NossoNumeroCorresp")]
        [PropertyData(214, 20, ComplementEnum.Brancos)]
        public string NossoNumeroCorresp { get; set; }

        /// <summary>
        /// This filler ends at 240 (234 + 7 - 1), the last position declared in the record.
        /// </summary>
        [PropertyData(234, 7, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }            

        #endregion

    }
}
