/*
 * Lays out columns 18 to 240 of an S3 segment. It holds a one-column print-type flag, five
 * 40-column text lines from column 19 to 218, and 22 blank columns that close the record.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoS3 : LoteDetailSegmentoS3
    {
        /// <summary>
        /// Linked through the Map key CondicaoEmissaoPapeletaCobranca rather than through its own
        /// property name.
        /// </summary>
        [Map("CondicaoEmissaoPapeletaCobranca")]
        [PropertyData(18, 1, ComplementEnum.Default)]
        public string TipoImpressao { get; set; }

        [PropertyData(19, 40, ComplementEnum.Brancos)]
        public string Informacao5 { get; set; }

        [PropertyData(59, 40, ComplementEnum.Brancos)]
        public string Informacao6 { get; set; }

        [PropertyData(99, 40, ComplementEnum.Brancos)]
        public string Informacao7 { get; set; }

        [PropertyData(139, 40, ComplementEnum.Brancos)]
        public string Informacao8 { get; set; }

        [PropertyData(179, 40, ComplementEnum.Brancos)]
        public string Informacao9 { get; set; }

        [PropertyData(219, 22, ComplementEnum.Brancos)]
        public string Brancos0 => string.Empty;
    }
}
