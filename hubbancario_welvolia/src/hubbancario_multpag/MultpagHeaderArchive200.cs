/*
 * Describes a fixed-width header record as string properties, each placed by PropertyData at a
 * start column and width. Each start equals the previous start plus its width, ending with
 * NumeroSequencial at 195 + 6 = 201, so the slots cover columns 1 through 200. Only some fields
 * carry Map, and their paths differ in depth: NumeroBanco, Nome and DataGeracaoArquivo are bare
 * names, one sits under Empresa and one under Extrato.Empresa.Convenio. Fields without Map,
 * including the blanks, both service codes and the density pair, only hold their columns.
 */
using hubbancarioframework;

namespace hubbancario_multpag
{
    public class MultpagHeaderArchive200
    {
        string _identRegistro;
        [PropertyData(1, 1, ComplementEnum.Right)]
        public string IdentRegistro { get => _identRegistro; set => _identRegistro = value; }

        string _brancos1;
        [PropertyData(2, 8, ComplementEnum.Left)]
        public string Brancos1 { get => _brancos1; set => _brancos1 = value; }

        string _tipoServico;
        [PropertyData(10, 2, ComplementEnum.Left)]
        public string TipoServico { get => _tipoServico; set => _tipoServico = value; }

        string _descTipoServico;
        [PropertyData(12, 15, ComplementEnum.Right)]
        public string DescTipoServico { get => _descTipoServico; set => _descTipoServico = value; }

        string _nomeDaEmpresa;
        [PropertyData(27, 20, ComplementEnum.Left)]
        [Map("Empresa.NomeEmpresa")]
        public string NomeDaEmpresa { get => _nomeDaEmpresa; set => _nomeDaEmpresa = value; }

        string _brancos2;
        [PropertyData(47, 30, ComplementEnum.Left)]
        public string Brancos2 { get => _brancos2; set => _brancos2 = value; }

        string _codigoDoBanco;
        [PropertyData(77, 3, ComplementEnum.Right)]
        [Map("NumeroBanco")]
        public string CodigoDoBanco { get => _codigoDoBanco; set => _codigoDoBanco = value; }

        string _nomeDoBanco;
        [PropertyData(80, 15, ComplementEnum.Left)]
        [Map("Nome")]
        public string NomeDoBanco { get => _nomeDoBanco; set => _nomeDoBanco = value; }

        string _dataDaGeracao;
        /// <summary>
        /// This 6-column date has no Map; only the 8-column DataDaGeracao1 at 165 is linked, to
        /// DataGeracaoArquivo.
        /// </summary>
        [PropertyData(95, 6, ComplementEnum.Right)]
        public string DataDaGeracao { get => _dataDaGeracao; set => _dataDaGeracao = value; }

        string _densidade;
        [PropertyData(101, 5, ComplementEnum.Right)]
        public string Densidade { get => _densidade; set => _densidade = value; }

        string _unidadeDeDensidade;
        [PropertyData(106, 3, ComplementEnum.Right)]
        public string UnidadeDeDensidade { get => _unidadeDeDensidade; set => _unidadeDeDensidade = value; }

        string _brancos3;
        /// <summary>
        /// Brancos3 is the widest slot, 56 columns from 109 through 164.
        /// </summary>
        [PropertyData(109, 56, ComplementEnum.Left)]
        public string Brancos3 { get => _brancos3; set => _brancos3 = value; }

        string _dataDaGeracao1;
        [PropertyData(165, 8, ComplementEnum.Right)]
        [Map("DataGeracaoArquivo")]
        public string DataDaGeracao1 { get => _dataDaGeracao1; set => _dataDaGeracao1 = value; }

        string _brancos4;
        [PropertyData(173, 12, ComplementEnum.Left)]
        public string Brancos4 { get => _brancos4; set => _brancos4 = value; }

        string _codigoConvenio;
        /// <summary>
        /// This maps to the same Extrato.Empresa.Convenio.CodigoConvenio path that the segment E
        /// detail fills from a 20-column slot, but here it occupies only 5 columns, 185 through
        /// 189.
        /// </summary>
        [PropertyData(185, 5, ComplementEnum.Left)]
        [Map("Extrato.Empresa.Convenio.CodigoConvenio")]
        public string CodigoConvenio { get => _codigoConvenio; set => _codigoConvenio = value; }

        string _tipoServico1;
        [PropertyData(190, 2, ComplementEnum.Left)]
        public string TipoServico1 { get => _tipoServico1; set => _tipoServico1 = value; }

        string _codigoDoBanco1;
        /// <summary>
        /// CodigoDoBanco1 holds a second bank code in columns 192–194 without a Map; only
        /// CodigoDoBanco at 77 maps to NumeroBanco.
        /// </summary>
        [PropertyData(192, 3, ComplementEnum.Right)]
        public string CodigoDoBanco1 { get => _codigoDoBanco1; set => _codigoDoBanco1 = value; }

        string _numeroSequencial;
        [PropertyData(195, 6, ComplementEnum.Right)]
        public string NumeroSequencial { get => _numeroSequencial; set => _numeroSequencial = value; }
    }
}
