namespace hubbancarioframework
{
    /// <summary>
    /// How a field is filled up to its length. Every name with the value 0 fills with zeros on the
    /// left (numbers); every name with the value 1 fills with blanks on the right (text).
    /// </summary>
    public enum ComplementEnum
    {
        Zeros = 0, Zero = 0, ZERO = 0, LeftZeros = 0, ZeroLeft = 0, ZerosEsquerda = 0, ZERO_ESQUERDA = 0,
        ZerosBefore = 0, FillLeftZero = 0, FillZero = 0, LZ = 0, AEsquerda = 0, ESQUERDA = 0,
        CaracterESquerda = 0, Right = 0, RIGHT = 0, Nenhum = 0, None = 0, NoComplement = 0,
        NotComplement = 0, SemComplemento = 0, Padrao = 0, Default = 0, DirectAssignment = 0,
        Numeric = 0, NUMERIC = 0, RemessaRetorno = 0,

        Brancos = 1, Branco = 1, BrancoDireita = 1, DireitaBranco = 1, BRANCOS_DIREITA = 1, Blank = 1,
        BlankSpace = 1, RightBlanks = 1, FillBlank = 1, FillRightSpace = 1, Espaco = 1, EspaçoDireita = 1,
        EspacosDireita = 1, Space = 1, SPACE = 1, Spaces = 1, SpacesLeft = 1, EmptyAfter = 1, LeftEmpty = 1,
        LeftAlignWithBlank = 1, Esquerda = 1, Direita = 1, DIREITA = 1, ADireita = 1, RA = 1, Left = 1, LEFT = 1,
        Rigth = 1, CaracterRight = 1, CaracterADireita = 1, Alfa = 1, STRING = 1, ComplementAlfa = 1,
        Complement = 1, ObligatoryComplement = 1, Obrigatorio = 1, LiteralCompleto = 1
    }

    /// <summary>Amounts in reais and centavos: two implied decimal places.</summary>
    public enum ComplementTypeEnum { DOUBLE_REAIS_CENTAVOS }

    /// <summary>A decimal that is written only when its Specified flag is set.</summary>
    public enum TipoMap { NullableType }

    /// <summary>Kind of a field's text; Double fields hold amounts.</summary>
    public enum TipoCampo { Double }

    /// <summary>Field lengths named by their value.</summary>
    public static class TamanhoOcorrencias
    {
        public const int V1 = 1, V2 = 2, V3 = 3, V4 = 4, V5 = 5, V6 = 6, V7 = 7, V8 = 8, V10 = 10, V14 = 14, V15 = 15,
            V17 = 17, V18 = 18, V20 = 20, V21 = 21, V30 = 30, V44 = 44, V45 = 45, V50 = 50, V68 = 68, V80 = 80, V120 = 120;
    }
}
