/*
 * Places a property in a fixed-width record: a start position, a length, how unused width is
 * filled, a format name held as text, and whether spaces are removed. It may be applied several
 * times to one property. Every constructor sets all five properties. DefaultType is "String"
 * unless a format is passed, and RetirarEspaco is true except where it is passed explicitly.
 */
using System;

namespace hubbancarioframework
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class PropertyData : Attribute
    {
        public int Position { get; set; }
        public int Length { get; set; }
        public string DefaultType { get; set; }
        public ComplementEnum Complement { get; set; }
        public bool RetirarEspaco { get; set; }

        /// <summary>
        /// FORMAT is stored as given in DefaultType, so any text, not only known type names, can
        /// reach it.
        /// </summary>
        public PropertyData(int POSICAO_INICIAL, int LENGTH, ComplementEnum TYPE, string FORMAT = "String")
        {
            Position = POSICAO_INICIAL;
            Length = LENGTH;
            Complement = TYPE;
            DefaultType = FORMAT;
            RetirarEspaco = true;
        }
        public PropertyData(int pPosition, int pLength, ComplementEnum data)
        {
            Position = pPosition;
            Length = pLength;
            Complement = data;
            DefaultType = "String";
            RetirarEspaco = true;
        }
        /// <summary>
        /// Without a complement the field is a number: zeros on the left.
        /// </summary>
        public PropertyData(int pPosition, int pLength) : this(pPosition, pLength, ComplementEnum.Zeros) { }
        /// <summary>
        /// A mask string goes into DefaultType with zero fill; for example PropertyData(10, 8, m)
        /// gives Position 10, Length 8, Complement Zeros and DefaultType m.
        /// </summary>
        public PropertyData(int pPosition, int pLength, string mascara) : this(pPosition, pLength, ComplementEnum.Zeros, mascara) { }
        /// <summary>
        /// The field-type enum is stored through ToString, so DefaultType holds the member's name
        /// as text.
        /// </summary>
        public PropertyData(int pPosition, int pLength, ComplementEnum pComplement, TipoCampo pTipoCampo) : this(pPosition, pLength, pComplement, pTipoCampo.ToString()) { }
        /// <summary>
        /// Only overload that lets RetirarEspaco be false; DefaultType is then always "String".
        /// </summary>
        public PropertyData(int pPosition, int pLength, ComplementEnum pComplement, bool pRetirarEspaco)
        {
            Position = pPosition;
            Length = pLength;
            Complement = pComplement;
            DefaultType = "String";
            RetirarEspaco = pRetirarEspaco;
        }
    }
}
