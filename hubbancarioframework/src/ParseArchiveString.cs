using System;
using System.Reflection;

namespace hubbancarioframework
{
    /// <summary>
    /// Reads one fixed-width line into a record: each settable [PropertyData] property gets its
    /// columns, trimmed when RetirarEspaco; columns beyond a short line read as "".
    /// </summary>
    public static class ParseArchiveString
    {
        public static object ParseArchiveTransfObjetos<T>(string linha, T registro)
        {
            if (registro == null || linha == null)
                return registro;

            foreach (PropertyInfo propriedade in TransferMapValue.Propriedades(registro.GetType()))
            {
                PropertyData[] dados = (PropertyData[])Attribute.GetCustomAttributes(propriedade, typeof(PropertyData), true);
                if (dados.Length == 0 || propriedade.GetSetMethod() == null || propriedade.PropertyType == typeof(object))
                    continue;

                PropertyData dado = dados[0];
                int inicio = dado.Position - 1;
                string texto = inicio >= linha.Length ? "" : linha.Substring(inicio, Math.Min(dado.Length, linha.Length - inicio));
                if (dado.RetirarEspaco)
                    texto = texto.Trim();
                TransferMapValue.Atribui(registro, propriedade, texto, dado.DefaultType == "Double" ? 2 : 0);
            }
            return registro;
        }
    }
}
