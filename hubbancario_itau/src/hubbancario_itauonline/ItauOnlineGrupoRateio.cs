/*
 * Holds one rateio group entry for an online request: branch, account, check digit and CPF/CNPJ,
 * plus a type and a value-or-percentage field. Its Map names carry no prefix such as Cedente or
 * Sacado, unlike the beneficiary and debit classes. Every setter stores its input as given, except
 * tipo_rateio, which passes through Convert.ToInt32 and falls back to 0 if that call throws.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineGrupoRateio
    {
        private string agencia;

        [MapAttribute("CodigoAgencia")]
        public string agencia_grupo_rateio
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

        [MapAttribute("NumeroConta")]
        public string conta_grupo_rateio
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

        private string cpf_cnpj;

        /// <summary>
        /// Shares its property name with the beneficiary class, but maps to the bare NumeroCPFCGC
        /// instead of a Cedente path.
        /// </summary>
        [MapAttribute("NumeroCPFCGC")]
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

        private string dig_conta;

        [MapAttribute("DigitoConta")]
        public string digito_verificador_conta_grupo_rateio
        {
            get
            {
                return dig_conta;
            }
            set
            {
                dig_conta = value;
            }
        }

        private int _tipo_rateio;
        [MapAttribute("TipoValor")]
        public int tipo_rateio
        {
            get
            {
                return _tipo_rateio;
            }
            set
            {
                try
                {
                    _tipo_rateio = Convert.ToInt32(value);
                }
                catch
                {
                    _tipo_rateio = 0;
                }
            }
        }

        private string valor_perc;

        /// <summary>
        /// The same string holds either an amount or a percentage; the class does not check it
        /// against tipo_rateio.
        /// </summary>
        [MapAttribute("ValorOuPercentualRateio")]
        public string valor_percentual_rateio
        {
            get
            {
                return valor_perc;
            }
            set
            {
                valor_perc = value;
            }
        }
    }
}
