using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace hubbancarioframework
{
    /// <summary>
    /// Writes a record as one fixed-width line: each [PropertyData] value goes to its columns,
    /// zero-filled on the left or blank-filled on the right by its Complement and cut to its
    /// length; columns no field covers stay blank. A property typed object holds a record of the
    /// same line, whose fields carry their own columns.
    /// </summary>
    public static class GeneratesArchiveString
    {
        public static StringBuilder GenerateString(object registro)
        {
            StringBuilder linha = new StringBuilder();
            Posiciona(registro, linha);
            return linha;
        }

        private static void Posiciona(object registro, StringBuilder linha)
        {
            foreach (PropertyInfo propriedade in TransferMapValue.Propriedades(registro.GetType()))
            {
                PropertyData[] dados = (PropertyData[])Attribute.GetCustomAttributes(propriedade, typeof(PropertyData), true);
                bool aninhado = propriedade.PropertyType == typeof(object);
                if ((dados.Length == 0 && !aninhado) || propriedade.GetGetMethod() == null)
                    continue;

                object valor;
                try
                {
                    valor = propriedade.GetValue(registro, null);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }

                foreach (PropertyData dado in dados)
                    Coloca(linha, dado.Position, Formata(aninhado ? null : valor, dado));
                if (aninhado && valor != null)
                    Posiciona(valor, linha);
            }
        }

        /// <summary>
        /// A "Double" field given as text with a decimal separator (1234.5) is written as digits
        /// with two implied places (123450); digits are written as they come.
        /// </summary>
        private static string Formata(object valor, PropertyData dado)
        {
            string texto = valor == null ? "" : Convert.ToString(valor, CultureInfo.InvariantCulture);
            if (dado.DefaultType == "Double" && (texto.Contains(".") || texto.Contains(",")))
            {
                decimal numero;
                if (decimal.TryParse(texto.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out numero))
                    texto = TransferMapValue.Digitos(numero, 2);
            }
            texto = (int)dado.Complement == 0 ? texto.PadLeft(dado.Length, '0') : texto.PadRight(dado.Length, ' ');
            return texto.Substring(0, dado.Length);
        }

        private static void Coloca(StringBuilder linha, int posicao, string texto)
        {
            int inicio = posicao - 1;
            if (linha.Length < inicio + texto.Length)
                linha.Append(' ', inicio + texto.Length - linha.Length);
            linha.Remove(inicio, texto.Length).Insert(inicio, texto);
        }
    }
}
