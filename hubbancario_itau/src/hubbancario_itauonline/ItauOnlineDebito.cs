/*
 * Holds the debit account for an online request (branch, account number and check digit), each
 * mapped to a path under Sacado.ContaBancaria. All three setters store their values unchanged.
 * Unlike the beneficiary account, the debit account is not zero-padded, so it keeps whatever
 * length it arrives with.
 */
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineDebito
    {
        private string agencia;

        [MapAttribute("Sacado.ContaBancaria.CodigoAgencia")]
        public string agencia_debito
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

        private string conta;

        [MapAttribute("Sacado.ContaBancaria.NumeroConta")]
        public string conta_debito
        {
            get
            {
                return conta;
            }
            set
            {
                conta = value;
            }
        }

        private string dig_verif_conta;

        [MapAttribute("Sacado.ContaBancaria.DigitoConta")]
        public string digito_verificador_conta_debito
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
