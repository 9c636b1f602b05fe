/*
 * Groups a list of payment titles under a type string.
 */
using System.Collections.Generic;
using hubbancariotipos;

namespace hubbancariocomum
{
    public class TodosTitulos
    {
        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        /// <summary>
        /// Starts as an empty list so titles can be added at once, though the setter can replace
        /// it, even with null.
        /// </summary>
        private List<BeltaroEnviarPagamentosEnvioTitulo> titulos = new List<BeltaroEnviarPagamentosEnvioTitulo>();
        public List<BeltaroEnviarPagamentosEnvioTitulo> Titulos
        {
            get { return titulos; }
            set { titulos = value; }
        }
    }
}
