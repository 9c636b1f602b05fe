/*
 * Describes a type "7" record of 400 columns. The first 76 columns hold an address: a 45-column
 * street field, then CEP, city and state mapped under Avalista.Endereco. After that come 290
 * constant-empty columns. Columns 367 to 394 repeat the
 * carteira/agency/account/NossoNumero/check-digit sequence of the type 6 record, with an extra
 * one-column account digit inserted before NossoNumero. The record closes with the 6-column
 * NumeroDoRegistro. All backing fields use plain accessors and stay null until assigned.
 */
#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    public class BradescoTransacao7
    {
        #region [ Campos ]

        private string lagradouro;
        private string cedenteCEP;
        private string cedenteCidade;
        private string cedenteEstado;
        private string carteira;
        private string avalistaCodigoAgencia;
        private string avalistaNumeroConta;
        private string avalistaDigitoConta;
        private string nossoNumero;
        private string digitoVerificadorNossoNumero;
        private string numeroDoRegistro;

        #endregion
        [PropertyData(1, 1, ComplementEnum.Nenhum)]
        public string CodigoRegistro
        {
            get
            {
                return "7";
            }
        }
        /// <summary>
        /// Columns 2 to 46. This is the only address field without a MapAttribute, so no source
        /// path is attached to it here.
        /// </summary>
        [PropertyData(2, 45, ComplementEnum.BrancoDireita)]
        public string Lagradouro
        {
            get
            {
                return this.lagradouro;
            }
            set
            {
                this.lagradouro = value;
            }
        }
        /// <summary>
        /// Despite the Cedente prefix in the name, the mapped path is Avalista.Endereco.CEP, and
        /// the same holds for the city and state properties below.
        /// </summary>
        [PropertyData(47, 8, ComplementEnum.Nenhum), MapAttribute("Avalista.Endereco.CEP")]
        public string CedenteCEP
        {
            get
            {
                return this.cedenteCEP;
            }
            set
            {
                this.cedenteCEP = value;
            }
        }
        [MapAttribute("Avalista.Endereco.Cidade"), PropertyData(55, 20, ComplementEnum.BrancoDireita)]
        public string CedenteCidade
        {
            get
            {
                return this.cedenteCidade;
            }
            set
            {
                this.cedenteCidade = value;
            }
        }
        [MapAttribute("Avalista.Endereco.Estado"), PropertyData(75, 2, ComplementEnum.BrancoDireita)]
        public string CedenteEstado
        {
            get
            {
                return this.cedenteEstado;
            }
            set
            {
                this.cedenteEstado = value;
            }
        }
        /// <summary>
        /// Always empty; it covers columns 77 to 366, so the account data only begins at 367 (77 +
        /// 290).
        /// </summary>
        [PropertyData(77, 290, ComplementEnum.BrancoDireita)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// From here the layout matches BradescoTransacao6's columns 2 to 16 shifted by 365 (2 +
        /// 365 = 367), with the same widths of 3, 5 and 7.
        /// </summary>
        [PropertyData(367, 3, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.Carteira")]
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
        [PropertyData(370, 5, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.CodigoAgencia")]
        public string AvalistaCodigoAgencia
        {
            get
            {
                return this.avalistaCodigoAgencia;
            }
            set
            {
                this.avalistaCodigoAgencia = value;
            }
        }
        [PropertyData(375, 7, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.NumeroConta")]
        public string AvalistaNumeroConta
        {
            get
            {
                return this.avalistaNumeroConta;
            }
            set
            {
                this.avalistaNumeroConta = value;
            }
        }
        /// <summary>
        /// A one-column account digit at 382 that the type 6 layout does not have. This is why
        /// NossoNumero starts at 383 here.
        /// </summary>
        [PropertyData(382, 1, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.DigitoConta")]
        public string AvalistaDigitoConta
        {
            get
            {
                return this.avalistaDigitoConta;
            }
            set
            {
                this.avalistaDigitoConta = value;
            }
        }
        [MapAttribute("NossoNumero"), PropertyData(383, 11, ComplementEnum.Nenhum)]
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
        /// Marked BrancoDireita, whereas the same one-column check digit in BradescoTransacao6 uses
        /// Nenhum.
        /// </summary>
        [MapAttribute("DigitoVerificadorNossoNumero"), PropertyData(394, 1, ComplementEnum.BrancoDireita)]
        public string DigitoVerificadorNossoNumero
        {
            get
            {
                return this.digitoVerificadorNossoNumero;
            }
            set
            {
                this.digitoVerificadorNossoNumero = value;
            }
        }
        /// <summary>
        /// Maps NumeroArquivo into the final columns 395 to 400, which is the same path and
        /// position as in BradescoTransacao6.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Nenhum), MapAttribute("NumeroArquivo")]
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
