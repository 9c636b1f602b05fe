/*
 * Describes one fixed-width record of 400 positions. Each public property carries a PropertyData
 * attribute giving its start position, width and fill kind. Most properties also carry a
 * MapAttribute that names a source path such as Cedente.NumeroCPFCGC or Sacado.Endereco.CEP. The
 * declared ranges run one after another from position 1 to position 400, with no gap or overlap.
 * Most properties only wrap a backing field, and a few return constants or blanks. Six getters
 * recode what is stored: CodigoInscricao, EspecieDocumento, CodMoeda and the three dates.
 */
using System;
using hubbancarioframework;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaTransacao
    {

        #region Implementacao de Campos de Transacao

        /// <summary>
        /// Has no setter, so the record type marker is the literal "1" in position 1.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro { get { return "1"; } }

        /// <summary>
        /// Stores the raw value passed to the setter; the getter never returns it as is, only uses
        /// it to pick "03" or "04".
        /// </summary>
        private string _CodigoInscricao;
        [PropertyData(2, 2, ComplementEnum.Zero)]
        [MapAttribute("Cedente.TipoInscricao")]
        public string CodigoInscricao
        {
            // Tests NumeroCPFCGC first, and only falls back to the stored value when that test
            // fails, so the stored value is ignored whenever the suffix test matches.
            get
            {
                var Resultado = "";

                // NumeroCPFCGC must already be set and must be at least six characters after
                // trimming; otherwise Trim or Substring throws before any code is chosen.
                string NroInscr = NumeroCPFCGC.Trim();

                // Takes the four characters just before the last two; for "12345678000195" (length
                // 14), Substring(8, 4) gives "0001".
                string SufInscr = NroInscr.Substring(NroInscr.Length - 6, 4);

                string TJuridica = "";
                if (SufInscr.Equals("0001"))
                {
                    TJuridica = "S";
                }
                 else TJuridica = "N";

                // A "0001" suffix yields "02" regardless of the stored value.
                if (TJuridica.Equals("S"))
                {
                    Resultado = "02";
                }
                else if (_CodigoInscricao != null)
                {
                    // The stored value "1" gives "03" and "2" gives "04"; any other non-null value
                    // leaves Resultado as an empty string, while null gives "00".
                    if (_CodigoInscricao == "1")
                        Resultado = "03";
                    else if (_CodigoInscricao == "2")
                        Resultado = "04";
                }
                else
                    Resultado = "00";

                return Resultado;
            }
            set { _CodigoInscricao = value; }
        }

        private string s_NumeroCPFCGC;
        /// <summary>
        /// Besides filling positions 4 to 17, this value is read by the CodigoInscricao getter, so
        /// it must be assigned before that property is read.
        /// </summary>
        [MapAttribute("Cedente.NumeroCPFCGC")]
        [PropertyData(4, 14, ComplementEnum.Zero)]
        public string NumeroCPFCGC
        {
            get { return s_NumeroCPFCGC; }
            set { s_NumeroCPFCGC = value; }
        }

        private string s_CodigoEmpresa;
        [MapAttribute("Cedente.CodigoConvenio")]
        [PropertyData(18, 20, ComplementEnum.Space)]
        public string CodigoEmpresa
        {
            get { return s_CodigoEmpresa; }
            set { s_CodigoEmpresa = value; }
        }

        private string s_SeuNumero;
        [MapAttribute("SeuNumero")]
        [PropertyData(38, 25, ComplementEnum.Space)]
        public string SeuNumero
        {
            get { return s_SeuNumero; }
            set { s_SeuNumero = value; }
        }

        /// <summary>
        /// Declares no MapAttribute, unlike most fields; it spans positions 63 to 73 with zero
        /// fill.
        /// </summary>
        private string s_NossoNumero;
        [PropertyData(63, 11, ComplementEnum.Zero)]
        public string NossoNumero
        {
            get { return s_NossoNumero; }
            set { s_NossoNumero = value; }
        }

        private string s_NossoNumeroCorrespondente;
        [PropertyData(74, 13, ComplementEnum.Space)]
        public string NossoNumeroCorrespondente
        {
            get { return s_NossoNumeroCorrespondente; }
            set { s_NossoNumeroCorrespondente = value; }
        }

        /// <summary>
        /// Filler for positions 87 to 89; the getter returns an empty string, and the width and
        /// fill come from the attribute.
        /// </summary>
        [PropertyData(87, 3, ComplementEnum.Space)]
        public string Brancos0 { get { return string.Empty; } }

        private string s_CodigoMulta;
        [PropertyData(90, 1, ComplementEnum.Zero)]
        [MapAttribute("Multa")]
        public string CodigoMulta
        {
            get { return s_CodigoMulta; }
            set { s_CodigoMulta = value; }
        }

        private string s_ValorTaxaMulta;
        /// <summary>
        /// Declares no MapAttribute and passes the extra "Double" argument to PropertyData, as the
        /// other amount fields do.
        /// </summary>
        [PropertyData(91, 13, ComplementEnum.Zero, "Double")]
        public string ValorTaxaMulta
        {
            get { return s_ValorTaxaMulta; }
            set { s_ValorTaxaMulta = value; }
        }

        private string s_NumeroDiasMulta;
        [MapAttribute("QtdeDiasMulta")]
        [PropertyData(104, 2, ComplementEnum.Zero)]
        public string NumeroDiasMulta
        {
            get { return s_NumeroDiasMulta; }
            set { s_NumeroDiasMulta = value; }
        }

        [PropertyData(106, 2, ComplementEnum.Space)]
        public string Brancos1 { get { return string.Empty; } }

        /// <summary>
        /// Constant value "4" in position 108.
        /// </summary>
        [PropertyData(108, 1, ComplementEnum.Space)]
        public string Carteira { get { return "4"; } }

        private string s_CodigoOcorrencia;
        [MapAttribute("TipoOcorrencia")]
        [PropertyData(109, 2, ComplementEnum.Zero)]
        public string CodigoOcorrencia
        {
            get { return s_CodigoOcorrencia; }
            set { s_CodigoOcorrencia = value; }
        }

        private string s_NumeroDocumento;
        [PropertyData(111, 10, ComplementEnum.Space)]
        [MapAttribute("NumeroDocumento")]
        public string NumeroDocumento
        {
            get { return s_NumeroDocumento; }
            set { s_NumeroDocumento = value; }
        }

        /// <summary>
        /// Raw text for the due date; the getter may overwrite it with "0".
        /// </summary>
        private string _DataVencimento;
        [PropertyData(121, 6, ComplementEnum.Zero)]
        [MapAttribute("DataVencimento")]
        public string DataVencimento
        {
            get
            {
                // Replaces null with "0" in the field itself, so reading the property changes
                // stored state.
                if (_DataVencimento == null)
                    _DataVencimento = "0";
                int dataVencimento = 0;
                // A failed parse leaves dataVencimento at 0, so non-numeric text such as one with
                // separators also resets the field to "0".
                System.Int32.TryParse(_DataVencimento.Trim(),out dataVencimento);
                if (dataVencimento == 0)
                    _DataVencimento = "0";
                // Returns "0" for the zero case. Otherwise it needs a value of at least eight
                // characters, because Substring(6, 2) reads past a six-character string. For
                // example, "12345678" gives "12" + "34" + "78" = "123478", dropping the fifth and
                // sixth characters.
                return _DataVencimento.Trim().Equals("0")?_DataVencimento:_DataVencimento.PadLeft(6, '0').Substring(0, 2) +
                     _DataVencimento.PadLeft(6, '0').Substring(2, 2) +
                     _DataVencimento.PadLeft(6, '0').Substring(6, 2);

            }
            set { _DataVencimento = value; }
        }

        private string s_ValorDocumento;
        /// <summary>
        /// The three-argument form pairs the value path with a matching ...Specified path and the
        /// number 2, as on ValorMoraJuros, ValorDesconto, ValorIOF and ValorAbatimento.
        /// </summary>
        [MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
        [PropertyData(127, 13, ComplementEnum.Zero, "Double")]
        public string ValorDocumento
        {
            get { return s_ValorDocumento; }
            set { s_ValorDocumento = value; }
        }

        private string s_CodigoBanco;
        [PropertyData(140, 3, ComplementEnum.Zero)]
        [MapAttribute("BancoCorresp")]
        public string CodigoBanco
        {
            get { return s_CodigoBanco; }
            set { s_CodigoBanco = value; }
        }

        /// <summary>
        /// Constant "0" for the four positions 143 to 146 with zero fill; DigAgenciaCobradora does
        /// the same for position 147.
        /// </summary>
        [PropertyData(143, 4, ComplementEnum.Zero)]
        public string AgenciaCobradora { get { return "0"; } }

        [PropertyData(147, 1, ComplementEnum.Zero)]
        public string DigAgenciaCobradora { get { return "0"; } }

        /// <summary>
        /// Raw species code; the getter translates it and never returns it as is.
        /// </summary>
        private string _EspecieDocumento;

        [MapAttribute("EspecieDocumento")]
        [PropertyData(148, 2, ComplementEnum.Space)]
        public string EspecieDocumento
        {
            // Maps the stored code through a fixed table: "01" to "03"; "02", "03" and "06" to
            // "01"; "04" and "05" to "12"; "07" to "04"; "12" and "13" to "02"; "17" to "05"; "20"
            // to "08"; and "31" unchanged. For example, "05" yields "12". Null or any unlisted
            // code yields "99".
            get
            {
                var Resultado = "";

                if (_EspecieDocumento != null)
                    if (_EspecieDocumento == "01")
                        Resultado = "03";
                    else if (_EspecieDocumento == "02" || _EspecieDocumento == "03" || _EspecieDocumento == "06")
                        Resultado = "01";
                    else if (_EspecieDocumento == "04" || _EspecieDocumento == "05")
                        Resultado = "12";
                    else if (_EspecieDocumento == "07")
                        Resultado = "04";
                    else if (_EspecieDocumento == "12" || _EspecieDocumento == "13")
                        Resultado = "02";
                    else if (_EspecieDocumento == "17")
                        Resultado = "05";
                    else if (_EspecieDocumento == "20")
                        Resultado = "08";
                    else if (_EspecieDocumento == "31")
                        Resultado = "31";
                    else
                        Resultado = "99";
                else
                    Resultado = "99";

                return Resultado;
            }
            set { _EspecieDocumento = value; }
        }

        private string s_AceiteDocumento;
        [MapAttribute("AceiteDocumento")]
        [PropertyData(150, 1, ComplementEnum.Space)]
        public string AceiteDocumento
        {
            get { return s_AceiteDocumento; }
            set { s_AceiteDocumento = value; }
        }

        private string _DataDocumento;

        [PropertyData(151, 6, ComplementEnum.Zero)]
        [MapAttribute("DataDocumento")]
        public string DataDocumento
        {
            // Same normalization as DataVencimento: null or a zero or unparsable value becomes "0"
            // in the field. A non-zero value needs at least eight characters and keeps characters
            // 1–4 and 7–8.
            get {
                if (_DataDocumento == null)
                    _DataDocumento = "0";
                int dataDocumento = 0;
                System.Int32.TryParse(_DataDocumento.Trim(), out dataDocumento);
                if (dataDocumento == 0)
                    _DataDocumento = "0";
                return _DataDocumento.Trim().Equals("0")?_DataDocumento:_DataDocumento.PadLeft(6, '0').Substring(0, 2) +
                 _DataDocumento.PadLeft(6, '0').Substring(2, 2) +
                 _DataDocumento.PadLeft(6, '0').Substring(6, 2);
            }
            set { _DataDocumento = value; }
        }

        /// <summary>
        /// Instrucao1 and Instrucao2 are constant "0" for positions 157 to 160, with no setter.
        /// </summary>
        [PropertyData(157, 2, ComplementEnum.Zero)]
        public string Instrucao1 { get { return "0"; } }

        [PropertyData(159, 2, ComplementEnum.Zero)]
        public string Instrucao2 { get { return "0"; } }

        private string s_ValorMoraJuros;
        [MapAttribute("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        [PropertyData(161, 13, ComplementEnum.Zero, "Double")]
        public string ValorMoraJuros
        {
            get { return s_ValorMoraJuros; }
            set { s_ValorMoraJuros = value; }
        }

        private string _DataLimiteDesconto;
        [PropertyData(174, 6, ComplementEnum.Zero)]
        [MapAttribute("Descontos.DataDesconto")]
        public string DataLimiteDesconto
        {
            // Same rules as DataVencimento, applied to the value mapped from
            // Descontos.DataDesconto.
            get
            {
                if (_DataLimiteDesconto == null)
                    _DataLimiteDesconto = "0";
                int dataLimiteDesconto = 0;
                System.Int32.TryParse(_DataLimiteDesconto.Trim(),out dataLimiteDesconto);
                if (dataLimiteDesconto == 0)
                    _DataLimiteDesconto = "0";
                return _DataLimiteDesconto.Trim().Equals("0")?_DataLimiteDesconto:_DataLimiteDesconto.PadLeft(6, '0').Substring(0, 2) +
                      _DataLimiteDesconto.PadLeft(6, '0').Substring(2, 2) +
                      _DataLimiteDesconto.PadLeft(6, '0').Substring(6, 2);
            }
            set { _DataLimiteDesconto = value; }
        }

        private string s_ValorDesconto;
        /// <summary>
        /// Amount field mapped from the Descontos path with its own Specified companion, at
        /// positions 180 to 192.
        /// </summary>
        [PropertyData(180, 13, ComplementEnum.Zero, "Double")]
        [MapAttribute("Descontos.ValorDesconto", "Descontos.ValorDescontoSpecified", 2)]
        public string ValorDesconto
        {
            get { return s_ValorDesconto; }
            set { s_ValorDesconto = value; }
        }

        private string s_ValorIOF;
        [MapAttribute("ValorIOF", "ValorIOFSpecified", 2)]
        [PropertyData(193, 13, ComplementEnum.Zero, "Double")]
        public string ValorIOF
        {
            get { return s_ValorIOF; }
            set { s_ValorIOF = value; }
        }

        private string s_ValorAbatimento;
        [PropertyData(206, 13, ComplementEnum.Zero, "Double")]
        [MapAttribute("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public string ValorAbatimento
        {
            get { return s_ValorAbatimento; }
            set { s_ValorAbatimento = value; }
        }

        /// <summary>
        /// Returned unchanged, unlike the recoded CodigoInscricao.
        /// </summary>
        private string s_TipoInscricao;
        [PropertyData(219, 2, ComplementEnum.Zero)]
        [MapAttribute("Sacado.TipoInscricao")]
        public string TipoInscricao
        {
            get { return s_TipoInscricao; }
            set { s_TipoInscricao = value; }
        }

        private string s_SacadoNumeroCPFCGC;
        [MapAttribute("Sacado.NumeroCPFCGC")]
        [PropertyData(221, 14, ComplementEnum.Zero)]
        public string SacadoNumeroCPFCGC
        {
            get { return s_SacadoNumeroCPFCGC; }
            set { s_SacadoNumeroCPFCGC = value; }
        }

        private string s_NomeSacado;
        [MapAttribute("Sacado.Nome")]
        [PropertyData(235, 30, ComplementEnum.Space)]
        public string NomeSacado
        {
            get { return s_NomeSacado; }
            set { s_NomeSacado = value; }
        }

        /// <summary>
        /// Blank filler for positions 265 to 274.
        /// </summary>
        [PropertyData(265, 10, ComplementEnum.Space)]
        public string Brancos2 { get { return string.Empty; } }

        /// <summary>
        /// The widest field, 40 positions from 275, and it declares no MapAttribute.
        /// </summary>
        private string s_LogradouroSacado;
        [PropertyData(275, 40, ComplementEnum.Space)]
        public string LogradouroSacado
        {
            get { return s_LogradouroSacado; }
            set { s_LogradouroSacado = value; }
        }

        private string s_BairroSacado;
        [PropertyData(315, 12, ComplementEnum.Space)]
        [MapAttribute("Sacado.Endereco.Bairro")]
        public string BairroSacado
        {
            get { return s_BairroSacado; }
            set { s_BairroSacado = value; }
        }

        private string s_CEPSacado;
        [PropertyData(327, 8, ComplementEnum.Zero)]
        [MapAttribute("Sacado.Endereco.CEP")]
        public string CEPSacado
        {
            get { return s_CEPSacado; }
            set { s_CEPSacado = value; }
        }

        private string s_CidadeSacado;
        [PropertyData(335, 15, ComplementEnum.Space)]
        [MapAttribute("Sacado.Endereco.Cidade")]
        public string CidadeSacado
        {
            get { return s_CidadeSacado; }
            set { s_CidadeSacado = value; }
        }

        private string s_EstadoSacado;
        [MapAttribute("Sacado.Endereco.Estado")]
        [PropertyData(350, 2, ComplementEnum.Space)]
        public string EstadoSacado
        {
            get { return s_EstadoSacado; }
            set { s_EstadoSacado = value; }
        }

        /// <summary>
        /// Filled from the Avalista.Nome path according to its MapAttribute, at positions 352 to
        /// 381.
        /// </summary>
        private string s_NomeCendente;
        [MapAttribute("Avalista.Nome")]
        [PropertyData(352, 30, ComplementEnum.Space)]
        public string NomeCendente
        {
            get { return s_NomeCendente; }
            set { s_NomeCendente = value; }
        }

        /// <summary>
        /// Blank filler for positions 382 to 391.
        /// </summary>
        [PropertyData(382, 10, ComplementEnum.Space)]
        public string Brancos3 { get { return string.Empty; } }

        private string s_PrazoNegativacaoProtesto;
        [MapAttribute("PrazoNegativacaoProtesto")]
        [PropertyData(392, 2, ComplementEnum.Zero)]
        public string PrazoNegativacaoProtesto
        {
            get { return s_PrazoNegativacaoProtesto; }
            set { s_PrazoNegativacaoProtesto = value; }
        }

        /// <summary>
        /// Raw currency code; the getter reduces it to one character to fit position 394.
        /// </summary>
        private string _CodMoeda;

        [MapAttribute("CodMoeda")]
        [PropertyData(394, 1, ComplementEnum.Space)]
        public string CodMoeda
        {
            // Translates "09" to "1", "02" to "2", "05" to "3", "08" to "5" and "15" to "6". For
            // example, "15" returns "6". Null or any other code returns "0".
            get {
                var Resultado = "";

                if (_CodMoeda != null)
                    if (_CodMoeda == "02")
                        Resultado = "2";
                    else if (_CodMoeda == "05")
                        Resultado = "3";
                    else if (_CodMoeda == "08")
                        Resultado = "5";
                    else if (_CodMoeda == "15")
                        Resultado = "6";
                    else if(_CodMoeda == "09")
                        Resultado = "1";
                    else
                        Resultado = "0";
                else
                    Resultado = "0";

                return Resultado;
            }
            set { _CodMoeda = value; }
        }

        /// <summary>
        /// Closes the record at positions 395 to 400 and declares no MapAttribute.
        /// </summary>
        private string s_NumeroDoRegistro;
        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string NumeroDoRegistro
        {
            get { return s_NumeroDoRegistro; }
            set { s_NumeroDoRegistro = value; }
        }

        #endregion
    }
}
