/*
 * Describes one segment B detail line of a 240-character batch record as a subclass of the shared
 * LoteDetailSegmentoB. Every field is a string, and the layout is declared through attributes
 * rather than code. Each PropertyData gives a start column, a width and a fill option, and the
 * starts chain without gaps from column 1 to column 240. Fixed values such as the bank code,
 * record type and segment letter are read-only. The other fields are settable, and most also carry
 * a Map path naming a value in a source object. The class has no methods, so all formatting is
 * left to whatever reads these attributes.
 */
namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaLoteDetailSegmentoB : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB
    {
        #region _E_Campos
        /// <summary>
        /// Never reassigned in this class, so columns 1-3 always hold the same bank code that the J
        /// and J52 records in this namespace also fix.
        /// </summary>
        private string _CodigoDoBanco = "104";
        private string _CodigoDoLote;
        private string _TipoDeRegistro = "3";
        /// <summary>
        /// CodigoDoLote and NumeroDoRegistro have setters but no Map, so the caller must assign
        /// them when placing the line in a batch. The 5-column slot holds sequence numbers up to
        /// 99999.
        /// </summary>
        private string _NumeroDoRegistro;
        private string _CodigoDoSegmento = "B";
        /// <summary>
        /// Holds no text. The blank at columns 15-17 gets its size only from the attribute on
        /// Brancos.
        /// </summary>
        private string _Brancos = string.Empty;
        private string _TipoInscricao;
        private string _NumeroInscricao;
        private string _Endereco;
        private string _Numero;
        private string _Complemento;
        private string _Bairro;
        private string _Cidade;
        private string _CEP;
        private string _Estado;
        private string _DataVencimento;
        private string _ValorDocumento;
        private string _ValorAbatimento;
        private string _ValorDesconto;
        private string _ValorMora;
        private string _ValorMulta;
        private string _TituloNaEmpresa;
        private string _Brancos1 = string.Empty;
        #endregion _E_Campos

        #region _P_Propriedades
        /// <summary>
        /// Layout arithmetic: start 1 plus width 3 gives the next start, 4, used by CodigoDoLote.
        /// Every later start repeats this sum, so changing one width means shifting all the starts
        /// after it.
        /// </summary>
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
        [hubbancarioframework.PropertyData(15, 3, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos => _Brancos;
        /// <summary>
        /// Map paths are dotted, so this field is linked to TipoInscricao under Favorecido. The
        /// address fields below go one level deeper, through Favorecido.Endereco.
        /// </summary>
        [hubbancarioframework.PropertyData(18, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.TipoInscricao")]
        public string TipoInscricao { get => _TipoInscricao; set => _TipoInscricao = value; }
        /// <summary>
        /// The inscription slot here is 14 columns (19-32). That is one narrower than the 15
        /// columns the J52 record gives to the same Favorecido.Inscricao path.
        /// </summary>
        [hubbancarioframework.PropertyData(19, 14, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.Inscricao")]
        public string NumeroInscricao { get => _NumeroInscricao; set => _NumeroInscricao = value; }
        [hubbancarioframework.PropertyData(33, 30, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Favorecido.Endereco.Rua")]
        public string Endereco { get => _Endereco; set => _Endereco = value; }
        /// <summary>
        /// Numero and CEP use ZerosEsquerda like the numeric fields, while the other address parts
        /// use EspacosDireita. The two groups are therefore declared differently even though all
        /// are strings.
        /// </summary>
        [hubbancarioframework.PropertyData(63, 5, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.Endereco.Numero")]
        public string Numero { get => _Numero; set => _Numero = value; }
        [hubbancarioframework.PropertyData(68, 15, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Favorecido.Endereco.Complemento")]
        public string Complemento { get => _Complemento; set => _Complemento = value; }
        [hubbancarioframework.PropertyData(83, 15, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Favorecido.Endereco.Bairro")]
        public string Bairro { get => _Bairro; set => _Bairro = value; }
        [hubbancarioframework.PropertyData(98, 20, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Favorecido.Endereco.Cidade")]
        public string Cidade { get => _Cidade; set => _Cidade = value; }
        [hubbancarioframework.PropertyData(118, 8, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.Endereco.CEP")]
        public string CEP { get => _CEP; set => _CEP = value; }
        [hubbancarioframework.PropertyData(126, 2, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Favorecido.Endereco.Estado")]
        public string Estado { get => _Estado; set => _Estado = value; }
        /// <summary>
        /// Kept as an 8-column string with no parsing or format check in this class, so the value
        /// must already be in the layout's form when it is set.
        /// </summary>
        [hubbancarioframework.PropertyData(128, 8, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("DataVencimento")]
        public string DataVencimento { get => _DataVencimento; set => _DataVencimento = value; }
        /// <summary>
        /// Each of the five amounts from column 136 to 210 is 15 columns wide, passes "Double" to
        /// PropertyData, and passes a second Map name ending in Specified together with the number
        /// 2. This one is linked to ValorTitulo, not to a name matching the property.
        /// </summary>
        [hubbancarioframework.PropertyData(136, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorDocumento { get => _ValorDocumento; set => _ValorDocumento = value; }
        [hubbancarioframework.PropertyData(151, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public string ValorAbatimento { get => _ValorAbatimento; set => _ValorAbatimento = value; }
        [hubbancarioframework.PropertyData(166, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorDesconto", "ValorDescontoSpecified", 2)]
        public string ValorDesconto { get => _ValorDesconto; set => _ValorDesconto = value; }
        [hubbancarioframework.PropertyData(181, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorMora", "ValorMoraSpecified", 2)]
        public string ValorMora { get => _ValorMora; set => _ValorMora = value; }
        [hubbancarioframework.PropertyData(196, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda, "Double"), hubbancarioframework.Map("ValorMulta", "ValorMultaSpecified", 2)]
        public string ValorMulta { get => _ValorMulta; set => _ValorMulta = value; }
        /// <summary>
        /// Same width as the amounts but without the "Double" marker or a Specified name.
        /// </summary>
        [hubbancarioframework.PropertyData(211, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("TituloNaEmpresa")]
        public string TituloNaEmpresa { get => _TituloNaEmpresa; set => _TituloNaEmpresa = value; }
        /// <summary>
        /// The last slot, 226-240, closes the line at column 240. Any new field has to fit inside
        /// the existing ranges, or the line length changes.
        /// </summary>
        [hubbancarioframework.PropertyData(226, 15, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos1 => _Brancos1;
        #endregion _P_Propriedades
    }
}
