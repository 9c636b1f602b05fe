/*
 * Describes the trailer line of an outgoing 400-column receivables file: record type 9 in column
 * 1, blanks in columns 2 to 394, and a caller-set record number in columns 395 to 400.
 */
using hubbancarioframework;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaTraillerArquive
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro 
        { 
            get
            {
                return "9";
            }
        }

        [PropertyData(2, 393, ComplementEnum.LiteralCompleto)]
        public string Brancos
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro { get; set; }
    }
}
