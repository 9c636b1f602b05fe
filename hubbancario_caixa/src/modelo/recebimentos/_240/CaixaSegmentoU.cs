/*
 * Describes the U segment that CaixaSegmentoT creates alongside itself, carrying the amounts and
 * dates of an item in 15-column and 8-column fields. Every amount except ValorDesconto has a
 * three-argument Map that names both the value key and a matching "Specified" key, with 2 as the
 * third argument. Columns 154 to 157 and 181 to 213 have no property in this class, and Brancos3
 * fills columns 234 to 240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoU : LoteDetailSegmentoU
    {
        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco => "104";

        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Default)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento => "U";

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0 => string.Empty;

        [PropertyData(16, 2, ComplementEnum.Default)]
        [Map("TipoOcorrencia")]
        public string CodigoMovimentoRetorno { get; set; }

        /// <summary>
        /// Eight 15-column amounts run back to back from column 18 to 137. The two 8-column dates
        /// follow at 138 and 146.
        /// </summary>
        [PropertyData(18, 15, ComplementEnum.Default, "Double")]
        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public string ValorMoraJuros { get; set; }

        /// <summary>
        /// The only amount in this class whose Map has no Specified name.
        /// </summary>
        [Map("")]
        [PropertyData(33, 15, ComplementEnum.Default, "Double")]
        public string ValorDesconto { get; set; }

        [PropertyData(48, 15, ComplementEnum.Default, "Double")]
        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public string ValorAbatimento { get; set; }

        [PropertyData(63, 15, ComplementEnum.Default, "Double")]
        [Map("ValorIOF", "ValorIOFSpecified", 2)]
        public string ValorIOF { get; set; }

        [PropertyData(78, 15, ComplementEnum.Default, "Double")]
        [Map("ValorPago", "ValorPagoSpecified", 2)]
        public string ValorPago { get; set; }

        [Map("ValorLiquido", "ValorLiquidoSpecified", 2)]
        [PropertyData(93, 15, ComplementEnum.Default, "Double")]
        public string ValorLiquido { get; set; }

        [Map("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", 2)]
        [PropertyData(108, 15, ComplementEnum.Default, "Double")]
        public string ValorOutrasDespesas { get; set; }

        [Map("ValorOutrosCreditos", "ValorOutrosCreditosSpecified", 2)]
        [PropertyData(123, 15, ComplementEnum.Default, "Double")]
        public string ValorOutrosCreditos { get; set; }

        [Map("DataOcorrencia")]
        [PropertyData(138, 8, ComplementEnum.Default)]
        public string DataOcorrencia { get; set; }

        [Map("DataCredito")]
        [PropertyData(146, 8, ComplementEnum.Default)]
        public string DataCredito { get; set; }

        /// <summary>
        /// The only date in this class padded with ComplementEnum.Brancos. It starts at column 158,
        /// four columns after DataCredito ends.
        /// </summary>
        [Map("DataOcorrenciaPagador")]
        [PropertyData(158, 8, ComplementEnum.Brancos)]
        public string DataOcorrenciaPagador { get; set; }

        [PropertyData(166, 15, ComplementEnum.Default, "Double")]
        [Map("ValorOcorrenciaPagador", "ValorOcorrenciaPagadorSpecified", 2)]
        public string ValorOcorrenciaPagador { get; set; }

        /// <summary>
        /// Takes columns 214 to 233, padded with Brancos like the blank tail that follows.
        /// </summary>
        [Map("NossoNumeroCorresp")]
        [PropertyData(214, 20, ComplementEnum.Brancos)]
        public string NossoNumeroCorresp { get; set; }

        [PropertyData(234, 7, ComplementEnum.Brancos)]
        public string Brancos3 => string.Empty;
    }
}
