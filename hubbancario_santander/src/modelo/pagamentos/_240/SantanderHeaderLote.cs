/*
 * Describes the lot header record of the same 240-position payment layout, one string property per
 * field with a PropertyData start and length. The pairs run contiguously from 1 to 240. From
 * position 18 to 102 the company fields match those of SantanderHeaderArchive, while the rest
 * holds a message and the company address. Constants are read-only properties, and mapped
 * properties take values through dotted Map paths into the input model.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderHeaderLote : HeaderLote
    {
        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get
            {
                return "033";
            }
        }

        /// <summary>
        /// Unlike the file header, the lot code here is a plain settable property with no Map path.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote { get; set; }

        /// <summary>
        /// Record type 1 marks a lot header, against 0 in the file header.
        /// </summary>
        [PropertyData(8, 1)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Operation type is fixed to C for every lot header this class produces.
        /// </summary>
        [PropertyData(9, 1, ComplementEnum.Espaco)]
        public string TipoDeOperacao
        {
            get
            {
                return "C";
            }
        }

        /// <summary>
        /// Service type and the following launch form take two positions each, 10-11 and 12-13.
        /// </summary>
        [Map("TipoServico")]
        [PropertyData(10, 2)]
        public string TipoServico { get; set; }

        [Map("FormaLancamento")]
        [PropertyData(12, 2)]
        public string FormaDeLancamento { get; set; }

        /// <summary>
        /// Has neither a Map path nor a constant, so positions 14-16 hold whatever is assigned to
        /// the property.
        /// </summary>
        [PropertyData(14, 3)]
        public string VersaoLote { get; set; }

        [PropertyData(17, 1, ComplementEnum.Espaco)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("Empresa.TipoInscricao")]
        [PropertyData(18, 1)]
        public string TipoInscricao { get; set; }

        [PropertyData(19, 14)]
        [Map("Empresa.Inscricao")]
        public string Inscricao { get; set; }

        [PropertyData(33, 4, ComplementEnum.Espaco)]
        public string CodigoBancoConvenio
        {
            get
            {
                return "0033";
            }
        }

        /// <summary>
        /// Shares its Map path with Agencia below, placing the agency in positions 37-40 and again
        /// in 53-57.
        /// </summary>
        [Map("Empresa.Convenio.Agencia")]
        [PropertyData(37, 4, ComplementEnum.Espaco)]
        public string CodigoAgenciaConvenio { get; set; }

        [Map("Empresa.CodigoConvenio")]
        [PropertyData(41, 12)]
        public string CodigoConvenio { get; set; }

        [Map("Empresa.Convenio.Agencia")]
        [PropertyData(53, 5)]
        public string Agencia { get; set; }

        [Map("Empresa.Convenio.DigitoAgencia")]
        [PropertyData(58, 1, ComplementEnum.Espaco)]
        public string DigitoAgencia { get; set; }

        [Map("Empresa.Convenio.NumeroConta")]
        [PropertyData(59, 12)]
        public string Conta { get; set; }

        [Map("Empresa.Convenio.DigitoConta")]
        [PropertyData(71, 1)]
        public string DigitoConta { get; set; }

        [PropertyData(72, 1, ComplementEnum.Espaco)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        [Map("Empresa.NomeEmpresa")]
        [PropertyData(73, 30, ComplementEnum.Espaco)]
        public string NomeDaEmpresa { get; set; }

        /// <summary>
        /// Takes TextoMensagem into 40 positions, 103-142, where the file header holds the bank
        /// name.
        /// </summary>
        [Map("TextoMensagem")]
        [PropertyData(103, 40, ComplementEnum.Espaco)]
        public string Informacao1 { get; set; }

        [Map("Empresa.Endereco.Rua")]
        [PropertyData(143, 30, ComplementEnum.Espaco)]
        public string EnderecoDaEmpresa { get; set; }

        [Map("Empresa.Endereco.Numero")]
        [PropertyData(173, 5)]
        public string Numero { get; set; }

        [Map("Empresa.Endereco.Complemento")]
        [PropertyData(178, 15, ComplementEnum.Espaco)]
        public string Complemento { get; set; }

        [Map("Empresa.Endereco.Cidade")]
        [PropertyData(193, 20, ComplementEnum.Espaco)]
        public string Cidade { get; set; }

        [Map("Empresa.Endereco.CEP")]
        [PropertyData(213, 8)]
        public string CEP { get; set; }

        [Map("Empresa.Endereco.Estado")]
        [PropertyData(221, 2, ComplementEnum.Espaco)]
        public string Estados { get; set; }

        [PropertyData(223, 8, ComplementEnum.Espaco)]
        public string Brancos3
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Last field, positions 231 to 240, closing the 240-character record.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Espaco)]
        public string Ocorrencias { get; set; }       
    }
}
