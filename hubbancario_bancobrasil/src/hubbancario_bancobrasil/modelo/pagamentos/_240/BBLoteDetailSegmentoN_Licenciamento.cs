using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Segmento N para Licenciamento. Renavam e NovoRenavam não são mapeados: o gancho de montagem do segmento N os preenche.
    /// </summary>
    public class BBLoteDetailSegmentoN_Licenciamento : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_LICENCIAMENTO
    {
        private string codigoPagto;
        private string tipoIdentificacaoContribuinte;
        private string identificacaoContribuinte;
        private string anoBase;
        private string renavam;
        private string uf;
        private string codigoMunicipio;
        private string placaVeiculo;
        private string opcaoPagamento;
        private string opcaoRetiradaCRVL;
        private string novoRenavam;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public string CodigoPagto
        {
            get { return codigoPagto; }
            set { codigoPagto = value; }
        }

        /// <summary>
        /// Tipo de Inscrição Contribuinte (PropertyData:117, 2, NotComplement, MapAttribute: Empresa.TipoInscricao)
        /// </summary>
        [PropertyData(117, 2, ComplementEnum.NotComplement)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get { return tipoIdentificacaoContribuinte; }
            set { tipoIdentificacaoContribuinte = value; }
        }

        /// <summary>
        /// Inscrição Contribuinte (PropertyData:119, 14, NotComplement, MapAttribute: Empresa.Inscricao)
        /// </summary>
        [PropertyData(119, 14, ComplementEnum.NotComplement)]
        [MapAttribute("Empresa.Inscricao")]
        public string IdentificacaoContribuinte
        {
            get { return identificacaoContribuinte; }
            set { identificacaoContribuinte = value; }
        }

        /// <summary>
        /// Identificação do Tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public string IdTributo
        {
            get { return "26"; }
        }

        /// <summary>
        /// Exercício (Ano base) (PropertyData:135, 4, NotComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.AnoBase)
        /// </summary>
        [PropertyData(135, 4, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.AnoBase")]
        public string AnoBase
        {
            get { return anoBase; }
            set { anoBase = value; }
        }

        /// <summary>
        /// Renavam do Veiculo (PropertyData:139, 9, NotComplement)
        /// </summary>
        [PropertyData(139, 9, ComplementEnum.NotComplement)]
        public string Renavam
        {
            get { return renavam; }
            set { renavam = value; }
        }

        /// <summary>
        /// UF Placa na Data da Apuração (PropertyData:148, 2, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.UF)
        /// </summary>
        [PropertyData(148, 2, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.UF")]
        public string UF
        {
            get { return uf; }
            set { uf = value; }
        }

        /// <summary>
        /// Código Municipio na Data da Apuração (PropertyData:150, 5, NotComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.CodigoMunicipio)
        /// </summary>
        [PropertyData(150, 5, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.CodigoMunicipio")]
        public string CodigoMunicipio
        {
            get { return codigoMunicipio; }
            set { codigoMunicipio = value; }
        }

        /// <summary>
        /// Placa do Veículo (PropertyData:155, 7, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.PlacaVeiculo)
        /// </summary>
        [PropertyData(155, 7, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.PlacaVeiculo")]
        public string PlacaVeiculo
        {
            get { return placaVeiculo; }
            set { placaVeiculo = value; }
        }

        /// <summary>
        /// Opção Pagamento (PropertyData:162, 1, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.OpcaoPagamento)
        /// </summary>
        [PropertyData(162, 1, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.OpcaoPagamento")]
        public string OpcaoPagamento
        {
            get { return opcaoPagamento; }
            set { opcaoPagamento = value; }
        }

        /// <summary>
        /// Opção de Retirada do CRVL (PropertyData:163, 1, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.OpcaoRetiradaCRVL)
        /// </summary>
        [PropertyData(163, 1, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.OpcaoRetiradaCRVL")]
        public string OpcaoRetiradaCRVL
        {
            get { return opcaoRetiradaCRVL; }
            set { opcaoRetiradaCRVL = value; }
        }

        /// <summary>
        /// Novo Valor RENAVAM (PropertyData:164, 12, ObligatoryComplement)
        /// </summary>
        [PropertyData(164, 12, ComplementEnum.ObligatoryComplement)]
        public string NovoRenavam
        {
            get { return novoRenavam; }
            set { novoRenavam = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:176, 55, ObligatoryComplement)
        /// </summary>
        [PropertyData(176, 55, ComplementEnum.ObligatoryComplement)]
        public string Brancos
        {
            get { return string.Empty; }
        }
    }
}
