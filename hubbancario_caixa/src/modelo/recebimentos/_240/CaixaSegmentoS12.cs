/*
 * Describes a bank-specific S segment for a 240-column batch detail line, covering columns 18 to
 * 240. It holds a one-column print type and a 140-column message, each tagged with a MapAttribute
 * source name, plus constant zero and blank filler.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using System;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoS12 : LoteDetailSegmentoS12
    {

        [MapAttribute("CondicaoEmissaoPapeletaCobranca")]
        [PropertyData(18, 01, ComplementEnum.Zeros)]
        public string TipoImpressao { get; set; }

        [PropertyData(19, 02, ComplementEnum.Zeros)]
        public string Zeros => "0";

        [MapAttribute("MensagemBoleto")]
        [PropertyData(21, 140, ComplementEnum.Spaces)]
        public string Mensagem { get; set; }

        [PropertyData(161, 2, ComplementEnum.Zeros)]
        public string Zeros1 => "0";

        /// <summary>
        /// Blanks fill columns 163 to 240, the last columns of the line.
        /// </summary>
        [PropertyData(163, 78, ComplementEnum.Spaces)]
        public string Brancos0 => String.Empty;
    }
}
