/*
 * Describes the file trailer as a 240-column record. It holds the fixed bank code, lot "9999" and
 * record type "9", then lot and record counts of six columns each, with blanks filling columns 9
 * to 17 and 30 to 240.
 */
using hubbancarioframework;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderTrailerArchive : hubbancariomodelo.pagamentos._240.TrailerArchive {
    
    private string qtdeTotaisDeLotesField;
    
    private string qtdeTotaisRegistrosField;
    
    [PropertyData(1, 3)]
    public string CodigoDoBanco
    {
        get
        {
            return "033";
        }
    }
    
    /// <summary>
    /// The setter discards its value, so CodigoDoLote always reads "9999" even after assignment.
    /// </summary>
    [PropertyData(4, 4)]
    public string CodigoDoLote
    {
        get
        {
            return "9999";
        }
        set
        {
        }
    }
    
    [PropertyData(8, 1)]
    public string TipoDeRegistro
    {
        get
        {
            return "9";
        }
    }
    
    [PropertyData(9, 9, ComplementEnum.RA)]
    public string Brancos1
    {
        get
        {
            return string.Empty;
        }
    }
    
    /// <summary>
    /// Lot count takes columns 18 to 23 and record count takes 24 to 29; neither has a
    /// MapAttribute.
    /// </summary>
    [PropertyData(18, 6)]
    public string QtdeTotaisDeLotes
    {
        get
        {
            return this.qtdeTotaisDeLotesField;
        }
        set
        {
            this.qtdeTotaisDeLotesField = value;
        }
    }
    
    [PropertyData(24, 6)]
    public string QtdeTotaisRegistros
    {
        get
        {
            return this.qtdeTotaisRegistrosField;
        }
        set
        {
            this.qtdeTotaisRegistrosField = value;
        }
    }
    
    [PropertyData(30, 211, ComplementEnum.RA)]
    public string Brancos2
    {
        get
        {
            return string.Empty;
        }
    }
}
}
