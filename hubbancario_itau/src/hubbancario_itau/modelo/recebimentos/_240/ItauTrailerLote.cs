/*
 * Lays out the lot trailer record of the 240-wide layout: bank code, lot number, record type 5,
 * then the record count of the lot and count and value pairs for CobrancaSimples and
 * CobrancaVinculada, followed by zero and blank filler. The five totals are settable strings with
 * no logic, so they hold only what the caller computed and assigned. Counts are 6 wide and values
 * 17 wide with the Double type hint. The fields tile positions 1 to 240 without gaps.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_itau.modelo.recebimentos._240
{
    public class ItauTrailerLote : TrailerLote
    {
        [PropertyData(1, 3, ComplementEnum.ZerosBefore)]
        public string CodigoDoBanco => "341";

        private string _CodigoDoLote;
        /// <summary>
        /// The lot number at positions 4 to 7 is settable here, unlike the fixed 9999 of the file
        /// trailer.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.ZerosBefore)]
        public string CodigoDoLote
        {
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.ZerosBefore)]
        public string TipoDeRegistro => "5";

        [PropertyData(9, 9, ComplementEnum.EmptyAfter)]
        public string Brancos1 => string.Empty;

        private string _QtdeTotaisRegistrosNoLote;
        /// <summary>
        /// Count of records in the lot, at positions 18 to 23.
        /// </summary>
        [Map("")]
        [PropertyData(18, 6, ComplementEnum.ZerosBefore)]
        public string QtdeTotaisRegistrosNoLote
        {
            get { return _QtdeTotaisRegistrosNoLote; }
            set { _QtdeTotaisRegistrosNoLote = value; }
        }

        private string _QuantidadeCobrancaSimples;
        [Map("")]
        [PropertyData(24, 6, ComplementEnum.ZerosBefore)]
        public string QuantidadeCobrancaSimples
        {
            get { return _QuantidadeCobrancaSimples; }
            set { _QuantidadeCobrancaSimples = value; }
        }

        private string _ValorCobrancaSimples;
        /// <summary>
        /// Value fields are 17 wide (30 to 46 and 53 to 69), two more than the 15-wide values in
        /// segment U.
        /// </summary>
        [Map("")]
        [PropertyData(30, 17, ComplementEnum.ZerosBefore, "Double")]
        public string ValorCobrancaSimples
        {
            get { return _ValorCobrancaSimples; }
            set { _ValorCobrancaSimples = value; }
        }

        private string _QuantidadeCobrancaVinculada;
        [PropertyData(47, 6, ComplementEnum.ZerosBefore)]
        [Map("")]
        public string QuantidadeCobrancaVinculada
        {
            get { return _QuantidadeCobrancaVinculada; }
            set { _QuantidadeCobrancaVinculada = value; }
        }

        private string _ValorCobrancaVinculada;
        [PropertyData(53, 17, ComplementEnum.ZerosBefore, "Double")]
        [Map("")]
        public string ValorCobrancaVinculada
        {
            get { return _ValorCobrancaVinculada; }
            set { _ValorCobrancaVinculada = value; }
        }

        /// <summary>
        /// Zero filler over 46 positions, from 70 to 115.
        /// </summary>
        [PropertyData(70, 46, ComplementEnum.ZerosBefore)]
        public string Zeros1 => "0";

        /// <summary>
        /// AvisoBancario has no setter and returns an empty string, so nothing assigned can reach
        /// positions 116 to 123.
        /// </summary>
        [PropertyData(116, 8, ComplementEnum.EmptyAfter)]
        [Map("")]
        public string AvisoBancario => string.Empty;

        [PropertyData(124, 117, ComplementEnum.EmptyAfter)]
        public string Brancos2 => string.Empty;
    }
}
