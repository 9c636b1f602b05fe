/*
 * Holds interest settings, where the type decides how the amount and percentage setters format
 * their input. tipo_juros must be assigned before valor_juros and percentual_juros, because those
 * setters read it at set time and nothing reformats them later.
 */
using System;
using hubbancariotipos;
using hubbancarioframework;
using hubbancariocomum;

namespace hubbancario_itauonline
{
    public class ItauOnlineJuros
    {
        private string _data_juros;
        private int _tipo_juros;
        private string _valor_juros;
        private string _percentual_juros;

        [MapAttribute("DataMoraJuros")]
        public string data_juros
        {
            get { return _data_juros; }
            set
            {
                _data_juros = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("TipoJuros")]
        public int tipo_juros
        {
            get
            {
                // Translates the stored code on read: 2 reads as 3, 3 as 5 and 5 as 2. Any other
                // value, including an unset 0, is returned unchanged, and the setter keeps the raw
                // code.
                if (_tipo_juros == 2)
                    return 3;
                else if (_tipo_juros == 3)
                    return 5;
                else if (_tipo_juros == 5)
                    return 2;
                else
                    return _tipo_juros;
            }
            set
            {
                _tipo_juros = value;
            }
        }

        [MapAttribute("ValorMoraJuros", "", 2)]
        public string valor_juros
        {
            get { return _valor_juros; }
            set
            {
                if (value == null)
                    value = "0";
                value = value.Trim();

                // Compares the translated type, which equals the stored one for 1 and 6. For
                // example, type 1 with "150" gives "00000000000000150" (17 characters), and any
                // other type leaves an empty string.
                if (Convert.ToInt32(tipo_juros) == 1 || Convert.ToInt32(tipo_juros) == 6)
                    _valor_juros = value.PadLeft(17, '0');
                else
                    _valor_juros = String.Empty;
            }
        }

        [MapAttribute("PercJuros")]
        public string percentual_juros
        {
            get { return _percentual_juros; }
            set
            {
                if (value == null)
                    value = "0";
                value = value.Trim();
                if (Convert.ToInt32(tipo_juros) == 1 || Convert.ToInt32(tipo_juros) == 6)
                    _percentual_juros = String.Empty;
                else
                {
                    // Appends three zeros, then pads to 12, so "2" becomes "2000" and then
                    // "000000002000"; a null input becomes "000000000000".
                    _percentual_juros = value + "000";
                    _percentual_juros = _percentual_juros.PadLeft(12, '0');
                }
            }
        }

    }


}
