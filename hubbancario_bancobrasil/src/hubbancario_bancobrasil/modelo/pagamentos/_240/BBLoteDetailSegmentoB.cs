/*
 * Describes one 240-position segment B detail record as a set of string properties. Each
 * property's PropertyData attribute gives a start position, a width and a padding kind, and the
 * fields run end to end from position 1 to 240 with no gaps. Fixed fields are expression-bodied
 * constants. The others are plain get/set pairs over private backing fields, and most carry a Map
 * attribute naming a dotted source path such as Favorecido.Endereco.CEP. Because the fields sit
 * back to back, changing one field's start or width means shifting every later field to keep the
 * record at 240 positions.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Inherits LoteDetailSegmentoB, so an instance can be stored where that base type is expected,
    /// such as the _loteDetailSegmentoB slot of the segment N record.
    /// </summary>
    public class BBLoteDetailSegmentoB: LoteDetailSegmentoB
    {
        #region Propriedades
        
        /// <summary>
        /// None of the backing fields is initialized, so each settable property returns null until
        /// something assigns it.
        /// </summary>
        private string paCodigoDoLote;

        private string paNumeroDoRegistro;

        private string paTipoInscricao;

        private string paNumeroInscricao;

        private string paEndereco;

        private string paNumero;

        private string paComplemento;

        private string paBairro;

        private string paCidade;

        private string paCEP;

        private string paEstado;

        private string paDataVencimento;

        private string paValorTitulo;

        private string paValorAbatimento;

        private string paValorDesconto;

        private string paValorMulta;

        private string paValorMora;

        private string paCodigoFavorecido;

        /// <summary>
        /// Positions 1 to 3 hold a fixed bank code. The first PropertyData number is the 1-based
        /// start and the second is the width, as the next field's start of 4 confirms (1 + 3 = 4).
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Numeric)]
        public string CodigoDoBanco => "001";

        [PropertyData(4, 4, ComplementEnum.Numeric)]
        public string CodigoDoLote
        {
            get => this.paCodigoDoLote;
            set => this.paCodigoDoLote = value;
        }

        /// <summary>
        /// Fixed record-type digit at position 8, the same "3" the J, J52 and N records use.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.Numeric)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Numeric)]
        public string NumeroDoRegistro
        {
            get => this.paNumeroDoRegistro;
            set => this.paNumeroDoRegistro = value;
        }

        /// <summary>
        /// Segment letter at position 14; the other detail records here put J or N in the same
        /// slot.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Alfa)]
        public string CodigoDoSegmento => "B";

        /// <summary>
        /// Empty Alfa filler for positions 15 to 17; it must keep its width of 3 so that
        /// TipoInscricao still starts at 18.
        /// </summary>
        [PropertyData(15, 3, ComplementEnum.Alfa)]
        public string Brancos1 => string.Empty;

        [PropertyData(18, 1, ComplementEnum.Numeric)]
        [Map("Favorecido.TipoInscricao", "", -1, false)]
        public string TipoInscricao
        {
            get => this.paTipoInscricao;
            set => this.paTipoInscricao = value;
        }

        /// <summary>
        /// Fourteen numeric positions, 19 to 32. The J52 record gives the same Favorecido.Inscricao
        /// path fifteen positions, so the widths differ between the two records.
        /// </summary>
        [PropertyData(19, 14, ComplementEnum.Numeric)]
        [Map("Favorecido.Inscricao", "", -1, false)]
        public string NumeroInscricao
        {
            get => this.paNumeroInscricao;
            set => this.paNumeroInscricao = value;
        }

        /// <summary>
        /// The address block runs from 33 to 127 as street, number, complement, district, city, CEP
        /// and state, each mapped from a path under Favorecido.Endereco.
        /// </summary>
        [PropertyData(33, 30, ComplementEnum.Alfa)]
        [Map("Favorecido.Endereco.Rua", "", -1, false)]
        public string Endereco
        {
            get => this.paEndereco;
            set => this.paEndereco = value;
        }

        [PropertyData(63, 5, ComplementEnum.Numeric)]
        [Map("Favorecido.Endereco.Numero", "", -1, false)]
        public string Numero
        {
            get => this.paNumero;
            set => this.paNumero = value;
        }

        [PropertyData(68, 15, ComplementEnum.Alfa)]
        [Map("Favorecido.Endereco.Complemento", "", -1, false)]
        public string Complemento
        {
            get => this.paComplemento;
            set => this.paComplemento = value;
        }

        [PropertyData(83, 15, ComplementEnum.Alfa)]
        [Map("Favorecido.Endereco.Bairro", "", -1, false)]
        public string Bairro
        {
            get => this.paBairro;
            set => this.paBairro = value;
        }

        [PropertyData(98, 20, ComplementEnum.Alfa)]
        [Map("Favorecido.Endereco.Cidade", "", -1, false)]
        public string Cidade
        {
            get => this.paCidade;
            set => this.paCidade = value;
        }

        [PropertyData(118, 8, ComplementEnum.Numeric)]
        [Map("Favorecido.Endereco.CEP", "", -1, false)]
        public string CEP
        {
            get => this.paCEP;
            set => this.paCEP = value;
        }

        /// <summary>
        /// Two Alfa positions, 126 and 127, end the address block just before the due date at 128.
        /// </summary>
        [PropertyData(126, 2, ComplementEnum.Alfa)]
        [Map("Favorecido.Endereco.Estado", "", -1, false)]
        public string Estado
        {
            get => this.paEstado;
            set => this.paEstado = value;
        }

        [PropertyData(128, 8, ComplementEnum.Numeric)]
        [Map("DataVencimento", "", -1, false)]
        public string DataVencimento
        {
            get => this.paDataVencimento;
            set => this.paDataVencimento = value;
        }

        /// <summary>
        /// The five money fields are the only ones here with a fourth PropertyData argument
        /// "Double" and a Map naming a ...Specified companion with a 2. They sit back to back from
        /// 136 to 210 at fifteen positions each (136 + 5 × 15 = 211).
        /// </summary>
        [PropertyData(136, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", 2, false)]
        public string ValorTitulo
        {
            get => this.paValorTitulo;
            set => this.paValorTitulo = value;
        }

        [PropertyData(151, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2, false)]
        public string ValorAbatimento
        {
            get => this.paValorAbatimento;
            set => this.paValorAbatimento = value;
        }

        [PropertyData(166, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorDesconto", "ValorDescontoSpecified", 2, false)]
        public string ValorDesconto
        {
            get => this.paValorDesconto;
            set => this.paValorDesconto = value;
        }

        [PropertyData(181, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorMulta", "ValorMultaSpecified", 2, false)]
        public string ValorMulta
        {
            get => this.paValorMulta;
            set => this.paValorMulta = value;
        }

        [PropertyData(196, 15, ComplementEnum.Numeric, "Double")]
        [Map("ValorMora", "ValorMoraSpecified", 2, false)]
        public string ValorMora
        {
            get => this.paValorMora;
            set => this.paValorMora = value;
        }

        /// <summary>
        /// Fifteen Alfa positions, 211 to 225, mapped from CodigoFavorecido and followed directly
        /// by the fixed trailer fields.
        /// </summary>
        [PropertyData(211, 15, ComplementEnum.Alfa)]
        [Map("CodigoFavorecido", "", -1, false)]
        public string CodigoFavorecido
        {
            get => this.paCodigoFavorecido;
            set => this.paCodigoFavorecido = value;
        }

        /// <summary>
        /// Fixed "0" at position 226.
        /// </summary>
        [PropertyData(226, 1, ComplementEnum.Numeric)]
        public string AvisoFavorecido => "0";

        /// <summary>
        /// A one-character "0" in a six-position Numeric field, 227 to 232; bridging the gap
        /// between value length and width is left to the Numeric complement.
        /// </summary>
        [PropertyData(227, 6, ComplementEnum.Numeric)]
        public string Zeros => "0";

        /// <summary>
        /// Final filler, 233 to 240, which closes the record at exactly 240 positions.
        /// </summary>
        [PropertyData(233, 8, ComplementEnum.Alfa)]
        public string Brancos2 => string.Empty;
        #endregion
    }
}
