/*
 * Holds fine settings. The date goes through Rotinas.ConvertDataInvertida, while the amount and
 * percentage are stored exactly as given and, unlike in the interest class, do not depend on the
 * type.
 */
using hubbancariotipos;
using hubbancarioframework;
using hubbancariocomum;

namespace hubbancario_itauonline
{
    public class ItauOnlineMulta
    {
        private string _data_multa;
        private int _tipo_multa;
        private string valor_multa_;
        private string percentual_multa_;

        [MapAttribute("DataMulta")]
        public string data_multa
        {
            get { return _data_multa; }
            set
            {
                _data_multa = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("Multa")]
        public int tipo_multa
        {
            get
            {
                // An unset type (the int default 0) reads as 3, so the getter never returns 0; any
                // other stored code is returned unchanged.
                if (_tipo_multa == 0)
                    return 3;
                else
                    return _tipo_multa;
            }
            set
            {
                _tipo_multa = value;
            }
        }

        [MapAttribute("ValorMulta", "", 2)]
        public string valor_multa
        {
            get { return valor_multa_; }
            set { valor_multa_ = value; }
        }

        [MapAttribute("PercMulta")]
        public string percentual_multa
        {
            get { return percentual_multa_; }
            set { percentual_multa_ = value; }
        }
    }
}
