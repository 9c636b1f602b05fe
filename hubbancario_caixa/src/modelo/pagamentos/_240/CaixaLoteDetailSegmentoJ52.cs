/*
 * Describes the J52 detail line that accompanies a segment J record, as a subclass of
 * LoteDetailSegmentoJ52, laid out by PropertyData over columns 1 to 240. It carries the same
 * segment letter J as the main line and marks itself with a fixed "52" at columns 18-19. The other
 * fields describe three parties, Empresa, Favorecido and Sacador, each as a 1-column inscription
 * type, a 15-column inscription and a 40-column name. Fixed values are read-only, and the trailing
 * 53 columns are blank.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    public class CaixaLoteDetailSegmentoJ52 : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52
    {
        #region _E_Campos
        private string _CodigoDoBanco = "104";
        private string _CodigoDoLote;
        private string _TipoDeRegistro = "3";
        private string _NumeroDoRegistro;
        private string _CodigoDoSegmento = "J";
        private string _Brancos1 = string.Empty;
        private string _Brancos2 = string.Empty;
        /// <summary>
        /// The only value separating this line from a plain J line, since CodigoDoSegmento here is
        /// also J.
        /// </summary>
        private string _IdentificaRegistro = "52";
        private string _TipoInscricao;
        private string _Inscricao;
        private string _NomeEmpresa;
        private string _TipoInscricaoBeneciario;
        private string _InscricaoBeneciario;
        private string _NomeFavorecido;
        private string _TipoInscricaoSacador;
        private string _InscricaoSacador;
        private string _NomeSacador;
        private string _Brancos3 = string.Empty;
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
        /// Columns 15-17 are blank here, where the J line keeps TipoMovimento and
        /// CodigoInstrucaoMovimento.
        /// </summary>
        [hubbancarioframework.PropertyData(15, 1, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos1 => _Brancos1;
        [hubbancarioframework.PropertyData(16, 2, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos2 => _Brancos2;
        [hubbancarioframework.PropertyData(18, 2, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string IdentificaRegistro => _IdentificaRegistro;
        /// <summary>
        /// The Empresa inscription takes 15 columns (21-35), and its name follows at 36-75.
        /// </summary>
        [hubbancarioframework.PropertyData(20, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Empresa.TipoInscricao")]
        public string TipoInscricao { get => _TipoInscricao; set => _TipoInscricao = value; }
        [hubbancarioframework.PropertyData(21, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Empresa.Inscricao")]
        public string Inscricao { get => _Inscricao; set => _Inscricao = value; }
        [hubbancarioframework.PropertyData(36, 40, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("Empresa.NomeEmpresa")]
        public string NomeEmpresa { get => _NomeEmpresa; set => _NomeEmpresa = value; }
        /// <summary>
        /// Uses the same Favorecido paths as segment B, but the inscription here is 15 columns
        /// where segment B gives it 14.
        /// </summary>
        [hubbancarioframework.PropertyData(76, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.TipoInscricao")]
        public string TipoInscricaoBeneciario { get => _TipoInscricaoBeneciario; set => _TipoInscricaoBeneciario = value; }
        [hubbancarioframework.PropertyData(77, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("Favorecido.Inscricao")]
        public string InscricaoBeneciario { get => _InscricaoBeneciario; set => _InscricaoBeneciario = value; }
        /// <summary>
        /// Uses the flat path NomeFavorecido, while the type and inscription just above go through
        /// Favorecido. The J line maps the same name into 30 columns.
        /// </summary>
        [hubbancarioframework.PropertyData(92, 40, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("NomeFavorecido")]
        public string NomeFavorecido { get => _NomeFavorecido; set => _NomeFavorecido = value; }
        /// <summary>
        /// The Sacador fields repeat the 1, 15 and 40 column pattern across 132-187, all with flat
        /// Map names and no parent object.
        /// </summary>
        [hubbancarioframework.PropertyData(132, 1, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("TipoInscricaoSacador")]
        public string TipoInscricaoSacador { get => _TipoInscricaoSacador; set => _TipoInscricaoSacador = value; }
        [hubbancarioframework.PropertyData(133, 15, hubbancarioframework.ComplementEnum.ZerosEsquerda), hubbancarioframework.Map("InscricaoSacador")]
        public string InscricaoSacador { get => _InscricaoSacador; set => _InscricaoSacador = value; }
        [hubbancarioframework.PropertyData(148, 40, hubbancarioframework.ComplementEnum.EspacosDireita), hubbancarioframework.Map("NomeSacador")]
        public string NomeSacador { get => _NomeSacador; set => _NomeSacador = value; }
        /// <summary>
        /// 53 blank columns, 188-240, fill the line out to 240 characters.
        /// </summary>
        [hubbancarioframework.PropertyData(188, 53, hubbancarioframework.ComplementEnum.EspacosDireita)]
        public string Brancos3 => _Brancos3;
        #endregion _P_Propriedades
    }
}
