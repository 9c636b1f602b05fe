/*
 * Describes a 240-column batch trailer record whose PropertyData pairs read as start column and
 * width and tile columns 1 to 240 without gaps (124 + 117 - 1 = 240). The lot code, record count,
 * simple-collection count and notice number are set from outside. The other three collection kinds
 * report a fixed zero count and value, and the filler fields stay empty.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;
    using hubbancarioframework;

    public class ObmelinTrailerLote : TrailerLote
    {
        /// <summary>
        /// Backing fields stay null until their setters run, and all values are kept as text rather
        /// than numbers.
        /// </summary>
        private string _codigoDoLote;
        private string _qtdeTotaisRegistrosNoLote;
        private string _quantidadeCobrancaSimples;
        private string _numeroAviso;

        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "085"; }
        }

        [PropertyData(4, 4)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(8, 1)]
        public string TipoDeRegistro
        {
            get { return "5"; }
        }

        [PropertyData(9, 9, ComplementEnum.BlankSpace)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(18, 6)]
        public string QtdeTotaisRegistrosNoLote
        {
            get { return _qtdeTotaisRegistrosNoLote; }
            set { _qtdeTotaisRegistrosNoLote = value; }
        }

        [Map("")]
        [PropertyData(24, 6)]
        public string QuantidadeCobrancaSimples
        {
            get { return _quantidadeCobrancaSimples; }
            set { _quantidadeCobrancaSimples = value; }
        }

        /// <summary>
        /// Only the simple-collection quantity is settable. Its value, like every other value slot,
        /// is a fixed "0" in a 17-column field, while each count takes 6 columns (30 + 17 = 47).
        /// </summary>
        [PropertyData(30, 17)]
        public string ValorCobrancaSimples
        {
            get { return "0"; }
        }

        [PropertyData(47, 6)]
        public string QuantidadeCobrancaVinculada
        {
            get { return "0"; }
        }

        [PropertyData(53, 17)]
        public string ValorCobrancaVinculada
        {
            get { return "0"; }
        }

        [PropertyData(70, 6)]
        public string QuantidadeCobrancaCaucionada
        {
            get { return "0"; }
        }

        [PropertyData(76, 17)]
        public string ValorCobrancaCaucionada
        {
            get { return "0"; }
        }

        [PropertyData(93, 6)]
        public string QuantidadeCobrancaDescontada
        {
            get { return "0"; }
        }

        [PropertyData(99, 17)]
        public string ValorCobrancaDescontada
        {
            get { return "0"; }
        }

        /// <summary>
        /// Unlike QuantidadeCobrancaSimples, whose Map name is empty, this Map carries the
        /// property's own name.
        /// </summary>
        [Map("NumeroAviso")]
        [PropertyData(116, 8)]
        public string NumeroAviso
        {
            get { return _numeroAviso; }
            set { _numeroAviso = value; }
        }

        [PropertyData(124, 117, ComplementEnum.BlankSpace)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
    }
}
