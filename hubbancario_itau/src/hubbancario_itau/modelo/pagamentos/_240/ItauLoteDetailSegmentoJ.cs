/*
 * Describes a segment J detail record of the 240-position layout as string properties placed by
 * PropertyData start and length. The fields run without gaps from 1 to 240, for example the
 * 44-wide barcode spanning 18 to 61 and the payee name starting at 62. Header values, the segment
 * letter, a zero filler and blanks are read-only constants. The other fields are settable backing
 * fields. A companion J-52 record can be attached through a property that has no position, so it
 * sits outside the 240-position layout.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoJ : LoteDetailSegmentoJ
    {
        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _tipoDeMmovimento;
        private string _codigoBarras;
        private string _nomeDoFavorecido;
        private string _dataVencimento;
        private string _valorTitulo;
        private string _descontos;
        private string _acrescimos;
        private string _dataPagamento;
        private string _valorPagamento;
        /// <summary>
        /// Holds the attached J-52 record. With no PropertyData, it takes no place in this record's
        /// positions.
        /// </summary>
        private LoteDetailSegmentoJ52 __segmentoJ52;
        private string _seuNumero;
        private string _nossoNumero;
        private string _ocorrencias;

        /// <summary>
        /// Bank code 341 at positions 1 to 3, hidden with new so that base-typed access does not
        /// see it.
        /// </summary>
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
        /// Segment letter "J" at position 14. It is declared without new, unlike the bank code and
        /// record type.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Spaces)]
        public string Segmento
        {
            get { return "J"; }
        }

        /// <summary>
        /// Movement type at positions 15 to 17, stored in _tipoDeMmovimento.
        /// </summary>
        [Map("TipoMovimento")]
        [PropertyData(15, 3, ComplementEnum.None)]
        public string TipoDeMovimento
        {
            get { return _tipoDeMmovimento; }
            set { _tipoDeMmovimento = value; }
        }

        /// <summary>
        /// Barcode at positions 18 to 61 with no padding complement. The stored string is returned
        /// as set.
        /// </summary>
        [Map("CodigoBarras")]
        [PropertyData(18, 44, ComplementEnum.None)]
        public string CodigoBarras
        {
            get { return _codigoBarras; }
            set { _codigoBarras = value; }
        }

        /// <summary>
        /// Payee name at positions 62 to 91, padded with spaces.
        /// </summary>
        [Map("NomeFavorecido")]
        [PropertyData(62, 30, ComplementEnum.Spaces)]
        public string NomeDoFavorecido
        {
            get { return _nomeDoFavorecido; }
            set { _nomeDoFavorecido = value; }
        }

        [Map("DataVencimento")]
        [PropertyData(92, 8, ComplementEnum.None)]
        public string DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }

        /// <summary>
        /// Amounts occupy 100 to 114, 115 to 129, 130 to 144 and 153 to 167, each 15 wide and
        /// tagged "Double".
        /// </summary>
        [PropertyData(100, 15, ComplementEnum.None, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorTitulo
        {
            get { return _valorTitulo; }
            set { _valorTitulo = value; }
        }

        /// <summary>
        /// Descontos and Acrescimos carry no Map attribute, unlike ValorTitulo and ValorPagamento,
        /// so they are filled only through their setters.
        /// </summary>
        [PropertyData(115, 15, ComplementEnum.None, "Double")]
        public string Descontos
        {
            get { return _descontos; }
            set { _descontos = value; }
        }

        [PropertyData(130, 15, ComplementEnum.None, "Double")]
        public string Acrescimos
        {
            get { return _acrescimos; }
            set { _acrescimos = value; }
        }

        /// <summary>
        /// Payment date at positions 145 to 152, between the two groups of amounts.
        /// </summary>
        [PropertyData(145, 8, ComplementEnum.None)]
        [Map("DataPagamento")]
        public string DataPagamento
        {
            get { return _dataPagamento; }
            set { _dataPagamento = value; }
        }

        [PropertyData(153, 15, ComplementEnum.None, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorPagamento
        {
            get { return _valorPagamento; }
            set { _valorPagamento = value; }
        }

        /// <summary>
        /// Filler at positions 168 to 182. It returns a single "0" although its declared length is
        /// 15.
        /// </summary>
        [PropertyData(168, 15, ComplementEnum.None)]
        public string Zeros
        {
            get { return "0"; }
        }

        /// <summary>
        /// Company-side reference at positions 183 to 202, mapped from TituloNaEmpresa.
        /// </summary>
        [PropertyData(183, 20, ComplementEnum.Spaces)]
        [Map("TituloNaEmpresa")]
        public string SeuNumero
        {
            get { return this._seuNumero; }
            set { this._seuNumero = value; }
        }

        /// <summary>
        /// Blank filler at positions 203 to 215.
        /// </summary>
        [PropertyData(203, 13, ComplementEnum.Spaces)]
        public string Brancos
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Bank-side reference at positions 216 to 230, mapped from TituloNoBanco.
        /// </summary>
        [Map("TituloNoBanco")]
        [PropertyData(216, 15, ComplementEnum.Spaces)]
        public string NossoNumero
        {
            get { return this._nossoNumero; }
            set { this._nossoNumero = value; }
        }

        /// <summary>
        /// Occurrence codes at positions 231 to 240, which close the record.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Spaces)]
        [Map("Ocorrencia")]
        public string Ocorrencias
        {
            get { return this._ocorrencias; }
            set { this._ocorrencias = value; }
        }

        /// <summary>
        /// Typed as the base LoteDetailSegmentoJ52, so an ItauLoteDetailSegmentoJ52 or any other
        /// subclass can be attached.
        /// </summary>
        public LoteDetailSegmentoJ52 _loteDetailSegmentoJ52
        {
            get { return __segmentoJ52; }
            set { __segmentoJ52 = value; }
        }

    }
}
