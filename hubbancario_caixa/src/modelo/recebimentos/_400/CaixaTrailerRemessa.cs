/*
 * Describes the trailer record, code "9": a blank filler block and a settable record number in
 * columns 395 to 400.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaTrailerRemessa
    {
        [PropertyData(1, 1)]
        public string CodigoRegistro
        {
            get { return "9"; }
        }

        [PropertyData(2, 393, data: ComplementEnum.Esquerda)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        [PropertyData(395, 6)]
        public string NumeroDoRegistro { get; set; }
    }
}
