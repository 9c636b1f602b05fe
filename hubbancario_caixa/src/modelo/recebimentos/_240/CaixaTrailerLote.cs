/*
 * Lays out the batch trailer line of a 240-column file: bank code 104, record type 5, a caller-set
 * batch number, and the simple-collection count and amount. The linked-collection totals and the
 * block after them are fixed at zero, and the tail is blank. A field's first PropertyData argument
 * is its start column and the second its width, so 30 plus 17 puts the next field at column 47.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using System;


namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaTrailerLote : TrailerLote
    {
        [PropertyData(01, 03, ComplementEnum.Zeros)]
        public string CodigoDoBanco => "104";

        [PropertyData(04, 04, ComplementEnum.Zeros)]
        public string CodigoDoLote { get; set; }

        [PropertyData(08, 01, ComplementEnum.Zeros)]
        public string TipoDeRegistro => "5";

        [PropertyData(09, 09, ComplementEnum.Spaces)]
        public string Brancos1 => String.Empty;

        [MapAttribute("")]
        [PropertyData(18, 06, ComplementEnum.Zeros)]
        public string QtdeTotaisRegistrosNoLote { get; set; }

        [MapAttribute("")]
        [PropertyData(24, 06, ComplementEnum.Zeros)]
        public string QuantidadeCobrancaSimples { get; set; }

        /// <summary>
        /// Only this amount carries the extra "Double" argument; the linked-collection amount at
        /// column 53 lacks it and is a constant "0".
        /// </summary>
        [MapAttribute("")]
        [PropertyData(30, 17, ComplementEnum.Zeros, "Double")]
        public string ValorCobrancaSimples { get; set; }

        [PropertyData(47, 06, ComplementEnum.Zeros)]
        public string QuantidadeCobrancaVinculada => "0";

        [PropertyData(53, 17, ComplementEnum.Zeros)]
        public string ValorCobrancaVinculada => "0";

        [PropertyData(70, 06, ComplementEnum.Zeros)]
        public string Zeros1 => "0";

        [PropertyData(76, 17, ComplementEnum.Zeros)]
        public string Zeros2 => "0";

        /// <summary>
        /// Blanks from column 93, right after the field before it, to column 240.
        /// </summary>
        [PropertyData(93, 148, ComplementEnum.Spaces)]
        public string Brancos2 => String.Empty;
    }
}
