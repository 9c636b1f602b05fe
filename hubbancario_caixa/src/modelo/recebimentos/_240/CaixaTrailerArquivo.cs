/*
 * Lays out the final trailer line of a 240-column file for bank code 104. Bank code, batch code
 * and record type are fixed, columns 9 to 17 and 30 to 240 are blank, and the caller fills two
 * six-column counts: batches in columns 18 to 23 and records in columns 24 to 29.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using System;


namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaTrailerArquivo : TrailerArchive
    {
        [PropertyData(01, 03, ComplementEnum.Zeros)]
        public string CodigoDoBanco => "104";

        /// <summary>
        /// Always reads "9999"; the empty setter discards any value assigned to it.
        /// </summary>
        [PropertyData(04, 04, ComplementEnum.Zeros)]
        public string CodigoDoLote { get { return "9999"; } set { } }

        [PropertyData(08, 01, ComplementEnum.Zeros)]
        public string TipoDeRegistro => "9";

        [PropertyData(09, 09, ComplementEnum.Spaces)]
        public string Brancos1 => String.Empty;

        [MapAttribute("")]
        [PropertyData(18, 06, ComplementEnum.Zeros)]
        public string QtdeTotaisDeLotes { get; set; }

        [PropertyData(24, 06, ComplementEnum.Zeros)]
        [MapAttribute("")]
        public string QtdeTotaisRegistros { get; set; }

        [PropertyData(30, 211, ComplementEnum.Spaces)]
        public string Brancos2 => String.Empty;
    }
}
