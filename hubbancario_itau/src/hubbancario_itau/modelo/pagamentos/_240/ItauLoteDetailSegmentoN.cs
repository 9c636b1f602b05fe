/*
 * Describes a segment N detail record of the 240-position layout. The usual header fields sit at
 * positions 1 to 17, followed by one 178-wide tax data block, two references and occurrence codes,
 * ending at 240. Companion records of types B, W and Z can be attached through properties that
 * have no position.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoN : LoteDetailSegmentoN
    {
        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _tipoDeMmovimento;
        /// <summary>
        /// Typed as object rather than string, unlike every other field in these records.
        /// </summary>
        private object _DadosTributo;
        private string _SeuNumero;
        private string _NossoNumero;
        private string _Ocorrencias;
        private LoteDetailSegmentoB __loteDetailSegmentoB;
        private LoteDetailSegmentoW __loteDetailSegmentoW;
        private LoteDetailSegmentoZ __loteDetailSegmentoZ;

        [PropertyData(1, 3, ComplementEnum.None)]
        public new string CodigoDoBanco
        {
            get { return "341"; }
        }

        [PropertyData(4, 4, ComplementEnum.None)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.None)]
        public new string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(9, 5, ComplementEnum.None)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        /// <summary>
        /// Segment letter "N" at position 14, read-only.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Spaces)]
        public string Segmento
        {
            get { return "N"; }
        }

        [Map("TipoMovimento")]
        [PropertyData(15, 3, ComplementEnum.None)]
        public string TipoDeMovimento
        {
            get { return _tipoDeMmovimento; }
            set { _tipoDeMmovimento = value; }
        }

        /// <summary>
        /// Covers positions 18 to 195 in one field. Any object can be stored, and nothing here
        /// shapes it to 178 positions.
        /// </summary>
        [PropertyData(18, 178, ComplementEnum.Spaces)]
        public object DadosTributo
        {
            get { return this._DadosTributo; }
            set { this._DadosTributo = value; }
        }

        /// <summary>
        /// Company-side reference at positions 196 to 215.
        /// </summary>
        [Map("TituloNaEmpresa")]
        [PropertyData(196, 20, ComplementEnum.Spaces)]
        public string SeuNumero
        {
            get { return this._SeuNumero; }
            set { this._SeuNumero = value; }
        }

        [Map("TituloNoBanco")]
        [PropertyData(216, 15, ComplementEnum.Spaces)]
        public string NossoNumero
        {
            get { return this._NossoNumero; }
            set { this._NossoNumero = value; }
        }

        /// <summary>
        /// Occurrence codes at positions 231 to 240, the last field of the record.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Spaces)]
        public string Ocorrencias
        {
            get { return this._Ocorrencias; }
            set { this._Ocorrencias = value; }
        }

        /// <summary>
        /// The B, W and Z companions are typed as their base classes and carry no PropertyData.
        /// They are held alongside the record, outside its positions.
        /// </summary>
        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get { return __loteDetailSegmentoB; }
            set { __loteDetailSegmentoB = value; }
        }

        public LoteDetailSegmentoW _loteDetailSegmentoW
        {
            get { return __loteDetailSegmentoW; }
            set { __loteDetailSegmentoW = value; }
        }

        public LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get { return __loteDetailSegmentoZ; }
            set { __loteDetailSegmentoZ = value; }
        }

    }
}
