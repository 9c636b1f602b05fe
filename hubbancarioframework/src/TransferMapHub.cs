/*
 * Writes a parsed record's values into an answer object graph, following dotted property paths.
 * TransferValueObject walks the record's properties in TransferMapValue.Propriedades order (base
 * class first, then declaration order) and hands each named Map of a mapped, readable property to
 * Grava. Grava walks every path segment but the last, creating intermediate objects or a first
 * array element where needed, then converts and sets the leaf through TransferMapValue.Atribui. A
 * property with several Map attributes is written to each of their paths; when two properties
 * target one path, the later non-blank value wins.
 */
using System;
using System.Linq;
using System.Reflection;

namespace hubbancarioframework
{
    /// <summary>
    /// The way back: copies each [Map] value of a parsed record onto the path of the answer object,
    /// creating the objects on the way (an array gets one element); paths that do not exist are
    /// skipped, and blank columns ("nothing here") leave the target as it is.
    /// </summary>
    public static class TransferMapHub
    {
        public static T TransferValueObject<T>(T destino, object registro)
        {
            // A null destination or record returns the destination unchanged, so callers can pass
            // the result straight through.
            if (destino == null || registro == null)
                return destino;

            foreach (PropertyInfo propriedade in TransferMapValue.Propriedades(registro.GetType()))
            {
                MapAttribute[] maps = (MapAttribute[])Attribute.GetCustomAttributes(propriedade, typeof(MapAttribute), true);
                if (maps.Length == 0 || propriedade.GetGetMethod() == null)
                    continue;
                object valor = propriedade.GetValue(registro, null);
                // Whitespace-only strings count as absent, so space-padded columns from a
                // fixed-width line never overwrite an existing value.
                if (valor == null || (valor is string && ((string)valor).Trim().Length == 0))
                    continue;
                foreach (MapAttribute map in maps)
                {
                    if (!string.IsNullOrEmpty(map.Name))
                        Grava(destino, map, valor);
                }
            }
            return destino;
        }

        /// <summary>
        /// A decimal target reads the digits with CasasDecimais implied places (2 when none are
        /// given) and gets its Specified flag set.
        /// </summary>
        private static void Grava(object destino, MapAttribute map, object valor)
        {
            string[] partes = map.Name.Split('.');
            object atual = destino;
            // Stops before the last segment: for "A.B.C" it visits A and B, leaving C as the leaf.
            for (int i = 0; i < partes.Length - 1; i++)
            {
                PropertyInfo p = atual.GetType().GetProperty(partes[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || p.GetIndexParameters().Length > 0)
                    return;
                object filho = p.GetValue(atual, null);
                Type tipo = p.PropertyType.IsArray ? p.PropertyType.GetElementType() : p.PropertyType;
                // Activator below needs a reference type with a parameterless constructor; a
                // string, a value type or any other type on the path ends the write silently.
                if (tipo == typeof(string) || tipo.IsValueType || tipo.GetConstructor(Type.EmptyTypes) == null)
                    return;
                if (p.PropertyType.IsArray)
                {
                    // An existing non-empty array is reused, and only element 0 is filled; the
                    // other elements stay untouched.
                    Array lista = (Array)filho;
                    if (lista == null || lista.Length == 0)
                    {
                        lista = Array.CreateInstance(tipo, 1);
                        p.SetValue(atual, lista, null);
                    }
                    filho = lista.GetValue(0);
                    if (filho == null)
                    {
                        filho = Activator.CreateInstance(tipo);
                        lista.SetValue(filho, 0);
                    }
                }
                else if (filho == null)
                {
                    // A null child behind a read-only property cannot be replaced, so the whole
                    // write is abandoned.
                    if (!p.CanWrite)
                        return;
                    filho = Activator.CreateInstance(tipo);
                    p.SetValue(atual, filho, null);
                }
                atual = filho;
            }

            PropertyInfo folha = atual.GetType().GetProperty(partes[partes.Length - 1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (folha == null || folha.GetSetMethod() == null || folha.GetIndexParameters().Length > 0)
                return;
            bool numero = folha.PropertyType == typeof(decimal);
            // The flag is set only when Atribui reports success, so a failed parse leaves it
            // false; for example, "0000012345" with no CasasDecimais becomes 123.45.
            if (TransferMapValue.Atribui(atual, folha, valor, map.CasasDecimais > 0 ? map.CasasDecimais : 2) && numero)
            {
                // Only the last segment of map.Decimal is used, looked up case-sensitively on the
                // leaf's own object.
                string flag = string.IsNullOrEmpty(map.Decimal) ? folha.Name + "Specified" : map.Decimal.Split('.').Last();
                PropertyInfo especificado = atual.GetType().GetProperty(flag);
                if (especificado != null && especificado.PropertyType == typeof(bool) && especificado.CanWrite)
                    especificado.SetValue(atual, true, null);
            }
        }
    }
}
