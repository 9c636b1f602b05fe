/*
 * Describes the record that closes one lot in a 240-column receipts file, with a fixed bank code
 * and record type 5. Callers set the lot number and the lot's record count. They also set a count
 * and a total for each of four collection kinds: simple, linked, pledged and discounted. Fields
 * sit end to end, each placed by its start column and width.
 */
using System;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcTrailerLote : hubbancariomodelo.recebimentos._240.TrailerLote
    {
        [PropertyData(1, 3)]
        public string CodigoDoBanco { get { return "246"; } }

        string fx;
        /// <summary>
        /// Unlike in the file trailer, the lot number here is stored as assigned.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote { get { return fx; } set { fx = value; } }

        [PropertyData(8, 1)]
        public string TipoDeRegistro { get { return "5"; } }

        [PropertyData(9, 9, ComplementEnum.Espaco)]
        public string Brancos0 { get { return string.Empty; } }

        string fy;
        [PropertyData(18, 6)]
        [Map("")]
        public string QtdeTotaisRegistrosNoLote { get { return fy; } set { fy = value; } }

        string fz;
        [PropertyData(24, 6)]
        [Map("")]
        public string QuantidadeCobrancaSimples { get { return fz; } set { fz = value; } }

        string ga;
        /// <summary>
        /// Occupies columns 30 to 46 and is filled with zeros. Each count is 6 wide and each value
        /// 17, so the count and value pairs start at columns 24/30, 47/53, 70/76 and 93/99.
        /// </summary>
        [PropertyData(30, 17, ComplementEnum.Zero, "Double")]
        [Map("")]
        public string ValorCobrancaSimples { get { return ga; } set { ga = value; } }

        string gb;
        [PropertyData(47, 6)]
        [Map("")]
        public string QuantidadeCobrancaVinculada { get { return gb; } set { gb = value; } }

        string gc;
        [PropertyData(53, 17, ComplementEnum.Zero, "Double")]
        [Map("")]
        public string ValorCobrancaVinculada { get { return gc; } set { gc = value; } }

        string gd;
        [PropertyData(70, 6)]
        [Map("")]
        public string QuantidadeCobrancaCaucionada { get { return gd; } set { gd = value; } }

        string ge;
        [PropertyData(76, 17, ComplementEnum.Zero, "Double")]
        [Map("")]
        public string ValorCobrancaCaucionada { get { return ge; } set { ge = value; } }

        string gf;
        [PropertyData(93, 6)]
        [Map("")]
        public string QuantidadeCobrancaDescontada { get { return gf; } set { gf = value; } }

        string gg;
        [PropertyData(99, 17, ComplementEnum.Zero, "Double")]
        [Map("")]
        public string ValorCobrancaDescontada { get { return gg; } set { gg = value; } }

        /// <summary>
        /// Has no setter, so columns 116 to 123 always come out as spaces despite the Map
        /// attribute.
        /// </summary>
        [PropertyData(116, 8, ComplementEnum.Espaco)]
        [Map("")]
        public string Brancos1 { get { return string.Empty; } }

        /// <summary>
        /// Columns 124 to 240 end the record at the same length as the file trailer.
        /// </summary>
        [PropertyData(124, 117, ComplementEnum.Espaco)]
        public string Brancos2 { get { return string.Empty; } }
    }
}
