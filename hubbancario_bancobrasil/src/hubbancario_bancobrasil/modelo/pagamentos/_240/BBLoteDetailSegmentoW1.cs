using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Informações complementares de tributos (FGTS) do segmento W, colunas 177 a 228 da linha do W.
    /// </summary>
    public class BBLoteDetailSegmentoW1 : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW1
    {
        private string codigoReceitaTributo;
        private string tipoIdentificacaoContribuinte;
        private string identificacaoContribuinte;
        private string identificadorFGTS;
        private string lacreFGTS;
        private string digLacreFGTS;

        /// <summary>
        /// Identificador do Tributo (PropertyData:177, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(177, 2, ComplementEnum.ObligatoryComplement)]
        public string IdTributo
        {
            get { return "01"; }
        }

        /// <summary>
        /// Código da Receita (PropertyData:179, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(179, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public string CodigoReceitaTributo
        {
            get { return codigoReceitaTributo; }
            set { codigoReceitaTributo = value; }
        }

        /// <summary>
        /// Tipo de Inscrição Contribuinte (PropertyData:185, 2, NotComplement, MapAttribute: Empresa.TipoInscricao)
        /// </summary>
        [PropertyData(185, 2, ComplementEnum.NotComplement)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get { return tipoIdentificacaoContribuinte; }
            set { tipoIdentificacaoContribuinte = value; }
        }

        /// <summary>
        /// Inscrição Contribuinte (PropertyData:187, 14, NotComplement, MapAttribute: Empresa.Inscricao)
        /// </summary>
        [PropertyData(187, 14, ComplementEnum.NotComplement)]
        [MapAttribute("Empresa.Inscricao")]
        public string IdentificacaoContribuinte
        {
            get { return identificacaoContribuinte; }
            set { identificacaoContribuinte = value; }
        }

        /// <summary>
        /// Identificador FGTS (PropertyData:201, 16, NotComplement, MapAttribute: Tributo.Fgts.Identificador)
        /// </summary>
        [PropertyData(201, 16, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Fgts.Identificador")]
        public string IdentificadorFGTS
        {
            get { return identificadorFGTS; }
            set { identificadorFGTS = value; }
        }

        /// <summary>
        /// Lacre de Conectividade Social (PropertyData:217, 9, NotComplement, MapAttribute: Tributo.Fgts.Lacre)
        /// </summary>
        [PropertyData(217, 9, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Fgts.Lacre")]
        public string LacreFGTS
        {
            get { return lacreFGTS; }
            set { lacreFGTS = value; }
        }

        /// <summary>
        /// Dígito do Lacre (PropertyData:226, 2, NotComplement, MapAttribute: Tributo.Fgts.DigLacre)
        /// </summary>
        [PropertyData(226, 2, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.Fgts.DigLacre")]
        public string DigLacreFGTS
        {
            get { return digLacreFGTS; }
            set { digLacreFGTS = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:228, 1, ObligatoryComplement)
        /// </summary>
        [PropertyData(228, 1, ComplementEnum.ObligatoryComplement)]
        public string Brancos
        {
            get { return string.Empty; }
        }
    }
}
