/*
 * Describes the closing record of a 240-column receipts file, where each PropertyData attribute
 * gives a field's starting column and width. Bank code, lot code and record type are fixed, and
 * callers supply only the lot and record counts.
 */
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcTrailerArchive : hubbancariomodelo.recebimentos._240.TrailerArchive
    {
        [PropertyData(1, 3)]
        public string CodigoDoBanco { get { return "246"; } }

        /// <summary>
        /// The empty setter discards assigned values, so this always yields 9999.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote { get { return "9999"; } set { } }

        [PropertyData(8, 1)]
        public string TipoDeRegistro { get { return "9"; } }

        [PropertyData(9, 9, ComplementEnum.Espaco)]
        public string Brancos0 { get { return string.Empty; } }

        
        string fv;
        [Map("")]
        [PropertyData(18, 6)]
        public string QtdeTotaisDeLotes { get { return fv; } set { fv = value; } }

        string fw;
        [PropertyData(24, 6)]
        [Map("")]
        public string QtdeTotaisRegistros { get { return fw; } set { fw = value; } }

        [PropertyData(30, 6)]
        public string Zeros0 { get { return "0"; } }

        /// <summary>
        /// Starts at column 36 and runs 205 columns, so the record ends at column 240.
        /// </summary>
        [PropertyData(36, 205, ComplementEnum.Espaco)]
        public string Brancos1 { get { return string.Empty; } }

    }
}
