/*
 * Describes one 400-column record whose first column is fixed at "3", built as a flat list of
 * properties. Each property's PropertyData attribute gives a start column, a width and a
 * ComplementEnum value, and the start columns run from 1 to 400 with no gaps or overlaps. The
 * opening account fields and the rateio fields carry MapAttribute paths into Cedente.ContaBancaria
 * and Rateio. After them come three identical 117-column beneficiary blocks, each opening with the
 * constant "237", and then a 6-column NumeroDoRegistro. Nothing in the class orders or validates
 * its values; it only holds them and exposes them with their attributes.
 */
#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    public class BradescoTransacao3Retorno
    {
        /// <summary>
        /// The opening account fields, the rateio fields and numeroDoRegistro have plain accessors,
        /// so they read back as null until something assigns them.
        /// </summary>
        private string carteira;
        private string cedenteCodigoAgencia;
        private string cedenteNumeroConta;
        private string cedenteDigitoConta;
        private string nossoNumero;
        private string codigoCalculoRateio;
        private string tipoValor;
        private string numeroDoRegistro;
        /// <summary>
        /// The beneficiary fields from here down are never read directly: their getters swap null
        /// for string.Empty, so the matching properties never return null.
        /// </summary>
        private string codAgBenficiario1;
        private string digAgBenficiario1;
        private string numContaBenficiario1;
        private string digContaBenficiario1;
        private string nomeBenficiario1;
        private string parcelaBenficiario1;
        private string diasCreditoBenficiario1;
        private string dataCreditoBenficiario1;
        private string motivoOcorrenciaRateioBenficiario1;
        private string codAgBenficiario2;
        private string digAgBenficiario2;
        private string numContaBenficiario2;
        private string digContaBenficiario2;
        private string nomeBenficiario2;
        private string parcelaBenficiario2;
        private string diasCreditoBenficiario2;
        private string dataCreditoBenficiario2;
        private string motivoOcorrenciaRateioBenficiario2;
        private string codAgBenficiario3;
        private string digAgBenficiario3;
        private string numContaBenficiario3;
        private string digContaBenficiario3;
        private string nomeBenficiario3;
        private string parcelaBenficiario3;
        private string diasCreditoBenficiario3;
        private string dataCreditoBenficiario3;
        private string motivoOcorrenciaRateioBenficiario3;
        /// <summary>
        /// Read-only constant occupying column 1 and identifying this record layout as type "3"; it
        /// has no backing field and no setter.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Nenhum)]
        public string CodigoRegistro
        {
            get
            {
                return "3";
            }
        }
        /// <summary>
        /// The MapAttribute path names where the value is meant to come from
        /// (Cedente.ContaBancaria.Carteira); the property itself only stores whatever string it is
        /// given.
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.Carteira")]
        [PropertyData(2, 3, ComplementEnum.Nenhum)]
        public string Carteira
        {
            get
            {
                return this.carteira;
            }
            set
            {
                this.carteira = value;
            }
        }
        [PropertyData(5, 5, ComplementEnum.Nenhum), MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string CedenteCodigoAgencia
        {
            get
            {
                return this.cedenteCodigoAgencia;
            }
            set
            {
                this.cedenteCodigoAgencia = value;
            }
        }
        [PropertyData(10, 7, ComplementEnum.Nenhum), MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        public string CedenteNumeroConta
        {
            get
            {
                return this.cedenteNumeroConta;
            }
            set
            {
                this.cedenteNumeroConta = value;
            }
        }
        [PropertyData(17, 1, ComplementEnum.Nenhum), MapAttribute("Cedente.ContaBancaria.DigitoConta")]
        public string CedenteDigitoConta
        {
            get
            {
                return this.cedenteDigitoConta;
            }
            set
            {
                this.cedenteDigitoConta = value;
            }
        }
        /// <summary>
        /// Columns 18 to 29. Unlike the account fields before it, this one is marked BrancoDireita
        /// rather than Nenhum, and its path points under Rateio instead of Cedente.
        /// </summary>
        [PropertyData(18, 12, ComplementEnum.BrancoDireita), MapAttribute("Rateio.NossoNumero")]
        public string NossoNumero
        {
            get
            {
                return this.nossoNumero;
            }
            set
            {
                this.nossoNumero = value;
            }
        }
        /// <summary>
        /// This and TipoValor are each one column wide (columns 30 and 31), so any longer value
        /// would not fit the declared width.
        /// </summary>
        [MapAttribute("Rateio.CodigoCalculoRateio"), PropertyData(30, 1, ComplementEnum.Nenhum)]
        public string CodigoCalculoRateio
        {
            get
            {
                return this.codigoCalculoRateio;
            }
            set
            {
                this.codigoCalculoRateio = value;
            }
        }
        [PropertyData(31, 1, ComplementEnum.Nenhum), MapAttribute("Rateio.TipoValor")]
        public string TipoValor
        {
            get
            {
                return this.tipoValor;
            }
            set
            {
                this.tipoValor = value;
            }
        }
        /// <summary>
        /// Always empty; the 12 columns from 32 to 43 carry no data of their own from this class.
        /// </summary>
        [PropertyData(32, 12, ComplementEnum.BrancoDireita)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Constant "237" starting the first beneficiary block. The block spans columns 44 to 160:
        /// 3 + 5 + 1 + 12 + 1 + 15 + 40 + 21 + 6 + 3 + 8 + 2 = 117 columns, so the next block
        /// begins at 44 + 117 = 161.
        /// </summary>
        [PropertyData(44, 3, ComplementEnum.Nenhum)]
        public string CodigoBanco
        {
            get
            {
                return "237";
            }
        }
        [PropertyData(47, 5, ComplementEnum.Nenhum)]
        public string CodAgBenficiario1
        {
            // Lazy fallback: when the field is null, the getter stores string.Empty and returns
            // it. Setting null therefore lasts only until the next read.
            get { return this.codAgBenficiario1 ?? (this.codAgBenficiario1 = string.Empty); }
            set { this.codAgBenficiario1 = value; }
        }
        [PropertyData(52, 1, ComplementEnum.BrancoDireita)]
        public string DigAgBenficiario1
        {
            get { return this.digAgBenficiario1 ?? (this.digAgBenficiario1 = string.Empty); }
            set { this.digAgBenficiario1 = value; }
        }
        [PropertyData(53, 12, ComplementEnum.Nenhum)]
        public string NumContaBenficiario1
        {
            get { return this.numContaBenficiario1 ?? (this.numContaBenficiario1 = string.Empty); }
            set { this.numContaBenficiario1 = value; }
        }
        [PropertyData(65, 1, ComplementEnum.BrancoDireita)]
        public string DigContaBenficiario1
        {
            get { return this.digContaBenficiario1 ?? (this.digContaBenficiario1 = string.Empty); }
            set { this.digContaBenficiario1 = value; }
        }
        /// <summary>
        /// The only non-string field in the block. As an auto-property decimal it defaults to 0
        /// rather than empty, and it is given 15 columns (66 to 80).
        /// </summary>
        [PropertyData(66, 15, ComplementEnum.BrancoDireita)]
        public decimal ValorPercBenficiario1 { get; set; }
        [PropertyData(81, 40, ComplementEnum.BrancoDireita)]
        public string NomeBenficiario1
        {
            get { return this.nomeBenficiario1 ?? (this.nomeBenficiario1 = string.Empty); }
            set { this.nomeBenficiario1 = value; }
        }
        /// <summary>
        /// Always empty; it fills columns 121 to 141 between the beneficiary name and the
        /// installment field.
        /// </summary>
        [PropertyData(121, 21, ComplementEnum.BrancoDireita)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// None of the beneficiary fields carries a MapAttribute, so no source path is attached to
        /// them in this class.
        /// </summary>
        [PropertyData(142, 6, ComplementEnum.BrancoDireita)]
        public string ParcelaBenficiario1
        {
            get { return this.parcelaBenficiario1 ?? (this.parcelaBenficiario1 = string.Empty); }
            set { this.parcelaBenficiario1 = value; }
        }
        [PropertyData(148, 3, ComplementEnum.BrancoDireita)]
        public string DiasCreditoBenficiario1
        {
            get { return this.diasCreditoBenficiario1 ?? (this.diasCreditoBenficiario1 = string.Empty); }
            set { this.diasCreditoBenficiario1 = value; }
        }
        /// <summary>
        /// Kept as an 8-column string; nothing here parses it or checks that it is a date.
        /// </summary>
        [PropertyData(151, 8, ComplementEnum.BrancoDireita)]
        public string DataCreditoBenficiario1
        {
            get { return this.dataCreditoBenficiario1 ?? (this.dataCreditoBenficiario1 = string.Empty); }
            set { this.dataCreditoBenficiario1 = value; }
        }
        [PropertyData(159, 2, ComplementEnum.BrancoDireita)]
        public string MotivoOcorrenciaRateioBenficiario1
        {
            get { return this.motivoOcorrenciaRateioBenficiario1 ?? (this.motivoOcorrenciaRateioBenficiario1 = string.Empty); }
            set { this.motivoOcorrenciaRateioBenficiario1 = value; }
        }

        /// <summary>
        /// Second beneficiary block. It starts at 161 = 44 + 117 and repeats the first block's
        /// widths and ComplementEnum choices field for field.
        /// </summary>
        [PropertyData(161, 3, ComplementEnum.Nenhum)]
        public string CodigoBanco2
        {
            get
            {
                return "237";
            }
        }
        [PropertyData(164, 5, ComplementEnum.Nenhum)]
        public string CodAgBenficiario2
        {
            get { return this.codAgBenficiario2 ?? (this.codAgBenficiario2 = string.Empty); }
            set { this.codAgBenficiario2 = value; }
        }
        [PropertyData(169, 1, ComplementEnum.BrancoDireita)]
        public string DigAgBenficiario2
        {
            get { return this.digAgBenficiario2 ?? (this.digAgBenficiario2 = string.Empty); }
            set { this.digAgBenficiario2 = value; }
        }
        [PropertyData(170, 12, ComplementEnum.Nenhum)]
        public string NumContaBenficiario2
        {
            get { return this.numContaBenficiario2 ?? (this.numContaBenficiario2 = string.Empty); }
            set { this.numContaBenficiario2 = value; }
        }
        [PropertyData(182, 1, ComplementEnum.BrancoDireita)]
        public string DigContaBenficiario2
        {
            get { return this.digContaBenficiario2 ?? (this.digContaBenficiario2 = string.Empty); }
            set { this.digContaBenficiario2 = value; }
        }
        [PropertyData(183, 15, ComplementEnum.BrancoDireita)]
        public decimal ValorPercBenficiario2 { get; set; }
        [PropertyData(198, 40, ComplementEnum.BrancoDireita)]
        public string NomeBenficiario2
        {
            get { return this.nomeBenficiario2 ?? (this.nomeBenficiario2 = string.Empty); }
            set { this.nomeBenficiario2 = value; }
        }
        [PropertyData(238, 21, ComplementEnum.BrancoDireita)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
        [PropertyData(259, 6, ComplementEnum.BrancoDireita)]
        public string ParcelaBenficiario2
        {
            get { return this.parcelaBenficiario2 ?? (this.parcelaBenficiario2 = string.Empty); }
            set { this.parcelaBenficiario2 = value; }
        }
        [PropertyData(265, 3, ComplementEnum.BrancoDireita)]
        public string DiasCreditoBenficiario2
        {
            get { return this.diasCreditoBenficiario2 ?? (this.diasCreditoBenficiario2 = string.Empty); }
            set { this.diasCreditoBenficiario2 = value; }
        }
        [PropertyData(268, 8, ComplementEnum.BrancoDireita)]
        public string DataCreditoBenficiario2
        {
            get { return this.dataCreditoBenficiario2 ?? (this.dataCreditoBenficiario2 = string.Empty); }
            set { this.dataCreditoBenficiario2 = value; }
        }
        [PropertyData(276, 2, ComplementEnum.BrancoDireita)]
        public string MotivoOcorrenciaRateioBenficiario2
        {
            get { return this.motivoOcorrenciaRateioBenficiario2 ?? (this.motivoOcorrenciaRateioBenficiario2 = string.Empty); }
            set { this.motivoOcorrenciaRateioBenficiario2 = value; }
        }

        /// <summary>
        /// Third and last beneficiary block. It starts at 278 = 161 + 117 and ends at column 394
        /// (278 + 117 − 1).
        /// </summary>
        [PropertyData(278, 3, ComplementEnum.Nenhum)]
        public string CodigoBanco3
        {
            get
            {
                return "237";
            }
        }
        [PropertyData(281, 5, ComplementEnum.Nenhum)]
        public string CodAgBenficiario3
        {
            get { return this.codAgBenficiario3 ?? (this.codAgBenficiario3 = string.Empty); }
            set { this.codAgBenficiario3 = value; }
        }
        [PropertyData(286, 1, ComplementEnum.BrancoDireita)]
        public string DigAgBenficiario3
        {
            get { return this.digAgBenficiario3 ?? (this.digAgBenficiario3 = string.Empty); }
            set { this.digAgBenficiario3 = value; }
        }
        [PropertyData(287, 12, ComplementEnum.Nenhum)]
        public string NumContaBenficiario3
        {
            get { return this.numContaBenficiario3 ?? (this.numContaBenficiario3 = string.Empty); }
            set { this.numContaBenficiario3 = value; }
        }
        [PropertyData(299, 1, ComplementEnum.BrancoDireita)]
        public string DigContaBenficiario3
        {
            get { return this.digContaBenficiario3 ?? (this.digContaBenficiario3 = string.Empty); }
            set { this.digContaBenficiario3 = value; }
        }
        [PropertyData(300, 15, ComplementEnum.BrancoDireita)]
        public decimal ValorPercBenficiario3 { get; set; }
        [PropertyData(315, 40, ComplementEnum.BrancoDireita)]
        public string NomeBenficiario3
        {
            get { return this.nomeBenficiario3 ?? (this.nomeBenficiario3 = string.Empty); }
            set { this.nomeBenficiario3 = value; }
        }
        [PropertyData(355, 21, ComplementEnum.BrancoDireita)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }
        [PropertyData(376, 6, ComplementEnum.BrancoDireita)]
        public string ParcelaBenficiario3
        {
            get { return this.parcelaBenficiario3 ?? (this.parcelaBenficiario3 = string.Empty); }
            set { this.parcelaBenficiario3 = value; }
        }
        [PropertyData(382, 3, ComplementEnum.BrancoDireita)]
        public string DiasCreditoBenficiario3
        {
            get { return this.diasCreditoBenficiario3 ?? (this.diasCreditoBenficiario3 = string.Empty); }
            set { this.diasCreditoBenficiario3 = value; }
        }
        [PropertyData(385, 8, ComplementEnum.BrancoDireita)]
        public string DataCreditoBenficiario3
        {
            get { return this.dataCreditoBenficiario3 ?? (this.dataCreditoBenficiario3 = string.Empty); }
            set { this.dataCreditoBenficiario3 = value; }
        }
        [PropertyData(393, 2, ComplementEnum.BrancoDireita)]
        public string MotivoOcorrenciaRateioBenficiario3
        {
            get { return this.motivoOcorrenciaRateioBenficiario3 ?? (this.motivoOcorrenciaRateioBenficiario3 = string.Empty); }
            set { this.motivoOcorrenciaRateioBenficiario3 = value; }
        }

        /// <summary>
        /// Last 6 columns (395 to 400). Unlike the same field in the type 6 and 7 records, it has
        /// no MapAttribute here and reads null if unset.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Nenhum)]
        public string NumeroDoRegistro
        {
            get
            {
                return this.numeroDoRegistro;
            }
            set
            {
                this.numeroDoRegistro = value;
            }
        }
    }
}
