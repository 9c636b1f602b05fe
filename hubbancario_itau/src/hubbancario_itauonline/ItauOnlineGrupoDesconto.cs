/*
 * Holds one discount entry for an online request: date, type, fixed value and percentage, mapped
 * to DataDesconto, TipoDesconto, ValorDesconto and PercentualDesconto. The date is rewritten on
 * assignment by Rotinas.ConvertDataInvertida. A value or percentage assigned as exactly 0 is
 * stored as null, so an unset amount and a zero amount read back the same.
 */
using System;
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineGrupoDesconto
    {
        private string _data_desconto;
        [MapAttribute("DataDesconto")]
        public string data_desconto
        {
            get
            {
                return _data_desconto;
            }
            // The stored date is whatever ConvertDataInvertida returns, so reading it back need
            // not give the assigned string.
            set
            {
                _data_desconto = hubbancariocomum.Rotinas.ConvertDataInvertida(value);
            }
        }

        private int _tipo_desconto;
        [MapAttribute("TipoDesconto")]
        public int tipo_desconto
        {
            get
            {
                return _tipo_desconto;
            }
            set
            {
               
                    try
                    {
                        _tipo_desconto = Convert.ToInt32(value);
                    }
                    catch
                    {
                        _tipo_desconto = 0;
                    }
            }
        }

        private string _valor_desconto;

        [MapAttribute("ValorDesconto", "", 2)]
        public string valor_desconto
        {
            get
            {
                return _valor_desconto;
            }
            // Only the exact string 0 becomes null; 0.00 or 00 are kept as given, and assigning
            // null throws when ToString is called on it.
            set
            {
                if (value.ToString().Equals("0"))
                    _valor_desconto = null;
                else
                    _valor_desconto = value;
            }
        }

        private string _percentual_desconto;
        [MapAttribute("PercentualDesconto")]
        public string percentual_desconto
        {
            get
            {
                return _percentual_desconto;
            }
            // Same rule as valor_desconto: exactly 0 is stored as null, and anything else is kept
            // unchanged.
            set
            {
                if (value.ToString().Equals("0"))
                    _percentual_desconto = null;
                else
                    _percentual_desconto = value;
            }
        }
    }
}
