/*
 * Marks a property, possibly several times, with an output name and either decimal formatting (a
 * decimal string plus a count of decimal places) or a fixed size. Each constructor ends in one of
 * three shapes: name only, name with decimal data, or name with size. Fields a shape does not set
 * are left at an empty string or zero.
 */
using System;

namespace hubbancarioframework
{

    // Passando os dados da funçaõ no atributo de cada propriedade
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class MapAttribute : Attribute
    {
        public string Name { get; set; }
        public string Decimal { get; set; }
        public int CasasDecimais { get; set; }
        public int Tamanho { get; set; }

        public MapAttribute(string name)
        {
            this.Name = name;
            this.Decimal = "";
            this.CasasDecimais = 0;
            this.Tamanho = 0;
        }
        /// <summary>
        /// When only a name and a decimal string are given, CasasDecimais defaults to 2 and Tamanho
        /// stays 0.
        /// </summary>
        public MapAttribute(string name, string _decimal, int _casasDecimais=2)
        {
            this.Name = name;
            this.Decimal = _decimal;
            this.CasasDecimais = _casasDecimais;
            this.Tamanho = 0;
        }
        /// <summary>
        /// The boolean is accepted but not stored, so the result equals the three-argument form.
        /// </summary>
        public MapAttribute(string name, string _decimal, int _casasDecimais, bool _obrigatorio) : this(name, _decimal, _casasDecimais) { }

        // Amount forms: two implied decimal places, written only when the Specified flag is set.
        public MapAttribute(string name, string _decimal, ComplementTypeEnum _tipo) : this(name, _decimal, 2) { }
        /// <summary>
        /// The enum argument is not kept here either; only the name and decimal string reach the
        /// instance.
        /// </summary>
        public MapAttribute(string name, string _decimal, TipoMap _tipo) : this(name, _decimal, 2) { }
        public MapAttribute(string name, string _decimal, HasValueEnum _tipo) : this(name, _decimal, 2) { }
        public MapAttribute(string name, string _decimal, ComplementEnum _complemento) : this(name, _decimal, 2) { }

        public enum HasValueEnum { Condition }

        /// <summary>
        /// This is the only shape that sets Tamanho; the decimal fields stay empty and zero.
        /// </summary>
        public MapAttribute(string name, int tamanho)
        {
            this.Name = name;
            this.Decimal = "";
            this.CasasDecimais = 0;
            this.Tamanho = tamanho;
        }
    }
}
