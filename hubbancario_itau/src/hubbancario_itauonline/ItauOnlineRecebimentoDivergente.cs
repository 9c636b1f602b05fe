/*
 * Holds minimum and maximum limits for a divergent receipt, each kept either as a value or as a
 * percentage. Which property of each pair keeps its input is decided at set time by
 * tipo_valor_percentual_recebimento, so that property must be assigned before the four limit
 * properties. Changing the type afterwards does not move or clear limits already stored.
 */
using System;
using hubbancariotipos;
using hubbancarioframework;
using hubbancariocomum;

namespace hubbancario_itauonline
{
    public class ItauOnlineRecebimentoDivergente
    {
        private string tipo_autorizacao_recebimento_;
        private string tipo_valor_percentual_recebimento_;
        private string _valor_minimo_recebimento; 
        private string _percentual_minimo_recebimento; 
        private string _valor_maximo_recebimento;
        private string _percentual_maximo_recebimento;
        
        [MapAttribute("TipoAutorizacaoRecebimento")]
        public string tipo_autorizacao_recebimento
        {
            get { return tipo_autorizacao_recebimento_; }
            set { tipo_autorizacao_recebimento_ = value; }
        }

        /// <summary>
        /// Compared with "V" using ordinary case-sensitive string equality, so "v" counts as a
        /// percentage type.
        /// </summary>
        [MapAttribute("TipoValorPercentualRecebimento")]
        public string tipo_valor_percentual_recebimento
        {
            get { return tipo_valor_percentual_recebimento_; }
            set { tipo_valor_percentual_recebimento_ = value; }
        }

        [MapAttribute("ValorMinimoRecebimento")]
        public string valor_minimo_recebimento
        {
            get { return _valor_minimo_recebimento; }
            set
            {
                // With type "V" the amount is stored as given; with any other type, or with no
                // type set yet (null), it becomes an empty string.
                if (tipo_valor_percentual_recebimento == "V")
                    _valor_minimo_recebimento = value;
                else
                    _valor_minimo_recebimento = String.Empty;
            }
        }

        /// <summary>
        /// This maps the same key as valor_minimo_recebimento, and it keeps its value only when
        /// a type other than "V" is set.
        /// </summary>
        [MapAttribute("ValorMinimoRecebimento")]
        public string percentual_minimo_recebimento
        {
            get { return _percentual_minimo_recebimento; }
            set
            {
                // The null check makes an unset type clear the percentage as well. So if the type
                // is assigned after the limits, both the value and the percentage of a pair end up
                // empty.
                if (tipo_valor_percentual_recebimento != null && tipo_valor_percentual_recebimento != "V")
                    _percentual_minimo_recebimento = value;
                else
                    _percentual_minimo_recebimento = String.Empty;
            }
        }

        [MapAttribute("ValorMaximoRecebimento")]
        public string valor_maximo_recebimento
        {
            get { return _valor_maximo_recebimento; }
            set
            {
                // Same rule as valor_minimo_recebimento: the amount is kept only for type "V".
                if (tipo_valor_percentual_recebimento == "V")
                    _valor_maximo_recebimento = value;
                else
                    _valor_maximo_recebimento = String.Empty;
            }
        }

        /// <summary>
        /// This shares its key with valor_maximo_recebimento and keeps its value only when a type
        /// other than "V" is set.
        /// </summary>
        [MapAttribute("ValorMaximoRecebimento")]
        public string percentual_maximo_recebimento
        {
            get { return _percentual_maximo_recebimento; }
            set
            {
                if (tipo_valor_percentual_recebimento != null && tipo_valor_percentual_recebimento != "V")
                    _percentual_maximo_recebimento = value;
                else
                    _percentual_maximo_recebimento = String.Empty;
            }
        }
    }
}
