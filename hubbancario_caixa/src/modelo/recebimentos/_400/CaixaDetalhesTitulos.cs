/*
 * Models one detail record of a 400-column fixed-width layout, one property per field. The first
 * two PropertyData numbers of each field run contiguously, start plus length giving the next start
 * (4+14=18, 18+4=22), from column 1 to column 400 (395+6-1). Map attributes name dotted source
 * paths such as Sacado.Endereco.CEP. Getters translate incoming codes to the codes written here,
 * replace null with defaults and reformat dates. Several getters store that default back into the
 * backing field, so reading a property can change state.
 */
using System;
using System.Xml.Serialization;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    /// <summary>
    /// There are no methods: every output value is worked out inside a getter each time it is read,
    /// from whatever the setters last stored.
    /// </summary>
    public class CaixaDetalhesTitulos
    {
        /// <summary>
        /// Getter-only constants such as this one have no setter, so their column always holds the
        /// same literal.
        /// </summary>
        [PropertyData(1, 1)]
        public string CodigoRegistro
        {
            get { return "1"; }
        }

        [PropertyData(2, 2)]
        [Map("Cedente.TipoInscricao")]
        public string CedenteTipoInscricao { get; set; }

        [PropertyData(4, 14)]
        [Map("Cedente.NumeroCPFCGC")]
        public string NumeroCPFCGC { get; set; }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(18, 4)]
        public string AgenciaCedente { get; set; }

        [Map("Cedente.CodigoConvenio")]
        [PropertyData(22, 6)]
        public string CodigoConvenio { get; set; }

        [Map("EmissaoBoleto"), PropertyData(28, 1, ComplementEnum.Space)]
        public string EmissaoBoleto { get; set; }

        [PropertyData(29, 1)]
        [Map("DistribuicaoBoleto")]
        public string DistribuicaoBoleto
        {
            // Translates the stored code: "2" gives "0", "5" gives "1", "6" gives "2", and "3"
            // stays "3" through its own check.
            get
            {
                if (_DistribuicaoBoleto != null)
                {
                    if (_DistribuicaoBoleto == "2") return "0"; //BANCO
                    if (_DistribuicaoBoleto == "5") return "1"; //CLIENTE

                    if (_DistribuicaoBoleto == "6") return "2"; //ELETRONICO
                    if (_DistribuicaoBoleto == "3") return "3"; //CLIENTE LOTERICO
                    // Any other non-null value is written unchanged, so "9" stays "9".
                    return _DistribuicaoBoleto;
                }
                else
                {
                    // A null is replaced by "0" and stored. Later reads then take the non-null
                    // branch, where "0" matches no case and passes through unchanged.
                    _DistribuicaoBoleto = "0"; //BANCO
                    return _DistribuicaoBoleto;
                }
            }
            set
            {
                _DistribuicaoBoleto = value;
            }
        }
        private string _DistribuicaoBoleto;

        /// <summary>
        /// Getter-only, so columns 30–31 always carry "00" whatever the source holds.
        /// </summary>
        [PropertyData(30, 2)]
        public string ComissaoPermanencia
        {
            get { return "00"; }
        }

        [Map("SeuNumero"), PropertyData(32, 25, ComplementEnum.Space)]
        public string SeuNumero { get; set; }

        [PropertyData(57, 17, "int")]
        [Map("NossoNumero")]
        public string NossoNumero { get; set; }

        /// <summary>
        /// Fills columns 74–75. The getter returns an empty string and the field carries
        /// ComplementEnum.Space.
        /// </summary>
        [PropertyData(74, 2, ComplementEnum.Space)]
        public string Espacos
        {
            get { return string.Empty; }
        }

        [Map("IndPagamentoParcial"), PropertyData(76, 1, ComplementEnum.Space)]
        public string IndPagamentoParcial
        {
            // Only "03" and "01" are translated, to "0" and "2". Unlike the other code mappings,
            // any other non-null value, even a valid-looking one, becomes "".
            get
            {
                if (_IndPagamentoParcial != null)
                {
                    if (_IndPagamentoParcial == "03") return "0";
                    if (_IndPagamentoParcial == "01") return "2";
                    return "";
                }
                else
                {
                    // Null is stored as "", so this getter returns either "0", "2" or "".
                    _IndPagamentoParcial = "";
                    return _IndPagamentoParcial;
                }
            }
            set
            {
                _IndPagamentoParcial = value;
            }
        }
        private string _IndPagamentoParcial;

        /// <summary>
        /// Has neither Map nor a translating getter, so the value is kept exactly as set.
        /// </summary>
        [PropertyData(77, 30, ComplementEnum.Space)]
        public string Mensagem { get; set; }

        [PropertyData(107, 2)]
        public string CodigoCarteira
        {
            get { return "01"; }
        }

        [Map("TipoOcorrencia"), PropertyData(109, 2)]
        public string TipoOcorrencia
        {
            // "04" to "06" each move down by one ("05" gives "04"), "76" gives "06", and "70" to
            // "75" give "07" to "12" ("73" gives "10"). Unmatched values such as "01" fall through
            // unchanged.
            get
            {
                if (_TipoOcorrencia != null)
                {
                    if (_TipoOcorrencia == "04") return "03";
                    if (_TipoOcorrencia == "05") return "04";
                    if (_TipoOcorrencia == "06") return "05";
                    if (_TipoOcorrencia == "76") return "06";
                    if (_TipoOcorrencia == "70") return "07";
                    if (_TipoOcorrencia == "71") return "08";
                    if (_TipoOcorrencia == "72") return "09";
                    if (_TipoOcorrencia == "73") return "10";
                    if (_TipoOcorrencia == "74") return "11";
                    if (_TipoOcorrencia == "75") return "12";
                }
                else
                    _TipoOcorrencia = "00";
                // One return serves both branches, because by this point null has already been
                // replaced by the stored "00".
                return _TipoOcorrencia;
            }
            set
            {
                _TipoOcorrencia = value;
            }
        }
        private string _TipoOcorrencia;


        [Map("NumeroDocumento"), PropertyData(111, 10, ComplementEnum.Space)]
        public string NumeroDocumento { get; set; }

        [PropertyData(121, 6)]
        [Map("DataVencimento")]
        public string DataVencimento
        {
            get 
            {
                // Only a scratch variable for the numeric check below; the value itself is kept as
                // a string.
                int i;
 
                if (_DataVencimento == null)
                    _DataVencimento = "0";

                // TryParse leaves i at 0 when it fails, so blanks, text and "00000000" all
                // collapse to the one-character "0". That "0" skips the reformatting and is
                // returned as is.
                int.TryParse(_DataVencimento.Trim(), out i);
                if (i == 0)
                    _DataVencimento = "0";
                // A nonzero date ddmmaaaa is written as ddmmaa: day, month and the last two
                // digits of the year. For example, "10042025" becomes "100425".
                if (!_DataVencimento.Trim().Equals("0"))
                    return _DataVencimento.PadLeft(6, '0').Substring(0, 2) +
                           _DataVencimento.PadLeft(6, '0').Substring(2, 2) +
                           _DataVencimento.PadLeft(6, '0').Substring(6, 2);
                else
                    return _DataVencimento;
            }

            set { _DataVencimento = value; }
        }
        private string _DataVencimento;

        /// <summary>
        /// The Map here takes a second name ending in Specified and the number 2, a pattern shared
        /// by every money field that has a Map.
        /// </summary>
        [PropertyData(127, 13, "Double")]
        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public string ValorDocumento { get; set; }

        [PropertyData(140, 3)]
        public string NumeroBanco
        {
            get { return "104"; }
        }

        [PropertyData(143, 5)]
        public string PreAgCobra
        {
            get { return "0"; }
        }

        /// <summary>
        /// Translates the stored code, not in numeric order: "02" gives "1", "12" gives "2", "04"
        /// gives "12", "01" gives "4". "10", "11", "13", "14" and "15" map to themselves, and any
        /// other value is returned unchanged.
        /// </summary>
        [Map("EspecieDocumento"), PropertyData(148, 2)]
        public string EspecieDocumento
        {
            get 
            {
                if (_EspecieDocumento != null)
                {
                    if (_EspecieDocumento == "02") return "1";
                    if (_EspecieDocumento == "12") return "2";
                    if (_EspecieDocumento == "35") return "3";
                    if (_EspecieDocumento == "01") return "4";
                    if (_EspecieDocumento == "16") return "5";
                    if (_EspecieDocumento == "07") return "6";
                    if (_EspecieDocumento == "03") return "7";
                    if (_EspecieDocumento == "08") return "8";
                    if (_EspecieDocumento == "99") return "9";
                    if (_EspecieDocumento == "10") return "10";
                    if (_EspecieDocumento == "11") return "11";
                    if (_EspecieDocumento == "04") return "12";
                    if (_EspecieDocumento == "13") return "13";
                    if (_EspecieDocumento == "14") return "14";
                    if (_EspecieDocumento == "15") return "15";
                    // Unlike the sibling getters, a null here returns "00" without storing it, so
                    // the backing field stays null.
                    return _EspecieDocumento;
                }
                else 
                    return "00";
                
            }

            set { _EspecieDocumento = value; }
        }
        private string _EspecieDocumento;
        [Map("AceiteDocumento"), PropertyData(150, 1)]
        public string AceiteDocumento { get; set; }

        /// <summary>
        /// The property name differs from its source path: it is mapped from DataDocumento.
        /// </summary>
        [PropertyData(151, 6)]
        [Map("DataDocumento")]
        public string DataEmissao
        {
            get 
            {
                int i;
 
                if (_DataEmissao == null) 
                    _DataEmissao = "0";

                // Same rule as DataVencimento: null, zero or unparsable values become "0", and
                // others, ddmmaaaa, are written as ddmmaa.
                int.TryParse(_DataEmissao.Trim(), out i);
                if (i == 0)
                    _DataEmissao = "0";
                if (!_DataEmissao.Trim().Equals("0"))
                    return _DataEmissao.PadLeft(6, '0').Substring(0, 2) + 
                           _DataEmissao.PadLeft(6, '0').Substring(2, 2) + 
                           _DataEmissao.PadLeft(6, '0').Substring(6, 2);
                else 
                    return _DataEmissao;
            }

            set { _DataEmissao = value; }
        }
        private string _DataEmissao;
        
        /// <summary>
        /// Settable but without Map, so it stays null unless assigned directly. CodigoInstrucao2
        /// beside it is fixed at "0".
        /// </summary>
        [PropertyData(157, 2)]
        public string CodigoInstrucao1 { get; set; }

        [PropertyData(159, 2)]
        public string CodigoInstrucao2
        {
            get { return "0"; }
        }

        /// <summary>
        /// Mapped from ValorMoraJuros; the property name differs from the source name.
        /// </summary>
        [PropertyData(161, 13, "Double")]
        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public string JurosDia { get; set; }

        [PropertyData(174, 6)]
        public string DataDesconto
        {
            get 
            {
                // Null becomes "" and is stored. A set value is returned as is, without the ddmmaa
                // reformatting applied to the other dates.
                if (_DataDesconto == null)
                    return _DataDesconto = "";
                else
                    return _DataDesconto; 
            }

            set { _DataDesconto = value; }
        }
        private string _DataDesconto;

        [PropertyData(180, 13, "Double")]
        public string ValorDesconto
        {
            get {
                // Same null-to-"" rule as DataDesconto. With no Map, it stays "" unless set
                // directly.
                if (_ValorDesconto == null)
                    return _ValorDesconto = "";
                else
                    return _ValorDesconto;
            }

            set { _ValorDesconto = value; }
        }
        private string _ValorDesconto;

        [Map("ValorIOC", "ValorIOCSpecified", 2)]
        [PropertyData(193, 13, "Double")]
        public string ValorIOC { get; set; }

        [PropertyData(206, 13, "Double")]
        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public string ValorAbatimento { get; set; }

        [PropertyData(219, 2)]
        [Map("Sacado.TipoInscricao")]
        public string TipoInscricao
        {
            // One-digit codes are widened to two digits ("1" gives "01"). Two-digit values pass
            // through unchanged, so "1" and "01" produce the same output.
            get 
            {
                if (_TipoInscricao != null )
                {
                    if (_TipoInscricao == "0") return "00";
                    if (_TipoInscricao == "1") return "01";
                    if (_TipoInscricao == "2") return "02";
                    return _TipoInscricao;
                }
                else
                {
                    // Null is stored as "00", matching the widened form of "0".
                    _TipoInscricao = "00";
                    return _TipoInscricao;
                }
            }

            set { _TipoInscricao = value; }
        }
        private string _TipoInscricao;

        [PropertyData(221, 14)]
        [Map("Sacado.NumeroCPFCGC")]
        public string NumeroCPFCGCSacado { get; set; }

        [Map("Sacado.Nome"), PropertyData(235, 40, ComplementEnum.Space)]
        public string NomeSacado { get; set; }

        /// <summary>
        /// The only payer address field without a Map, unlike Bairro, CEPSacado, CidadeSacado and
        /// EstadoSacado.
        /// </summary>
        [PropertyData(275, 40, ComplementEnum.Space)]
        public string Endereco { get; set; }

        [PropertyData(315, 12, ComplementEnum.Space)]
        [Map("Sacado.Endereco.Bairro")]
        public string Bairro { get; set; }

        [PropertyData(327, 8)]
        [Map("Sacado.Endereco.CEP")]
        public string CEPSacado { get; set; }

        [PropertyData(335, 15, ComplementEnum.Space)]
        [Map("Sacado.Endereco.Cidade")]
        public string CidadeSacado { get; set; }

        [PropertyData(350, 2, ComplementEnum.Space)]
        [Map("Sacado.Endereco.Estado")]
        public string EstadoSacado { get; set; }

        [PropertyData(352, 6)]
        [Map("DataMulta")]
        public string DataMulta
        {
            get 
            {
                int i;

                if (_DataMulta == null)
                    _DataMulta = "0";

                // Same rule as the other dates: null, zero or unparsable values become "0", and
                // others, ddmmaaaa, are written as ddmmaa.
                int.TryParse(_DataMulta.Trim(), out i);
                if (i == 0)
                    _DataMulta = "0";
                if (!_DataMulta.Trim().Equals("0"))
                    return _DataMulta.PadLeft(6, '0').Substring(0, 2) + 
                    _DataMulta.PadLeft(6, '0').Substring(2, 2) +
                    _DataMulta.PadLeft(6, '0').Substring(6, 2);
                else
                    return _DataMulta;
            }

            set { _DataMulta = value; }
        }
        private string _DataMulta;
        /// <summary>
        /// Only 10 columns wide, narrower than the 13 columns of the other money fields.
        /// </summary>
        [PropertyData(358, 10, "Double")]
        [Map("ValorMulta","ValorMultaSpecified",2)]
        public string ValorMulta { get; set; }

        /// <summary>
        /// Spans columns 368–389, so longer names have more characters than the field holds.
        /// </summary>
        [PropertyData(368, 22, ComplementEnum.Space)]
        [Map("NomeAvalista")]
        public string NomeAvalista { get; set; }

        /// <summary>
        /// Settable without Map, like CodigoInstrucao1.
        /// </summary>
        [PropertyData(390, 2)]
        public string CodigoInstrucao3 { get; set; }

        [PropertyData(392, 2)]
        [Map("DiasProtesto")]
        public string DiasProtesto { get; set; }

        /// <summary>
        /// Fixed "1" in column 394, with ComplementEnum.Space even though it always holds one
        /// character.
        /// </summary>
        [PropertyData(394, 1, ComplementEnum.Space)]
        public string CodMoeda
        {
            get { return "1"; }
        }

        /// <summary>
        /// The last field, columns 395–400, set directly with no Map and no default.
        /// </summary>
        [PropertyData(395, 6)]
        public string NumeroDoRegistro { get; set; }


    }
}
