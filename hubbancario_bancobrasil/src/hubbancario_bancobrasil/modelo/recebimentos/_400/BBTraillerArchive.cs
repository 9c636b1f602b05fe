/*
 * Describes the closing record: a constant "9" in position 1, empty filler through 394, and a
 * settable NumeroDoRegistro in the last six positions, so the three PropertyData pairs cover
 * positions 1 to 400.
 */
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBTraillerArchive
    {
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro
        {
            get
            {
                return "9";
            }
        }

        [PropertyData(2, 393, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string NumeroDoRegistro { get; set; }
    }
}
