/*
 * Describes the segment J detail line of a 240-character batch record as a subclass of
 * LoteDetailSegmentoJ. Each column range is declared by PropertyData and, where a source value
 * exists, by a Map path. The starts chain from column 1 to 240, and Brancos1 is the only property
 * that covers two ranges. Fixed values are read-only, and the blank fields hold empty strings.
 * Besides its positional fields, the class keeps a reference to a companion J52 record, which has
 * no column attributes and so adds nothing to this line's layout.
 */
using hubbancarioframework;
using System;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaLoteDetailSegmentoJ : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ
    {
        #region _E_Campos
        private string _CodigoDoBanco = "104";
        private string _CodigoDoLote;
        private string _TipoDeRegistro = "3";
        private string _NumeroDoRegistro;
        /// <summary>
        /// Same segment letter as the J52 record. The two are told apart by the "52" that J52 fixes
        /// at columns 18-19, a range that in this line belongs to CodigoBarras.
        /// </summary>
        private string _CodigoDoSegmento = "J";
        private string _TipoMovimento;
        private string _CodigoInstrucaoMovimento;
        private string _CodigoBarras;
        private string _NomeFavorecido;
        private string _DataVencimento;
        private string _ValorTitulo;
        private string _ValorDescontoAbatimento;
        private string _ValorMoraMulta;
        private string _DataPagamento;
        private string _ValorPagamento;
        private string _QuantidadeMoeda;
        private string _Brancos1 = string.Empty;
        private string _Brancos2 = string.Empty;
        private string _Brancos3 = string.Empty;
        private string _CodigoMoeda;
        private string _Brancos4 = string.Empty;
        private string _Brancos5 = string.Empty;
        /// <summary>
        /// Typed as the shared base LoteDetailSegmentoJ52, so CaixaLoteDetailSegmentoJ52 or any
        /// other subclass can be stored here.
        /// </summary>
        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52 _segmentoJ52;
        #endregion _E_Campos

        #region _P_Propriedades
        [hubbancarioframework.PropertyData(1, 3, hubbancarioframework.ComplementEnum.ZerosEsquerda)]
        public string CodigoDoBanco => _CodigoDoBanco;
        [hubbancarioframework.PropertyData(4, 4, hubbancarioframework.ComplementEnum.ZerosEsquerda)]
        public string CodigoDoLote { get => _CodigoDoLote; set => _CodigoDoLote = value; }
        [hubbancarioframework.PropertyData(8, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda)]
        public string TipoDeRegistro => _TipoDeRegistro;
        [hubbancarioframework.PropertyData(9, 5, hubbancarioframework.ComplementEnum.ZerosEsquerda)]
        public string NumeroDoRegistro { get => _NumeroDoRegistro; set => _NumeroDoRegistro = value; }
        [hubbancarioframework.PropertyData(14, 1, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string CodigoDoSegmento => _CodigoDoSegmento;
        /// <summary>
        /// TipoMovimento (column 15) and CodigoInstrucaoMovimento (columns 16-17) sit where the J52
        /// line keeps its two blank slots.
        /// </summary>
        [hubbancarioframework.PropertyData(15, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("TipoMovimento")]
        public string TipoMovimento { get => _TipoMovimento; set => _TipoMovimento = value; }
        [hubbancarioframework.PropertyData(16, 2, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("CodigoInstrucaoMovimento")]
        public string CodigoInstrucaoMovimento { get => _CodigoInstrucaoMovimento; set => _CodigoInstrucaoMovimento = value; }
        /// <summary>
        /// The widest field in the line: 44 columns, 18 to 61, filled with EspacosDireita.
        /// </summary>
        [hubbancarioframework.PropertyData(18, 44, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("CodigoBarras")]
        public string CodigoBarras { get => _CodigoBarras; set => _CodigoBarras = value; }
        /// <summary>
        /// 30 columns here, while the J52 line gives the same NomeFavorecido path 40 columns.
        /// </summary>
        [hubbancarioframework.PropertyData(62, 30, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("NomeFavorecido")]
        public string NomeFavorecido { get => _NomeFavorecido; set => _NomeFavorecido = value; }
        [hubbancarioframework.PropertyData(92, 8, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("DataVencimento")]
        public string DataVencimento { get => _DataVencimento; set => _DataVencimento = value; }
        /// <summary>
        /// Like the money fields in segment B, this amount passes "Double" plus a Specified name
        /// and the number 2 to Map.
        /// </summary>
        [hubbancarioframework.PropertyData(100, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorTitulo { get => _ValorTitulo; set => _ValorTitulo = value; }
        /// <summary>
        /// Unlike ValorTitulo and ValorPagamento, this amount and ValorMoraMulta carry no Map.
        /// Nothing in this class links them to a source value, so they hold whatever is assigned
        /// through their setters.
        /// </summary>
        [hubbancarioframework.PropertyData(115, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double")]
        public string ValorDescontoAbatimento { get => _ValorDescontoAbatimento; set => _ValorDescontoAbatimento = value; }
        [hubbancarioframework.PropertyData(130, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double")]
        public string ValorMoraMulta { get => _ValorMoraMulta; set => _ValorMoraMulta = value; }
        [hubbancarioframework.PropertyData(145, 8, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("DataPagamento")]
        public string DataPagamento { get => _DataPagamento; set => _DataPagamento = value; }
        [hubbancarioframework.PropertyData(153, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorPagamento { get => _ValorPagamento; set => _ValorPagamento = value; }
        /// <summary>
        /// 15 columns with zero fill, but without the "Double" marker that the money fields carry.
        /// </summary>
        [hubbancarioframework.PropertyData(168, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("QuantidadeMoeda")]
        public string QuantidadeMoeda { get => _QuantidadeMoeda; set => _QuantidadeMoeda = value; }
        /// <summary>
        /// Two PropertyData attributes on one empty read-only value. Columns 183-188 use
        /// ZerosEsquerda and 189-202 use EspacosDireita, so this single property covers 20 columns
        /// under two fill options.
        /// </summary>
        [hubbancarioframework.PropertyData(183, 6, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.PropertyData(189, 14, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos1 => _Brancos1;
        [hubbancarioframework.PropertyData(203, 9, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos2 => _Brancos2;
        [hubbancarioframework.PropertyData(212, 11, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos3 => _Brancos3;
        /// <summary>
        /// The currency code sits at 223-224, between blank ranges on either side.
        /// </summary>
        [hubbancarioframework.PropertyData(223, 2, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("CodigoMoeda")]
        public string CodigoMoeda { get => _CodigoMoeda; set => _CodigoMoeda = value; }
        [hubbancarioframework.PropertyData(225, 6, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos4 => _Brancos4;
        [hubbancarioframework.PropertyData(231, 10, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos5 => _Brancos5;
        /// <summary>
        /// Has no PropertyData, so it takes no columns. It only holds the J52 record paired with
        /// this J line, and it is the one property whose name begins with an underscore.
        /// </summary>
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52 _loteDetailSegmentoJ52 { get => _segmentoJ52; set => _segmentoJ52 = value; }
        #endregion _P_Propriedades
    }
}
