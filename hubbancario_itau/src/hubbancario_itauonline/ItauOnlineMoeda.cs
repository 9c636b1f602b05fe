/*
 * Holds the currency part of a title: a fixed, read-only currency code and a quantity passed
 * through unchanged under the QtdeMoeda key.
 */
using hubbancariotipos;
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineMoeda
    {
        private string quantidade_moeda_;

        public string codigo_moeda_cnab
        {
            get { return "09"; }
        }
        [MapAttribute("QtdeMoeda")]
        public string quantidade_moeda
        {
            get { return quantidade_moeda_; }
            set { quantidade_moeda_ = value; }
        }
    }
}
