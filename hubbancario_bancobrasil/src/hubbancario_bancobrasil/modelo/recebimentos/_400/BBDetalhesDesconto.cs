/*
 * Describes one fixed-width detail record of subtype "07", which carries a second and a third
 * discount deadline with their amounts. The PropertyData start and width pairs tile columns 1 to
 * 400 with no gaps. No property here has a Map attribute, so the caller assigns the date, value
 * and record-number fields directly.
 */
using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBDetalhesDesconto
    {
        [PropertyData(1, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string IdRegistroTrans
        {
            get { return "5"; }
        }

        [PropertyData(2, 2, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoServico
        {
            get { return "07"; }
        }

        [PropertyData(4, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string DataLimiteSegDesc { get; set; }

        [PropertyData(10, 17, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorSegDesc { get; set; }

        [PropertyData(27, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string DataLimiteSTercDesc { get; set; }

        [PropertyData(33, 17, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorTercDesc { get; set; }

        /// <summary>
        /// Returns an empty string, so the 345 columns up to 394 hold only what the BRANCOS_DIREITA
        /// complement fills in.
        /// </summary>
        [PropertyData(50, 345, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos
        {
            get { return String.Empty; }
        }

        [PropertyData(395, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string NumeroDoRegistro { get; set; }
    }
}
