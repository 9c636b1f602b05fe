/*
 * Holds the beneficiary identification for an online request: document number, branch, account and
 * account check digit, each tagged with a MapAttribute path under Cedente. Only the account setter
 * changes its input, left-padding it with zeros to 7 characters. The other three store their
 * values as given.
 */
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineBeneficiario
    {
        private string cpf_cnpj;

        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string cpf_cnpj_beneficiario
        {
            get
            {
                return cpf_cnpj;
            }
            set
            {
                cpf_cnpj = value;
            }
        }

        private string agencia;

        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string agencia_beneficiario
        {
            get
            {
                return agencia;
            }
            set
            {
                agencia = value;
            }
        }

        private string _conta_beneficiario;

        [MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        public string conta_beneficiario
        {
            get
            {
                return _conta_beneficiario;
            }
            // PadLeft only lengthens a value: 12345 becomes 0012345, while an 8-character value
            // stays at 8; assigning null throws NullReferenceException because PadLeft is called
            // on it.
            set
            {
                _conta_beneficiario = value.PadLeft(7, '0');
            }
        }

        private string dig_verif_conta;

        [MapAttribute("Cedente.ContaBancaria.DigitoConta")]
        public string digito_verificador_conta_beneficiario
        {
            get
            {
                return dig_verif_conta;
            }
            set
            {
                dig_verif_conta = value;
            }
        }
    }
}
