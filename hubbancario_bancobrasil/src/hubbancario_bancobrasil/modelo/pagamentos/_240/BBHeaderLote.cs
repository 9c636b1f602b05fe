/*
 * Describes a batch header record as string properties whose PropertyData spans follow one another
 * with no gaps from position 1 to 240, so together they lay out one fixed-width line. Get-only
 * properties return constants or empty filler text. Settable ones either carry a Map path into the
 * company data (Empresa and its Convenio and Endereco) or have no Map, like CodigoDoLote,
 * TipoServico and VersaoLote, and so hold only what the caller assigns. It extends HeaderLote.
 */
#region Using Directives


using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

#endregion

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    public class BBHeaderLote : HeaderLote
    {
        #region [Properties]

        /// <summary>
        /// Get-only, so this value is the same in every header and no mapping or assignment can
        /// replace it.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.DirectAssignment)]
        public string CodigoDoBanco
        {
            get { return "001"; }
        }//[B[3]]

        /// <summary>
        /// Without a Map attribute this span carries only what the calling code assigns. The
        /// segment A class declares a property of the same name at the same position.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.DirectAssignment)]
        public string CodigoDoLote { get; set; }//[B[4]]

        [PropertyData(8, 1, ComplementEnum.DirectAssignment)]
        public string TipoDeRegistro
        {
            get { return "1"; }
        }//[B[1]]

        /// <summary>
        /// This one-character constant is tagged FillBlank, unlike the DirectAssignment constants
        /// on either side of it.
        /// </summary>
        [PropertyData(9, 1, ComplementEnum.FillBlank)]
        public string TipoDeOperacao
        {
            get { return "C"; }
        }//[B[1]]

        [PropertyData(10, 2, ComplementEnum.DirectAssignment)]
        public string TipoServico { get; set; }//[B[2]]

        [PropertyData(12, 2, ComplementEnum.DirectAssignment)]
        [Map("FormaLancamento")]
        public string FormaLancamento { get; set; }//[B[2]]
        [PropertyData(14, 3, ComplementEnum.DirectAssignment)]
        public string VersaoLote { get; set; } //[B[3]]

        /// <summary>
        /// An empty filler whose one-position span at 17 still keeps the next field starting at 18.
        /// </summary>
        [PropertyData(17, 1, ComplementEnum.FillBlank)]
        public string Brancos1
        {
            get { return string.Empty; }
        } //[B[1]]

        [PropertyData(18, 1, ComplementEnum.DirectAssignment)]
        [Map("Empresa.TipoInscricao")] //[B[1]]
        public string TipoInscricao { get; set; }

        [PropertyData(19, 14, ComplementEnum.DirectAssignment)]
        [Map("Empresa.Inscricao")]
        public string Inscricao { get; set; } //[B[14]]

        [PropertyData(33, 9, ComplementEnum.DirectAssignment)]
        [Map("Empresa.CodigoConvenio")]
        public string NumeroConvenio { get; set; } //[B[9]]

        /// <summary>
        /// The Empresa.CodigoConvenio path feeds NumeroConvenio above, not this property. This span
        /// holds a fixed four-character constant.
        /// </summary>
        [PropertyData(42, 4, ComplementEnum.DirectAssignment)]
        public string CodigoConvenio
        {
            get { return "0126"; }
        }//[B[4]]

        [PropertyData(46, 7, ComplementEnum.FillBlank)]
        public string Brancos3
        {
            get { return string.Empty; }
        }//[B[7]]

        [PropertyData(53, 5, ComplementEnum.DirectAssignment)]
        [Map("Empresa.Convenio.Agencia")]
        public string Agencia { get; set; }//[B[5]]

        [PropertyData(58, 1, ComplementEnum.FillBlank)]
        [Map("Empresa.Convenio.DigitoAgencia")]
        public string DigitoAgencia { get; set; }//[B[1]]

        [PropertyData(59, 12, ComplementEnum.DirectAssignment)]
        [Map("Empresa.Convenio.NumeroConta")]
        public string NumeroConta { get; set; }//[B[12]]

        [PropertyData(71, 1, ComplementEnum.FillBlank)]
        [Map("Empresa.Convenio.DigitoConta")]
        public string DigitoConta { get; set; }//[B[1]]

        /// <summary>
        /// A constant, although the agency and account check digits next to it are mapped from
        /// Empresa.Convenio.
        /// </summary>
        [PropertyData(72, 1, ComplementEnum.FillBlank)]
        public string DigitoAgConta
        {
            get { return "0"; }
        }//[B[1]]

        [PropertyData(73, 30, ComplementEnum.FillBlank)]
        [Map("Empresa.NomeEmpresa")]
        public string NomeEmpresa { get; set; }//[S[30]]

        [PropertyData(103, 40, ComplementEnum.FillBlank)]
        public string Mensagem
        {
            get { return string.Empty; }
        }//[S[40]]

        [PropertyData(143, 30, ComplementEnum.FillBlank)]
        [Map("Empresa.Endereco.Rua")]
        public string EnderecoDaEmpresa { get; set; } //[S[30]]

        [PropertyData(173, 5, ComplementEnum.DirectAssignment)]
        [Map("Empresa.Endereco.Numero")]
        public string Numero { get; set; }//[B[5]]

        [PropertyData(178, 15, ComplementEnum.FillBlank)]
        [Map("Empresa.Endereco.Complemento")]
        public string Complemento { get; set; }//[S[15]]

        [PropertyData(193, 20, ComplementEnum.FillBlank)]
        [Map("Empresa.Endereco.Cidade")]
        public string Cidade { get; set; }//[S[20]]

        [PropertyData(213, 8, ComplementEnum.DirectAssignment)]
        [Map("Empresa.Endereco.CEP")]
        public string CEP { get; set; }//[B[8]]

        [PropertyData(221, 2, ComplementEnum.FillBlank)]
        [Map("Empresa.Endereco.Estado")]
        public string Estados { get; set; }//[S[2]]

        [PropertyData(223, 8, ComplementEnum.FillBlank)]
        public string Brancos
        {
            get { return string.Empty; }
        }//[S[8]]

        /// <summary>
        /// The last span, positions 231 to 240. Its Map path is Ocorrencia at the root rather than
        /// under Empresa.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.DirectAssignment)]
        public string Ocorrencias { get; set; }//[B[10]]

        #endregion
    }
}
