using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// The contributor fields here map from Empresa, while the other Segmento N classes take them
    /// from Favorecido.
    /// </summary>
    public class BBLoteDetailSegmentoN_DPVAT : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DPVAT
    {
        private string codigoPagto;
        private string tipoIdentificacaoContribuinte;
        private string identificacaoContribuinte;
        private string ano;
        private string anoBase;
        private string uf;
        private string codigoMunicipio;
        private string placaVeiculo;
        private string opcaoPagamento;
        private string novoRenavam;

        /// <summary>
        /// Código da Receita (PropertyData:111, 6, ObligatoryComplement, MapAttribute: Tributo.CodigoReceitaTributo)
        /// </summary>
        [PropertyData(111, 6, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public new string CodigoPagto
        {
            // Columns 111 to 116. The property is named CodigoPagto, but it still maps
            // Tributo.CodigoReceitaTributo, as the other layouts do.
            get { return codigoPagto; }
            set { codigoPagto = value; }
        }

        /// <summary>
        /// Tipo de Inscrição Contribuinte (PropertyData:117, 2, NotComplement, MapAttribute: Empresa.TipoInscricao)
        /// </summary>
        [MapAttribute("Empresa.TipoInscricao")]
        [PropertyData(117, 2, ComplementEnum.NotComplement)]
        public new string TipoIdentificacaoContribuinte
        {
            // Columns 117 to 118. This is read from Empresa.TipoInscricao.
            get { return tipoIdentificacaoContribuinte; }
            set { tipoIdentificacaoContribuinte = value; }
        }

        /// <summary>
        /// Inscrição Contribuinte (PropertyData:119, 14, NotComplement, MapAttribute: Empresa.Inscricao)
        /// </summary>
        [MapAttribute("Empresa.Inscricao")]
        [PropertyData(119, 14, ComplementEnum.NotComplement)]
        public new string IdentificacaoContribuinte
        {
            // Columns 119 to 132. This is read from Empresa.Inscricao.
            get { return identificacaoContribuinte; }
            set { identificacaoContribuinte = value; }
        }

        /// <summary>
        /// Identificação do Tributo (PropertyData:133, 2, ObligatoryComplement)
        /// </summary>
        [PropertyData(133, 2, ComplementEnum.ObligatoryComplement)]
        public new string IdTributo
        {
            // This is a constant with no setter. It writes 27 in columns 133 to 134.
            get { return "27"; }
        }

        /// <summary>
        /// Exercício (Ano base) (PropertyData:135, 4, NotComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.AnoBase)
        /// </summary>
        [PropertyData(135, 4, ComplementEnum.NotComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.AnoBase")]
        public new string AnoBase
        {
            get { return anoBase; }
            set { anoBase = value; }
        }

        /// <summary>
        /// Renavam do Veiculo (PropertyData:139, 9, NotComplement)
        /// </summary>
        [PropertyData(139, 9, ComplementEnum.NotComplement)]
        public new string Renavam
        {
            // Columns 139 to 147, 9 positions. There is no map attribute, so the mapper does not
            // fill this from the payment data. It only holds what is assigned in code.
            get { return ano; }
            set { ano = value; }
        }

        /// <summary>
        /// UF Placa na Data da Apuração (PropertyData:148, 2, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.UF)
        /// </summary>
        [PropertyData(148, 2, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.UF")]
        public new string UF
        {
            // Columns 148 to 149. This is an obligatory complement, so a short value is padded to
            // 2 positions.
            get { return uf; }
            set { uf = value; }
        }

        /// <summary>
        /// Código Municipio na Data da Apuração (PropertyData:150, 5, NotComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.CodigoMunicipio)
        /// </summary>
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.CodigoMunicipio")]
        [PropertyData(150, 5, ComplementEnum.NotComplement)]
        public new string CodigoMunicipio
        {
            // Columns 150 to 154, 5 positions.
            get { return codigoMunicipio; }
            set { codigoMunicipio = value; }
        }

        /// <summary>
        /// Placa do Veículo (PropertyData:155, 7, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.PlacaVeiculo)
        /// </summary>
        [PropertyData(155, 7, ComplementEnum.ObligatoryComplement)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.PlacaVeiculo")]
        public new string PlacaVeiculo
        {
            // Columns 155 to 161, 7 positions with obligatory complement.
            get { return placaVeiculo; }
            set { placaVeiculo = value; }
        }

        /// <summary>
        /// Opção Pagamento (PropertyData:162, 1, ObligatoryComplement, MapAttribute: Tributo.IpvaDpvatLicenciamento.OpcaoPagamento)
        /// </summary>
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.OpcaoPagamento")]
        [PropertyData(162, 1, ComplementEnum.ObligatoryComplement)]
        public new string OpcaoPagamento
        {
            // Columns 162 to 162. This is a single position, so only the first character fits.
            get { return opcaoPagamento; }
            set { opcaoPagamento = value; }
        }

        /// <summary>
        /// Novo Valor RENAVAM (PropertyData:163, 12, ObligatoryComplement)
        /// </summary>
        [PropertyData(163, 12, ComplementEnum.ObligatoryComplement)]
        public new string NovoRenavam
        {
            // Columns 163 to 174, 12 positions. There is no map attribute, so this is only set
            // from code.
            get { return novoRenavam; }
            set { novoRenavam = value; }
        }

        /// <summary>
        /// Brancos (PropertyData:175, 55, ObligatoryComplement)
        /// </summary>
        [PropertyData(175, 55, ComplementEnum.ObligatoryComplement)]
        public new string Brancos
        {
            // This is always empty, so all 55 positions starting at column 175 are filled by the
            // complement.
            get { return string.Empty; }
        }
    }
}
