/*
 * Holds constants for [PropertyData] arguments, which C# requires to be constant. The value of
 * each number constant equals the number in its name, so positions and widths read the same as
 * literals.
 */
using hubbancarioframework;

namespace hubbancariocomum.extencoes
{
    /// <summary>
    /// Named positions, lengths and complements for [PropertyData] arguments: PosicaoN and
    /// TamanhoN are N; Complementar0 fills with zeros and Complementar1 with blanks.
    /// </summary>
    public static class PropertyDataAttribute
    {
        /// <summary>
        /// Positions are 1-based columns, since GeneratesArchiveString places a field at Position
        /// minus one.
        /// </summary>
        public static class NumeroDefault
        {
            public const int Posicao1 = 1, Posicao2 = 2, Posicao7 = 7, Posicao8 = 8, Posicao13 = 13, Posicao20 = 20, Posicao21 = 21,
                Posicao22 = 22, Posicao25 = 25, Posicao30 = 30, Posicao37 = 37, Posicao38 = 38, Posicao63 = 63, Posicao66 = 66,
                Posicao67 = 67, Posicao71 = 71, Posicao82 = 82, Posicao83 = 83, Posicao93 = 93, Posicao94 = 94, Posicao95 = 95,
                Posicao105 = 105, Posicao106 = 106, Posicao107 = 107, Posicao109 = 109, Posicao111 = 111, Posicao121 = 121,
                Posicao127 = 127, Posicao140 = 140, Posicao143 = 143, Posicao147 = 147, Posicao148 = 148, Posicao150 = 150,
                Posicao151 = 151, Posicao157 = 157, Posicao159 = 159, Posicao161 = 161, Posicao174 = 174, Posicao180 = 180,
                Posicao193 = 193, Posicao206 = 206, Posicao219 = 219, Posicao221 = 221, Posicao235 = 235, Posicao275 = 275,
                Posicao315 = 315, Posicao327 = 327, Posicao335 = 335, Posicao395 = 395;

            /// <summary>
            /// Complementar0 has the value 0, so values are zero-filled on the left: "7" at width 3
            /// becomes "007".
            /// </summary>
            public const ComplementEnum Complementar0 = ComplementEnum.Zeros;
            public const ComplementEnum Complementar1 = ComplementEnum.Brancos;
        }

        /// <summary>
        /// Widths cut as well as pad: a 10-character text at Tamanho8 keeps its first 8 characters.
        /// </summary>
        public static class TamanhoDefault
        {
            public const int Tamanho1 = 1, Tamanho2 = 2, Tamanho3 = 3, Tamanho4 = 4, Tamanho5 = 5, Tamanho6 = 6, Tamanho7 = 7,
                Tamanho8 = 8, Tamanho10 = 10, Tamanho11 = 11, Tamanho12 = 12, Tamanho13 = 13, Tamanho14 = 14, Tamanho25 = 25,
                Tamanho40 = 40, Tamanho60 = 60;
        }
    }
}
