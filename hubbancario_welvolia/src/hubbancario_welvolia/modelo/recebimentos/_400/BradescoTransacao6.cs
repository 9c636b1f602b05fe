/*
 * Describes a type "6" record that fills 400 columns. It holds a carteira/agency/account triple
 * mapped under Avalista.ContaBancaria, an 11-column NossoNumero and its one-column check digit, a
 * 366-column constant-empty span, and the trailing 6-column NumeroDoRegistro. All settable fields
 * use plain accessors, so each reads null until assigned.
 */
#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    public class BradescoTransacao6
    {
        private string carteira;
        private string codigoAgencia;
        private string numeroConta;
        private string nossoNumero;
        private string digitoVerificadorNossoNumero;
        private string numeroDoRegistro;
        /// <summary>
        /// Read-only constant "6" in column 1; it has no backing field.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Nenhum)]
        public string CodigoRegistro
        {
            get
            {
                return "6";
            }
        }
        [PropertyData(2, 3, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.Carteira")]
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
        [MapAttribute("Avalista.ContaBancaria.CodigoAgencia"), PropertyData(5, 5, ComplementEnum.Nenhum)]
        public string CodigoAgencia
        {
            get
            {
                return this.codigoAgencia;
            }
            set
            {
                this.codigoAgencia = value;
            }
        }
        [PropertyData(10, 7, ComplementEnum.Nenhum), MapAttribute("Avalista.ContaBancaria.NumeroConta")]
        public string NumeroConta
        {
            get
            {
                return this.numeroConta;
            }
            set
            {
                this.numeroConta = value;
            }
        }
        /// <summary>
        /// Columns 17 to 27 take 11 columns here, one fewer than the 12 given to NossoNumero in the
        /// type 3 record. The check digit follows at column 28.
        /// </summary>
        [PropertyData(17, 11, ComplementEnum.Nenhum), MapAttribute("NossoNumero")]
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
        [PropertyData(28, 1, ComplementEnum.Nenhum), MapAttribute("DigitoVerificadorNossoNumero")]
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
        /// Always empty; at 366 columns (29 to 394) it covers almost all of the record between the
        /// check digit and NumeroDoRegistro.
        /// </summary>
        [PropertyData(29, 366, ComplementEnum.BrancoDireita)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// The mapped path is NumeroArquivo, even though the property is named NumeroDoRegistro; it
        /// sits in columns 395 to 400.
        /// </summary>
        [MapAttribute("NumeroArquivo"), PropertyData(395, 6, ComplementEnum.Nenhum)]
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
