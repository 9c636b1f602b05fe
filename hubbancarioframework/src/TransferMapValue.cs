using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace hubbancarioframework
{
    /// <summary>
    /// Fills a record from the request: every settable property with a [Map] reads the dotted path
    /// of its Map on the source object.
    /// </summary>
    public static class TransferMapValue
    {
        public static object TransferValueObject<T>(object origem)
        {
            return TransferValueObject<T>(origem, typeof(T));
        }

        /// <summary>
        /// Creates the concrete record and copies the mapped values in declaration order. A path
        /// that does not resolve leaves a text property as "" and any other property untouched.
        /// </summary>
        public static object TransferValueObject<T>(object origem, Type tipo)
        {
            object destino = Activator.CreateInstance(tipo);
            foreach (PropertyInfo propriedade in Propriedades(tipo))
            {
                if (propriedade.GetSetMethod() == null)
                    continue;

                bool mapeado = false;
                object valor = null;
                foreach (MapAttribute map in Attribute.GetCustomAttributes(propriedade, typeof(MapAttribute), true))
                {
                    if (string.IsNullOrEmpty(map.Name))
                        continue;
                    mapeado = true;
                    valor = LeValor(origem, map, Monetario(propriedade));
                    if (valor != null)
                        break;
                }
                if (mapeado)
                    Atribui(destino, propriedade, valor, 0);
            }
            return destino;
        }

        /// <summary>
        /// Reads the path: an array means its first element; a decimal whose Specified flag is
        /// false counts as absent, and otherwise becomes digits with CasasDecimais implied places
        /// (or plain text without places, at least two for a "Double" field, so that 250 is
        /// written as 250.00 is); Tamanho cuts the text.
        /// </summary>
        private static object LeValor(object origem, MapAttribute map, bool monetario)
        {
            object pai = null;
            object atual = origem;
            foreach (string parte in map.Name.Split('.'))
            {
                atual = PrimeiroElemento(atual);
                if (atual == null)
                    return null;
                PropertyInfo p = atual.GetType().GetProperty(parte, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || p.GetIndexParameters().Length > 0)
                    return null;
                pai = atual;
                atual = p.GetValue(atual, null);
            }
            atual = PrimeiroElemento(atual);

            if (atual is decimal)
            {
                string flag = string.IsNullOrEmpty(map.Decimal) ? map.Name.Split('.').Last() + "Specified" : map.Decimal.Split('.').Last();
                PropertyInfo especificado = pai.GetType().GetProperty(flag);
                if (especificado != null && especificado.PropertyType == typeof(bool) && !(bool)especificado.GetValue(pai, null))
                    return null;
                decimal d = monetario ? (decimal)atual + 0.00m : (decimal)atual;
                atual = map.CasasDecimais > 0 ? Digitos(d, map.CasasDecimais) : d.ToString(CultureInfo.InvariantCulture);
            }
            if (atual is string && map.Tamanho > 0 && ((string)atual).Length > map.Tamanho)
                atual = ((string)atual).Substring(0, map.Tamanho);
            return atual;
        }

        private static bool Monetario(PropertyInfo propriedade)
        {
            return Attribute.GetCustomAttributes(propriedade, typeof(PropertyData), true).Any(d => ((PropertyData)d).DefaultType == "Double");
        }

        private static object PrimeiroElemento(object valor)
        {
            Array lista = valor as Array;
            if (lista == null || valor is byte[])
                return valor;
            return lista.Length > 0 ? lista.GetValue(0) : null;
        }

        /// <summary>
        /// The amount times 10^casas, cut to a whole number: 1234.567 with 2 places gives "123456".
        /// </summary>
        internal static string Digitos(decimal valor, int casas)
        {
            for (int i = 0; i < casas; i++)
                valor *= 10;
            return decimal.Truncate(valor).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets a value converted to the property's type: text as is, numbers and flags parsed; a
        /// missing or blank value leaves a text property "" and other types untouched. A decimal
        /// read from digits gets casasDecimais implied places.
        /// </summary>
        internal static bool Atribui(object destino, PropertyInfo propriedade, object valor, int casasDecimais)
        {
            Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
            if (tipo == typeof(string))
            {
                propriedade.SetValue(destino, valor == null ? "" : Convert.ToString(valor, CultureInfo.InvariantCulture), null);
                return true;
            }
            if (valor == null || (valor is string && ((string)valor).Trim().Length == 0))
                return false;
            if (tipo.IsInstanceOfType(valor))
            {
                propriedade.SetValue(destino, valor, null);
                return true;
            }
            try
            {
                object convertido;
                string texto = Convert.ToString(valor, CultureInfo.InvariantCulture).Trim();
                if (tipo == typeof(decimal) && casasDecimais > 0 && texto.All(char.IsDigit))
                    convertido = decimal.Parse(texto, CultureInfo.InvariantCulture) * (decimal)Math.Pow(10, -casasDecimais);
                else
                    convertido = Convert.ChangeType(tipo == typeof(decimal) ? texto.Replace(',', '.') : texto, tipo, CultureInfo.InvariantCulture);
                propriedade.SetValue(destino, convertido, null);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        /// <summary>
        /// Public instance properties without indexers, base class first and each class in
        /// declaration order; a property hidden with "new" counts once, in its newest form.
        /// </summary>
        internal static List<PropertyInfo> Propriedades(Type tipo)
        {
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.GetIndexParameters().Length == 0)
                       .GroupBy(p => p.Name)
                       .Select(g => g.OrderByDescending(p => Profundidade(p.DeclaringType)).First())
                       .OrderBy(p => Profundidade(p.DeclaringType))
                       .ThenBy(p => p.MetadataToken)
                       .ToList();
        }

        private static int Profundidade(Type tipo)
        {
            int n = 0;
            for (Type t = tipo; t != null; t = t.BaseType)
                n++;
            return n;
        }
    }
}
