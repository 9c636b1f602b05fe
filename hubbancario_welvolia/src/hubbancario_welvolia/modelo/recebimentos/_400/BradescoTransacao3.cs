/*
 * Describes one fixed-width "3" record of a 400-position layout as a flat object whose properties
 * carry PropertyData pairs that tile positions 1 to 400 without gaps. The first argument of each
 * pair is the previous pair's first plus its second: 1+1=2, 2+3=5, 5+5=10. Account, rateio and
 * record-number fields carry Map paths into a source object. The three beneficiary blocks have no
 * Map and are filled by assigning their properties directly. Constant and blank properties are
 * read-only, so every writable property is either mapped or one of the beneficiary slots.
 */
using hubbancarioframework;

using System.Xml.Serialization;
using hubbancario_welvolia;
using hubbancario_welvolia.modelo;
using hubbancario_welvolia.modelo.recebimentos;

namespace hubbancario_welvolia.modelo.recebimentos._400
{
/// <summary>
/// Plain settable properties with no constructor or validation; nothing checks lengths against the
/// PropertyData widths, so over-long or empty values reach the record as they are.
/// </summary>
public class BradescoTransacao3
{
#region Atributos

/// <summary>
/// Backing fields for three identical beneficiary blocks; the suffix 1, 2 or 3 matches the block
/// number used in the property names below.
/// </summary>
private string _CodAgBenficiario1;
private string _DigAgBenficiario1;
private string _NumContaBenficiario1;
private string _DigContaBenficiario1;
private decimal _ValorPercBenficiario1;
private string _NomeBenficiario1;
private string _ParcelaBenficiario1;
private string _DiasCreditoBenficiario1;
private string _CodAgBenficiario2;
private string _DigAgBenficiario2;
private string _NumContaBenficiario2;
private string _DigContaBenficiario2;
private decimal _ValorPercBenficiario2;
private string _NomeBenficiario2;
private string _ParcelaBenficiario2;
private string _DiasCreditoBenficiario2;
private string _CodAgBenficiario3;
private string _DigAgBenficiario3;
private string _NumContaBenficiario3;
private string _DigContaBenficiario3;
private decimal _ValorPercBenficiario3;
private string _NomeBenficiario3;
private string _ParcelaBenficiario3;
private string _DiasCreditoBenficiario3;
#endregion

#region Propriedades

/// <summary>
/// Read-only, so every instance reports record type "3" in the single position at the start of the
/// line.
/// </summary>
[PropertyData(1, 1)]
public string CodigoRegistro
{ get { return "3"; } }

/// <summary>
/// Carteira and the three cedente fields take positions 2 to 17 and are mapped from the same
/// Cedente.ContaBancaria object.
/// </summary>
private string carteira;
[PropertyData(2, 3)]
[Map("Cedente.ContaBancaria.Carteira")]
public string Carteira
{
get { return carteira; }
set { carteira = value; }
} 

private string cedenteCodigoAgencia;
[Map("Cedente.ContaBancaria.CodigoAgencia")]
[PropertyData(5, 5)]
public string CedenteCodigoAgencia
{
get { return cedenteCodigoAgencia; }
set { cedenteCodigoAgencia = value; }
} 

private string cedenteNumeroConta;
[Map("Cedente.ContaBancaria.NumeroConta")]
[PropertyData(10, 7)]
public string CedenteNumeroConta
{
get { return cedenteNumeroConta; }
set { cedenteNumeroConta = value; }
} 

private string cedenteDigitoConta;
[PropertyData(17, 1)]
[Map("Cedente.ContaBancaria.DigitoConta")]
public string CedenteDigitoConta
{
get { return cedenteDigitoConta; }
set { cedenteDigitoConta = value; }
} 

/// <summary>
/// Twelve positions starting at 18, so it ends at 29, just before CodigoCalculoRateio at 30.
/// </summary>
private string nossoNumero;
[Map("Rateio.NossoNumero")]
[PropertyData(18, 12, ComplementEnum.ComplementAlfa)]
public string NossoNumero
{
get { return nossoNumero; }
set { nossoNumero = value; }
}

private string codigoCalculoRateio;
[PropertyData(30, 1)]
[Map("Rateio.CodigoCalculoRateio")]
public string CodigoCalculoRateio
{
get { return codigoCalculoRateio; }
set { codigoCalculoRateio = value; }
} 

/// <summary>
/// The Map path runs through Beneficiarios and ContasBancarias, yet this is one scalar on the
/// record, not one per beneficiary block.
/// </summary>
private string tipoValor;
[Map("Rateio.Beneficiarios.ContasBancarias.TipoValor")]
[PropertyData(31, 1)]
public string TipoValor
{
get { return tipoValor; }
set { tipoValor = value; }
} 

/// <summary>
/// Fills positions 32 to 43 with an empty value so the first beneficiary block can start at 44.
/// </summary>
[PropertyData(32, 12, ComplementEnum.ComplementAlfa)]
public string Brancos0
{
get { return string.Empty; }
}

/// <summary>
/// Each beneficiary block opens with this same constant bank code, repeated as CodigoBanco2 at 161
/// and CodigoBanco3 at 278.
/// </summary>
[PropertyData(44, 3)]
public string CodigoBanco
{ get { return "237"; } }

/// <summary>
/// First beneficiary block, positions 44 to 160: bank 3, agency 5, agency digit 1, account 12,
/// account digit 1, value 15, name 40, blanks 31, installment 6, credit days 3, which adds up to
/// 117 positions.
/// </summary>
[PropertyData(47, 5)]
public string CodAgBenficiario1
{
// A null value is replaced by "" and stored, so later reads and the writer never see null; every
// string getter in the three blocks does the same.
get { if (_CodAgBenficiario1 == null) return _CodAgBenficiario1 = ""; else return _CodAgBenficiario1; }
set { _CodAgBenficiario1 = value; }
}

[PropertyData(52, 1, ComplementEnum.ComplementAlfa)]
public string DigAgBenficiario1
{
get { if (_DigAgBenficiario1 == null) return _DigAgBenficiario1 = ""; else return _DigAgBenficiario1; }
set { _DigAgBenficiario1 = value; }
}

[PropertyData(53, 12)]
public string NumContaBenficiario1
{
get { if (_NumContaBenficiario1 == null) return _NumContaBenficiario1 = ""; else return _NumContaBenficiario1; }
set { _NumContaBenficiario1 = value; }
}

[PropertyData(65, 1, ComplementEnum.ComplementAlfa)]
public string DigContaBenficiario1
{
get { if (_DigContaBenficiario1 == null) return _DigContaBenficiario1 = ""; else return _DigContaBenficiario1; }
set { _DigContaBenficiario1 = value; }
}

[PropertyData(66, 15, ComplementEnum.ComplementAlfa)]
public decimal ValorPercBenficiario1
{
// An unset decimal keeps its default of zero and is returned as is, so an empty beneficiary slot
// still yields 0 for its 15 positions.
get { if (_ValorPercBenficiario1 == 0) return _ValorPercBenficiario1 = 0; else return _ValorPercBenficiario1; }
set { _ValorPercBenficiario1 = value; }
}

[PropertyData(81, 40, ComplementEnum.ComplementAlfa)]
public string NomeBenficiario1
{
get { if (_NomeBenficiario1 == null) return _NomeBenficiario1 = ""; else return _NomeBenficiario1; }
set { _NomeBenficiario1 = value; }
}

/// <summary>
/// Blank filler of 31 positions between the name, which ends at 120, and the installment at 152.
/// </summary>
[PropertyData(121, 31, ComplementEnum.ComplementAlfa)]
public string Brancos1
{
get { return string.Empty; }
}

[PropertyData(152, 6, ComplementEnum.ComplementAlfa)]
public string ParcelaBenficiario1
{
get { if (_ParcelaBenficiario1 == null) return _ParcelaBenficiario1 = ""; else return _ParcelaBenficiario1; }
set { _ParcelaBenficiario1 = value; }
}

[PropertyData(158, 3, ComplementEnum.ComplementAlfa)]
public string DiasCreditoBenficiario1
{
get { if (_DiasCreditoBenficiario1 == null) return _DiasCreditoBenficiario1 = ""; else return _DiasCreditoBenficiario1; }
set { _DiasCreditoBenficiario1 = value; }
}

/// <summary>
/// Second block is the first shifted by 117: agency 47+117=164, value 66+117=183, credit days
/// 158+117=275.
/// </summary>
[PropertyData(161, 3)]
public string CodigoBanco2
{ get { return "237"; } }

[PropertyData(164, 5)]
public string CodAgBenficiario2
{
get { if (_CodAgBenficiario2 == null) return _CodAgBenficiario2 = ""; else return _CodAgBenficiario2; }
set { _CodAgBenficiario2 = value; }
}

[PropertyData(169, 1, ComplementEnum.ComplementAlfa)]
public string DigAgBenficiario2
{
get { if (_DigAgBenficiario2 == null) return _DigAgBenficiario2 = ""; else return _DigAgBenficiario2; }
set { _DigAgBenficiario2 = value; }
}

[PropertyData(170, 12)]
public string NumContaBenficiario2
{
get { if (_NumContaBenficiario2 == null) return _NumContaBenficiario2 = ""; else return _NumContaBenficiario2; }
set { _NumContaBenficiario2 = value; }
}

[PropertyData(182, 1, ComplementEnum.ComplementAlfa)]
public string DigContaBenficiario2
{
get { if (_DigContaBenficiario2 == null) return _DigContaBenficiario2 = ""; else return _DigContaBenficiario2; }
set { _DigContaBenficiario2 = value; }
}

[PropertyData(183, 15, ComplementEnum.ComplementAlfa)]
public decimal ValorPercBenficiario2
{
get { if (_ValorPercBenficiario2 == 0) return _ValorPercBenficiario2 = 0; else return _ValorPercBenficiario2; }
set { _ValorPercBenficiario2 = value; }
}

[PropertyData(198, 40, ComplementEnum.ComplementAlfa)]
public string NomeBenficiario2
{
get { if (_NomeBenficiario2 == null) return _NomeBenficiario2 = ""; else return _NomeBenficiario2; }
set { _NomeBenficiario2 = value; }
}

[PropertyData(238, 31, ComplementEnum.ComplementAlfa)]
public string Brancos2
{
get { return string.Empty; }
}

[PropertyData(269, 6, ComplementEnum.ComplementAlfa)]
public string ParcelaBenficiario2
{
get { if (_ParcelaBenficiario2 == null) return _ParcelaBenficiario2 = ""; else return _ParcelaBenficiario2; }
set { _ParcelaBenficiario2 = value; }
}

[PropertyData(275, 3, ComplementEnum.ComplementAlfa)]
public string DiasCreditoBenficiario2
{
get { if (_DiasCreditoBenficiario2 == null) return _DiasCreditoBenficiario2 = ""; else return _DiasCreditoBenficiario2; }
set { _DiasCreditoBenficiario2 = value; }
}

/// <summary>
/// Third block shifts by another 117, from 161 to 278, and its credit-days field ends at 394.
/// </summary>
[PropertyData(278, 3)]
public string CodigoBanco3
{ get { return "237"; } }

[PropertyData(281, 5)]
public string CodAgBenficiario3
{
get { if (_CodAgBenficiario3 == null) return _CodAgBenficiario3 = ""; else return _CodAgBenficiario3; }
set { _CodAgBenficiario3 = value; }
}

[PropertyData(286, 1, ComplementEnum.ComplementAlfa)]
public string DigAgBenficiario3
{
get { if (_DigAgBenficiario3 == null) return _DigAgBenficiario3 = ""; else return _DigAgBenficiario3; }
set { _DigAgBenficiario3 = value; }
}

[PropertyData(287, 12)]
public string NumContaBenficiario3
{
get { if (_NumContaBenficiario3 == null) return _NumContaBenficiario3 = ""; else return _NumContaBenficiario3; }
set { _NumContaBenficiario3 = value; }
}

[PropertyData(299, 1, ComplementEnum.ComplementAlfa)]
public string DigContaBenficiario3
{
get { if (_DigContaBenficiario3 == null) return _DigContaBenficiario3 = ""; else return _DigContaBenficiario3; }
set { _DigContaBenficiario3 = value; }
}

[PropertyData(300, 15, ComplementEnum.ComplementAlfa)]
public decimal ValorPercBenficiario3
{
get { if (_ValorPercBenficiario3 == 0) return _ValorPercBenficiario3 = 0; else return _ValorPercBenficiario3; }
set { _ValorPercBenficiario3 = value; }
}

[PropertyData(315, 40, ComplementEnum.ComplementAlfa)]
public string NomeBenficiario3
{
get { if (_NomeBenficiario3 == null) return _NomeBenficiario3 = ""; else return _NomeBenficiario3; }
set { _NomeBenficiario3 = value; }
}

[PropertyData(355, 31, ComplementEnum.ComplementAlfa)]
public string Brancos3
{
get { return string.Empty; }
}

[PropertyData(386, 6, ComplementEnum.ComplementAlfa)]
public string ParcelaBenficiario3
{
get { if (_ParcelaBenficiario3 == null) return _ParcelaBenficiario3 = ""; else return _ParcelaBenficiario3; }
set { _ParcelaBenficiario3 = value; }
}

[PropertyData(392, 3, ComplementEnum.ComplementAlfa)]
public string DiasCreditoBenficiario3
{
get { if (_DiasCreditoBenficiario3 == null) return _DiasCreditoBenficiario3 = ""; else return _DiasCreditoBenficiario3; }
set { _DiasCreditoBenficiario3 = value; }
}

/// <summary>
/// Six positions from 395 fill the record out to 400, and the value is mapped from NumeroArquivo on
/// the source object.
/// </summary>
private string numeroDoRegistro;
[Map("NumeroArquivo")]
[PropertyData(395, 6)]
public string NumeroDoRegistro
{
get { return numeroDoRegistro; }
set { numeroDoRegistro = value; }
}

#endregion

}
}
