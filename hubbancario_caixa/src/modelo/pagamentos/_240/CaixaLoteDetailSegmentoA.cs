/*
 * Lays out one 240-position segment A detail record as string properties. Each is tagged with
 * PropertyData giving a start, a length and a ComplementEnum, and the ranges run from 1 to 240
 * with no gap or overlap. ValorTitulo is declared before DataVencimento, yet its range, 120-134,
 * follows QuantidadeMoeda. Most setters just store their value, but the CodigoFinalidade,
 * DataVencimento, CodigoMoeda and QuantidadeMoeda getters rewrite their backing fields, so one
 * read can change what later reads return. QuantidadeMoeda depends on what CodigoMoeda has already
 * stored. Three further properties hold related B, C and Z segment objects outside the layout.
 */
using hubbancarioframework;
using System;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    /// <summary>
    /// Extends LoteDetailSegmentoA. The four private fields declared first back the converting
    /// getters below, which replace the stored value instead of computing a fresh result on each
    /// read.
    /// </summary>
    public class CaixaLoteDetailSegmentoA : LoteDetailSegmentoA
    {
        private string _CodigoFinalidade;
        private string _DataVencimento;
        private string _CodigoMoeda;
        private string _QuantidadeMoeda;

        /// <summary>
        /// Fixed "104" at 1-3. CodigoDoLote and NumeroDoRegistro further down are settable but
        /// carry no MapAttribute, so they stay null until assigned directly.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.ZeroLeft)]
        public string CodigoDoBanco
        {
            get
            {
                return "104";
            }
        }

        private string _CodigoDoLote;
        [PropertyData(4, 4, ComplementEnum.ZeroLeft)]
        public string CodigoDoLote
        {
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.ZeroLeft)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        private string _NumeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.ZeroLeft)]
        public string NumeroDoRegistro
        {
            get { return _NumeroDoRegistro; }
            set { _NumeroDoRegistro = value; }
        }

        /// <summary>
        /// Fixed segment letter "A" at position 14, right after the five-character NumeroDoRegistro
        /// (9-13).
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.CaracterRight)]
        public string Segmento
        {
            get
            {
                return "A";
            }
        }

        private string _TipoDeMovimento;
        [MapAttribute("TipoMovimento")]
        [PropertyData(15, 1, ComplementEnum.ZeroLeft)]
        public string TipoDeMovimento
        {
            get { return _TipoDeMovimento; }
            set { _TipoDeMovimento = value; }
        }

        /// <summary>
        /// Returns "0" although its range, 16-17, is two characters long. It has no setter.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.ZeroLeft)]
        public string CodigoInstrucaoMovimento
        {
            get
            {
                return "0";
            }
        }

        private string _Camara;
        [PropertyData(18, 3, ComplementEnum.ZeroLeft)]
        [MapAttribute("Camara")]
        public string Camara
        {
            get { return _Camara; }
            set { _Camara = value; }
        }

        private string _BancoFavorecido;
        [MapAttribute("BancoFavorecido.NumeroBanco")]
        [PropertyData(21, 3, ComplementEnum.ZeroLeft)]
        public string BancoFavorecido
        {
            get { return _BancoFavorecido; }
            set { _BancoFavorecido = value; }
        }

        /// <summary>
        /// AgenciaConta (24-28) and NumeroConta (30-41) use ZeroLeft, while the single-character
        /// check digits DigitoAgencia and DigitoConta use CaracterRight.
        /// </summary>
        private string _AgenciaConta;
        [MapAttribute("BancoFavorecido.Agencia")]
        [PropertyData(24, 5, ComplementEnum.ZeroLeft)]
        public string AgenciaConta
        {
            get { return _AgenciaConta; }
            set { _AgenciaConta = value; }
        }

        private string _DigitoAgencia;
        [MapAttribute("BancoFavorecido.DigitoAgencia")]
        [PropertyData(29, 1, ComplementEnum.CaracterRight)]
        public string DigitoAgencia
        {
            get { return _DigitoAgencia; }
            set { _DigitoAgencia = value; }
        }

        private string _NumeroConta;
        [MapAttribute("BancoFavorecido.NumeroConta")]
        [PropertyData(30, 12, ComplementEnum.ZeroLeft)]
        public string NumeroConta
        {
            get { return _NumeroConta; }
            set { _NumeroConta = value; }
        }

        private string _DigitoConta;
        [MapAttribute("BancoFavorecido.DigitoConta")]
        [PropertyData(42, 1, ComplementEnum.CaracterRight)]
        public string DigitoConta
        {
            get { return _DigitoConta; }
            set { _DigitoConta = value; }
        }

        [PropertyData(43, 1, ComplementEnum.CaracterRight)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        private string _NomeDoFavorecido;
        [MapAttribute("NomeFavorecido")]
        [PropertyData(44, 30, ComplementEnum.CaracterRight)]
        public string NomeDoFavorecido
        {
            get { return _NomeDoFavorecido; }
            set { _NomeDoFavorecido = value; }
        }

        /// <summary>
        /// SeuNumero maps from "TituloNaEmpresa" rather than from its own name, into the six
        /// characters 74-79.
        /// </summary>
        private string _SeuNumero;
        [PropertyData(74, 6, ComplementEnum.CaracterRight)]
        [MapAttribute("TituloNaEmpresa")]
        public string SeuNumero
        {
            get { return _SeuNumero; }
            set { _SeuNumero = value; }
        }

        [PropertyData(80, 13, ComplementEnum.CaracterRight)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reading translates the stored value in place: "CC" becomes "1", "PP" becomes "2", null
        /// becomes "", and any other value, such as "3", is returned unchanged. Because the field
        /// is overwritten, setting "CC" and reading twice yields "1" both times, and "CC" is no
        /// longer held afterwards.
        /// </summary>
        [MapAttribute("CodigoFinalidadeComplementar")]
        [PropertyData(93, 1, ComplementEnum.CaracterRight)]
        public string CodigoFinalidade
        {
            get
            {
                if (_CodigoFinalidade != null)
                {
                    if (_CodigoFinalidade == "CC")
                        _CodigoFinalidade = "1";
                    else
                        if (_CodigoFinalidade == "PP")
                        _CodigoFinalidade = "2";
                }
                else _CodigoFinalidade = "";
                return _CodigoFinalidade;
            }
            set
            {
                _CodigoFinalidade = value;
            }
        }

        private string _ValorTitulo;
        /// <summary>
        /// Unlike the single-argument mappings, this one also names "ValorTituloSpecified" with
        /// HasValueEnum.Condition. The property itself only stores and returns the string.
        /// </summary>
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", MapAttribute.HasValueEnum.Condition)]
        [PropertyData(120, 15, ComplementEnum.ZeroLeft)]
        public string ValorTitulo
        {
            get { return _ValorTitulo; }
            set { _ValorTitulo = value; }
        }

        [MapAttribute("DataVencimento")]
        [PropertyData(94, 8, ComplementEnum.CaracterRight)]
        public string DataVencimento
        {
            get
            {
                int valor;
                // Null is replaced by "0" before parsing, so this getter never returns null.
                if (_DataVencimento == null)
                    _DataVencimento = "0";
                // TryParse leaves valor at 0 when the trimmed text is not an int. So "", "abc",
                // "00000000" and "99999999999" (beyond int range) all end up stored and returned
                // as the single character "0".
                int.TryParse(_DataVencimento.Trim(), out valor);
                // Values other than zero are reassembled from the untrimmed field. PadLeft never
                // shortens, so "123456789" comes back as its first eight characters, "12345678",
                // and the seven-digit "2512024" gains a leading zero to become "02512024".
                if (valor == 0)
                    _DataVencimento = "0";
                // The value is zero-padded to 8 characters, and the result keeps characters 0-1,
                // 2-3 and 4-7. For example, "25122024" becomes "25" + "12" + "2024"
                // = "25122024".
                if (!_DataVencimento.Trim().Equals("0"))
                    return _DataVencimento.PadLeft(8, '0').Substring(0, 2) + _DataVencimento.PadLeft(8, '0').Substring(2, 2) + _DataVencimento.PadLeft(8, '0').Substring(4, 4);
                else
                    return _DataVencimento;
            }
            set
            {
                // Stores the raw value. Any conversion happens only when the getter runs.
                _DataVencimento = value;
            }
        }

        /// <summary>
        /// Reading maps "09" to "BRL", "02" to "USD", "06" to "UFR" and "10" to "TRD", turns null
        /// into "", and leaves any other value as it is, writing the result back to _CodigoMoeda. A
        /// second read finds "BRL" etc. outside the table, so the text stays the same.
        /// </summary>
        [PropertyData(102, 3, ComplementEnum.CaracterRight)]
        [MapAttribute("CodigoMoeda")]
        public string CodigoMoeda
        {
            get
            {
                if (_CodigoMoeda != null)
                {
                    if (_CodigoMoeda == "09")
                        _CodigoMoeda = "BRL";
                    else
                        if (_CodigoMoeda == "02")
                        _CodigoMoeda = "USD";
                    else
                        if (_CodigoMoeda == "06")
                        _CodigoMoeda = "UFR";
                    else
                        if (_CodigoMoeda == "10")
                        _CodigoMoeda = "TRD";
                }
                else _CodigoMoeda = "";
                return _CodigoMoeda;
            }
            set
            {
                _CodigoMoeda = value;
            }
        }

        [PropertyData(105, 15, ComplementEnum.ZeroLeft)]
        [MapAttribute("QuantidadeMoeda", "QuantidadeMoedaSpecified", MapAttribute.HasValueEnum.Condition)]
        public string QuantidadeMoeda
        {
            get
            {
                // Checks _CodigoMoeda directly, not through CodigoMoeda, so it sees "BRL" only if
                // that text was set or an earlier CodigoMoeda read translated "09". With "09" and
                // a quantity of "150" stored, reading QuantidadeMoeda first returns "150". Reading
                // it after CodigoMoeda returns "0" and permanently overwrites the stored quantity
                // with "0".
                if (_CodigoMoeda == "BRL")
                {
                    _QuantidadeMoeda = "0";
                }
                else
                    _QuantidadeMoeda = _QuantidadeMoeda;
                return _QuantidadeMoeda;
            }
            set
            {
                _QuantidadeMoeda = value;
            }
        }


        /// <summary>
        /// NumeroDocBanco (135-143), DataEfetivacao (155-162) and ValorEfetivado (163-177) have no
        /// setter and return "0" on every read.
        /// </summary>
        [PropertyData(135, 9, ComplementEnum.ZeroLeft)]
        public string NumeroDocBanco
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(144, 3, ComplementEnum.CaracterRight)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The instalment group QntdParcelas, IndBloqueio, FormaParcelamento, PeriodoVencimento and
        /// NumeroParcela fills 147-154 with ZeroLeft. Each property stores its value as set,
        /// without checking it.
        /// </summary>
        private string _QntdParcelas;
        [MapAttribute("QntdParcelas")]
        [PropertyData(147, 2, ComplementEnum.ZeroLeft)]
        public string QntdParcelas
        {
            get { return _QntdParcelas; }
            set { _QntdParcelas = value; }
        }

        private string _IndBloqueio;
        [MapAttribute("IndBloqueio")]
        [PropertyData(149, 1, ComplementEnum.ZeroLeft)]
        public string IndBloqueio
        {
            get { return _IndBloqueio; }
            set { _IndBloqueio = value; }
        }

        private string _FormaParcelamento;
        [MapAttribute("FormaParcelamento")]
        [PropertyData(150, 1, ComplementEnum.ZeroLeft)]
        public string FormaParcelamento
        {
            get { return _FormaParcelamento; }
            set { _FormaParcelamento = value; }
        }

        private string _PeriodoVencimento;
        [MapAttribute("PeriodoVencimento")]
        [PropertyData(151, 2, ComplementEnum.ZeroLeft)]
        public string PeriodoVencimento
        {
            get { return _PeriodoVencimento; }
            set { _PeriodoVencimento = value; }
        }

        private string _NumeroParcela;
        [MapAttribute("NumeroParcela")]
        [PropertyData(153, 2, ComplementEnum.ZeroLeft)]
        public string NumeroParcela
        {
            get { return _NumeroParcela; }
            set { _NumeroParcela = value; }
        }

        [PropertyData(155, 8, ComplementEnum.ZeroLeft)]
        public string DataEfetivacao
        {
            get { return "0"; }
        }

        [PropertyData(163, 15, ComplementEnum.ZeroLeft)]
        public string ValorEfetivado
        {
            get { return "0"; }
        }

        [PropertyData(178, 40, ComplementEnum.CaracterRight)]
        public string Brancos4
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FinalidadeDoc takes 218-219, between the 40-character Brancos4 (178-217) and Brancos5
        /// (220-229).
        /// </summary>
        private string _FinalidadeDoc;
        [MapAttribute("FinalidadeDoc")]
        [PropertyData(218, 2, ComplementEnum.ZeroLeft)]
        public string FinalidadeDoc
        {
            get { return _FinalidadeDoc; }
            set { _FinalidadeDoc = value; }
        }

        [PropertyData(220, 10, ComplementEnum.CaracterRight)]
        public string Brancos5
        {
            get
            {
                return string.Empty;
            }
        }

        private string _AvisoFavorecido;
        /// <summary>
        /// AvisoFavorecido occupies the single position 230. Its PropertyData attribute is listed
        /// before its MapAttribute, unlike most properties here.
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.ZeroLeft)]
        [MapAttribute("AvisoFavorecido")]
        public string AvisoFavorecido
        {
            get { return _AvisoFavorecido; }
            set { _AvisoFavorecido = value; }
        }

        /// <summary>
        /// Brancos6 takes the final range, 231-240, so this empty filler closes the record.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.CaracterRight)]
        public string Brancos6
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// _loteDetailSegmentoB, _loteDetailSegmentoC and _loteDetailSegmentoZ carry no
        /// PropertyData or MapAttribute, so they sit outside the 1-240 layout. Each one just
        /// returns whatever was last assigned to it.
        /// </summary>
        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _segmentoB;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get { return _segmentoB; }
            set { _segmentoB = value; }
        }

        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _segmentoC;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _loteDetailSegmentoC
        {
            get { return _segmentoC; }
            set { _segmentoC = value; }
        }

        private hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _segmentoZ;
        public hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get { return _segmentoZ; }
            set { _segmentoZ = value; }
        }
    }
}
