/*
 * Describes a lot trailer as a 240-column record with type "5". It holds the lot number, a
 * six-column record count at 18, an 18-column total amount at 24, a fixed zero currency count at
 * 42, a debit notice number at 60 and occurrences at 231. Blanks fill columns 9 to 17 and 66 to
 * 230, and only the debit notice and occurrences carry a MapAttribute.
 */
using hubbancarioframework;
using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
public class SantanderTrailerLote : hubbancariomodelo.pagamentos._240.TrailerLote {
    
    private string codigoDoLoteField;
    
    private string qtdeTotaisRegistrosNoLoteField;
    
    private string valorTotaisDeValoresField;
    
    private string numeroAvisoDebitoField;
    
    private string ocorrenciasField;
    
    [PropertyData(1, 3)]
    public string CodigoDoBanco
    {
        get
        {
            return "033";
        }
    }
    
    [PropertyData(4, 4)]
    public string CodigoDoLote
    {
        get
        {
            return this.codigoDoLoteField;
        }
        set
        {
            this.codigoDoLoteField = value;
        }
    }
    
    [PropertyData(8, 1)]
    public string TipoDeRegistro
    {
        get
        {
            return "5";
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
    
    [PropertyData(18, 6)]
    public string QtdeTotaisRegistrosNoLote
    {
        get
        {
            return this.qtdeTotaisRegistrosNoLoteField;
        }
        set
        {
            this.qtdeTotaisRegistrosNoLoteField = value;
        }
    }
    
    /// <summary>
    /// Covers columns 24 to 41. It uses the LZ complement and "Double" tag like the detail amounts,
    /// but has no MapAttribute.
    /// </summary>
    [PropertyData(24, 18, ComplementEnum.LZ, "Double")]
    public string ValorTotaisDeValores
    {
        get
        {
            return this.valorTotaisDeValoresField;
        }
        set
        {
            this.valorTotaisDeValoresField = value;
        }
    }
    
    /// <summary>
    /// The empty setter drops any assigned value, so columns 42 to 59 always come from the constant
    /// "0".
    /// </summary>
    [PropertyData(42, 18)]
    public string QtdeTotaisDeMoedas
    {
        get
        {
            return "0";
        }
        set
        {
        }
    }
    
    [MapAttribute("NumeroAvisoDebito")]
    [PropertyData(60, 6)]
    public string NumeroAvisoDebito
    {
        get
        {
            return this.numeroAvisoDebitoField;
        }
        set
        {
            this.numeroAvisoDebitoField = value;
        }
    }
    
    /// <summary>
    /// 165 empty columns, 66 to 230, follow the six-column debit notice that ends at 65.
    /// </summary>
    [PropertyData(66, 165, ComplementEnum.RA)]
    public string Brancos2
    {
        get
        {
            return string.Empty;
        }
    }
    
    [MapAttribute("Ocorrencia")]
    [PropertyData(231, 10, ComplementEnum.RA)]
    public string Ocorrencias
    {
        get
        {
            return this.ocorrenciasField;
        }
        set
        {
            this.ocorrenciasField = value;
        }
    }
}
}
