using System;

namespace hubbancarioframework
{
    /// <summary>
    /// One property may carry several of these markers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class PropertyData : Attribute
    {
        public int Position { get; set; }
        public int Length { get; set; }
        public string DefaultType { get; set; }
        public ComplementEnum Complement { get; set; }
        public bool RetirarEspaco { get; set; }

        public PropertyData(int pPosition, int pLength, ComplementEnum pComplement, string pDefaultType)
        {
            Position = pPosition;
            Length = pLength;
            Complement = pComplement;
            DefaultType = pDefaultType;
            // Trimming is on by default, and only the constructor taking pRetirarEspaco can turn
            // it off.
            RetirarEspaco = true;
        }
        public PropertyData(int pPosition, int pLength, ComplementEnum pComplement)
        {
            Position = pPosition;
            Length = pLength;
            Complement = pComplement;
            DefaultType = "String";
            RetirarEspaco = true;
        }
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
