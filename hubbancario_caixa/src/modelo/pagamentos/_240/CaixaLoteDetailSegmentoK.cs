/*
 * Describes one fixed-width detail record of a payments batch as string properties. Each property
 * carries a PropertyData attribute whose first two numbers give a start column and a width, and
 * the spans run back to back from column 1 to column 240. Getter-only properties return constants
 * or blanks, while the settable ones store whatever string they are given and most carry a Map
 * attribute. Only dtVencimentoTitulo changes its value, reordering the stored digits when it is
 * read. The properties do not depend on each other or on the order in which they are set.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaLoteDetailSegmentoK : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoK
    {
        #region atributos

        /// <summary>
        /// Backs dtVencimentoTitulo. Its getter can overwrite this field with an empty string, so a
        /// read can change what later reads see.
        /// </summary>
        private string _dtVencimentoTitulo;
        private string _codigoLote;
        private string _numeroRegistro;

        private string _tipoMovimento;
        private string _codSegEmpresa;
        /// <summary>
        /// Field names differ from the names of the properties that expose them: _indTipoValor
        /// backs IdtValor, and _indDigCodBarras backs DigVerificarCodBarras. When tracing a field,
        /// look it up through its property.
        /// </summary>
        private string _indTipoValor;
        private string _indDigCodBarras;
        private string _valorTitulo;
        private string _codigoConvenio;
        private string _indTipoInscricao;
        private string _numeroTituloEmpresa;
        private string _dataPagto;
        private string _tipoMoeda;
        private string _qtdMoeda;
        private string _valorLancamento;
        private string _codAvisoFavorecido;

        #endregion

        /// <summary>
        /// Getter-only constant. With no setter, nothing can assign a different bank code to this
        /// record.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.NUMERIC)]
        public string CodigoDoBanco
        {
            get
            {
                return "104";
            }
        }

        [PropertyData(4, 4, ComplementEnum.NUMERIC)]
        public string CodigoDoLote
        {
            get
            {
                return _codigoLote;
            }
            set { _codigoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.NUMERIC)] // "3"
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.NUMERIC)]
        public string NumeroRegistro
        {
            get { return _numeroRegistro; }
            set { _numeroRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.STRING)] // "K"
        public string CodigoDoSegmento
        {
            get
            {
                return "K";
            }
        }

        [PropertyData(15, 1, ComplementEnum.NUMERIC)]
        [Map("TipoMovimento")]
        public string TipoMovimento
        {
            get { return _tipoMovimento; }
            set { _tipoMovimento = value; }
        }

        /// <summary>
        /// A one-character constant for a span two columns wide; filling the span to its width is
        /// left to the NUMERIC complement handling.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.NUMERIC)] // 00
        public string CodigoInstrucao//Remessa
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// This one property carries two PropertyData attributes, for columns 18 and 19, each one
        /// wide; IdtValor then starts at column 20.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.NUMERIC)]
        [PropertyData(19, 1, ComplementEnum.NUMERIC)]
        [Map("CodSegEmpresa")]
        public string CodSegEmpresa
        {
            get
            {
                return _codSegEmpresa;
            }
            set { _codSegEmpresa = value; }
        }

        [PropertyData(20, 1, ComplementEnum.NUMERIC)]
        [Map("IdtValor")]
        public string IdtValor
        {
            get { return _indTipoValor; }
            set { _indTipoValor = value; }
        }

        [PropertyData(21, 1, ComplementEnum.NUMERIC)]
        [Map("DigVerificarCodBarras")]
        public string DigVerificarCodBarras
        {
            get { return _indDigCodBarras; }
            set { _indDigCodBarras = value; }
        }

        /// <summary>
        /// Stored as given. The extra "Double" PropertyData argument and the three-argument Map
        /// appear only on the amount fields ValorTitulo, QuantidadeMoeda and ValorLancamento.
        /// </summary>
        [PropertyData(22, 11, ComplementEnum.NUMERIC, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorTitulo
        {
            get { return _valorTitulo; }
            set { _valorTitulo = value; }
        }

        /// <summary>
        /// This second bank-code span covers columns 33 to 36 and is separate from the three-column
        /// code at column 1.
        /// </summary>
        [PropertyData(33, 4, ComplementEnum.NUMERIC)] // 0104
        public string CodigoDoBanco1//recebimento
        {
            get
            {
                return "0104";
            }
        }

        [PropertyData(37, 4, ComplementEnum.NUMERIC)]
        [Map("CodigoConvenio")]
        public string CodigoConvenio//recebimento
        {
            get { return _codigoConvenio; }
            set { _codigoConvenio = value; }
        }

        /// <summary>
        /// Uses the same Map name, DataVencimento, as the property at column 94, but keeps its
        /// value in a different field, so the two never share a value.
        /// </summary>
        [PropertyData(41, 8, ComplementEnum.NUMERIC)]
        [Map("DataVencimento")]
        public string dtVencimentoTitulo
        {
            get
            {
                // When TryParse fails, it leaves i at 0. Null, blank and non-numeric values
                // therefore reach the clearing step, and so does an all-zero value.
                int i;
                if (_dtVencimentoTitulo == null) _dtVencimentoTitulo = "";
                bool success = int.TryParse(_dtVencimentoTitulo.Trim(), out i);

                // Clearing happens on read and is written back to the field, so one read of
                // "00000000" or "abc" leaves the stored value empty.
                if (i == 0) _dtVencimentoTitulo = "";

                // Left-pads to eight characters, then outputs characters 4-7, then 2-3, then 0-1.
                // For example, "12345678" gives "5678" + "34" + "12" = "56783412". A seven-digit
                // "1234567" is first padded to "01234567" and comes out as "45672301". Padding and
                // slicing use the untrimmed value, so stored spaces end up in the output.
                if (!_dtVencimentoTitulo.Trim().Equals("")) return _dtVencimentoTitulo.PadLeft(8, '0').Substring(4, 4) +
                    _dtVencimentoTitulo.PadLeft(8, '0').Substring(2, 2) +
                    _dtVencimentoTitulo.PadLeft(8, '0').Substring(0, 2);
                else return _dtVencimentoTitulo;
            }
            set
            {
                // Stored unchanged; all normalisation happens in the getter.
                _dtVencimentoTitulo = value;
            }
        }

        [PropertyData(49, 8, ComplementEnum.NUMERIC)]
        [Map("IdtContribuinte")]
        public string IdtContribuinte
        {
            get { return _indTipoInscricao; }
            set { _indTipoInscricao = value; }
        }

        /// <summary>
        /// The filler properties return empty strings and have no setter. Their width comes only
        /// from the attribute: here 17 columns, from 57 to 73.
        /// </summary>
        [PropertyData(57, 17, ComplementEnum.STRING)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(74, 6, ComplementEnum.NUMERIC)]
        [Map("TituloNaEmpresa")]
        public string TituloNaEmpresa
        {
            get { return _numeroTituloEmpresa; }
            set { _numeroTituloEmpresa = value; }
        }

        [PropertyData(80, 14, ComplementEnum.STRING)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Columns 94 to 101. Unlike dtVencimentoTitulo, this returns the stored string exactly as
        /// set, including null if it was never set.
        /// </summary>
        [PropertyData(94, 8, ComplementEnum.NUMERIC)]
        [Map("DataVencimento")]
        public string DataVencimento
        {
            get { return _dataPagto; }
            set { _dataPagto = value; }
        }

        [PropertyData(102, 3, ComplementEnum.STRING)]
        [Map("TipoMoeda")]
        public string TipoMoeda
        {
            get { return _tipoMoeda; }
            set { _tipoMoeda = value; }
        }

        [PropertyData(105, 15, ComplementEnum.NUMERIC, "Double")]
        [Map("QuantidadeMoeda", "QuantidadeMoedaSpecified", 2)]
        public string QuantidadeMoeda
        {
            get { return _qtdMoeda; }
            set { _qtdMoeda = value; }
        }

        [PropertyData(120, 15, ComplementEnum.NUMERIC, "Double")]
        [Map("ValorLancamento", "ValorLancamentoSpecified", 2)]
        public string ValorLancamento
        {
            get { return _valorLancamento; }
            set { _valorLancamento = value; }
        }

        /// <summary>
        /// DocumentoBanco, Zeros, DataRemessa and ValorEfetivacao all return the single character
        /// "0" for widths of 9, 11, 8 and 15, and all four use the STRING complement.
        /// </summary>
        [PropertyData(135, 9, ComplementEnum.STRING)]
        public string DocumentoBanco
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(144, 11, ComplementEnum.STRING)]
        public string Zeros
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(155, 8, ComplementEnum.STRING)]
        public string DataRemessa
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(163, 15, ComplementEnum.STRING)]
        public string ValorEfetivacao
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(178, 40, ComplementEnum.STRING)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(218, 12, ComplementEnum.STRING)]
        public string Brancos4
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Column 230 is the last settable field; Brancos5 then fills columns 231 to 240.
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.NUMERIC)]
        [Map("AvisoFavorecido")]
        public string AvisoFavorecido
        {
            get { return _codAvisoFavorecido; }
            set { _codAvisoFavorecido = value; }
        }

        [PropertyData(231, 10, ComplementEnum.STRING)]
        public string Brancos5
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
