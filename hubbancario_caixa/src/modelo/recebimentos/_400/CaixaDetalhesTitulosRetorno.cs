/*
 * Describes one detail record, code "1", of a fixed-width layout as a flat class of string
 * properties. Each property carries a PropertyData attribute whose two numbers line up as a
 * starting column and a width: 4 + 14 = 18, which is where the agency field starts. Most
 * properties also carry a Map attribute naming a dotted source path. Constant getters fill fixed
 * columns. Several other getters translate or reformat what the setter stored, and when nothing
 * usable was set they write a default back into their backing field.
 */
using hubbancarioframework;
using System;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaDetalhesTitulosRetorno
    {
        /// <summary>
        /// These backing fields hold exactly what the setters received until a getter replaces
        /// them: a null always, and for the three dates also a zero, blank or non-numeric value.
        /// </summary>
        private string _DistribuicaoBoleto;
        private string _TipoOcorrencia;
        private string _DataOcorrencia;
        private string _DataVencimento;
        private string _CodMoeda;
        private string _DataCredito;

        /// <summary>
        /// Record type for detail lines; the header classes return "0" and the trailer returns "9".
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
        [PropertyData(22, 6, data: ComplementEnum.Esquerda)]
        public string CodigoConvenio { get; set; }

        [Map("EmissaoBoleto")]
        [PropertyData(28, 1, data: ComplementEnum.Esquerda)]
        public string EmissaoBoleto { get; set; }

        [Map("DistribuicaoBoleto")]
        [PropertyData(29, 1)]
        public string DistribuicaoBoleto
        {
            // Translates the stored code: "0", "1", "2" and "3" become "1", "5", "6" and "3". Any
            // other non-null value is returned unchanged.
            get
            {
                if (_DistribuicaoBoleto != null)
                {
                    if (_DistribuicaoBoleto == "0") return "1";
                    if (_DistribuicaoBoleto == "1") return "5";
                    if (_DistribuicaoBoleto == "2") return "6";
                    if (_DistribuicaoBoleto == "3") return "3";

                    return _DistribuicaoBoleto;
                }
                else
                {
                    // With nothing set, the field becomes "0" and this call returns that "0"
                    // directly, without going through the translation above.
                    _DistribuicaoBoleto = "0";
                    return _DistribuicaoBoleto;
                }

            }
            set { _DistribuicaoBoleto = value; }
        }

        [PropertyData(30, 2)]
        public string ComissaoPermanencia
        {
            get { return "00"; }
        }

        [Map("SeuNumero")]
        [PropertyData(32, 25, data: ComplementEnum.Esquerda)]
        public string SeuNumero { get; set; }

        [Map("NossoNumero")]
        [PropertyData(57, 17, mascara: "int")]
        public string NossoNumero { get; set; }

        [PropertyData(74, 6, data: ComplementEnum.Esquerda)]
        public string Espacos
        {
            get { return string.Empty; }
        }

        [Map("MotivoRejeicaoComando")]
        [PropertyData(80, 3)]
        public string MotivoRejeicaoComando { get; set; }

        [PropertyData(107, 2)]
        public string CodigoCarteira
        {
            get { return "01"; }
        }

        [Map("TipoOcorrencia")]
        [PropertyData(109, 2)]
        public string TipoOcorrencia
        {
            // Rewrites the stored occurrence code through a fixed table, for example "01" to "02",
            // "02" to "66", "76" to "06", and "70" through "75" to "07" through "12". A code not
            // in the table, such as "03", comes back unchanged.
            get
            {
                if (_TipoOcorrencia != null)
                {
                    if (_TipoOcorrencia == "01") return "02";
                    if (_TipoOcorrencia == "02") return "66";
                    if (_TipoOcorrencia == "06") return "05";
                    if (_TipoOcorrencia == "76") return "06";
                    if (_TipoOcorrencia == "70") return "07";
                    if (_TipoOcorrencia == "71") return "08";
                    if (_TipoOcorrencia == "72") return "09";
                    if (_TipoOcorrencia == "73") return "10";
                    if (_TipoOcorrencia == "74") return "11";
                    if (_TipoOcorrencia == "75") return "12";
                }
                else _TipoOcorrencia = "00";
                return _TipoOcorrencia;
            }
            set { _TipoOcorrencia = value; }
        }

        [Map("DataOcorrencia")]
        [PropertyData(111, 6)]
        public string DataOcorrencia
        {
            // Widens a six-character date by inserting "20" before its last two digits: "150325"
            // gives "15" + "03" + "20" + "25" = "15032025". A null, blank, zero or non-numeric
            // value such as "15/03/25" leaves num at 0, because TryParse yields 0 on failure; that
            // value is then stored and returned as "0".
            get
            {
                int num;

                if (_DataOcorrencia == null)
                    _DataOcorrencia = "0";

                int.TryParse(_DataOcorrencia.Trim(), out num);

                if (num == 0)
                    _DataOcorrencia = "0";

                // The pieces are cut from fixed offsets of the untrimmed text, so a non-zero value
                // must be at least six characters long or Substring throws
                // ArgumentOutOfRangeException.
                if (!_DataOcorrencia.Trim().Equals("0"))
                    return _DataOcorrencia.Substring(0, 2) + _DataOcorrencia.Substring(2, 2) + "20" + _DataOcorrencia.Substring(4, 2);
                else
                    return _DataOcorrencia;
            }
            set { _DataOcorrencia = value; }
        }

        [PropertyData(117, 10, data: ComplementEnum.Esquerda)]
        [Map("NumeroDocumento")]
        public string NumeroDocumento { get; set; }

        [Map("DataVencimento")]
        [PropertyData(147, 6)]
        public string DataVencimento
        {
            // Follows the same rules as DataOcorrencia: null, zero, blank or non-numeric input
            // becomes "0", and any other value gets "20" inserted before its last two characters.
            get
            {
                int num;

                if (_DataVencimento == null)
                    _DataVencimento = "0";

                int.TryParse(_DataVencimento.Trim(), out num);

                if (num == 0)
                    _DataVencimento = "0";

                if (!_DataVencimento.Trim().Equals("0"))
                    return _DataVencimento.Substring(0, 2) + _DataVencimento.Substring(2, 2) + "20" + _DataVencimento.Substring(4, 2);
                else
                    return _DataVencimento;
            }
            set { _DataVencimento = value; }
        }

        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        [PropertyData(153, 13, mascara: "Double")]
        public string ValorDocumento { get; set; }

        [Map("BancoCorresp")]
        [PropertyData(166, 3, data: ComplementEnum.Esquerda)]
        public string BancoCorresp
        {
            // This property has no setter, so it always returns "103" whatever its Map attribute
            // names.
            get { return "103"; }
        }

        [PropertyData(169, 5, data: ComplementEnum.Esquerda)]
        [Map("AgenciaCobradora")]
        public string AgenciaCobradora { get; set; }

        [Map("EspecieDocumento")]
        [PropertyData(174, 2, data: ComplementEnum.Esquerda)]
        public string EspecieDocumento { get; set; }

        [PropertyData(176, 13, mascara: "Double")]
        [Map("ValorDespesaCobranca", "ValorDespesaCobrancaSpecified", 2)]
        public string ValorDespesaCobranca { get; set; }

        [Map("CodigoBaixa")]
        [PropertyData(189, 3, data: ComplementEnum.Esquerda)]
        public string CodigoBaixa { get; set; }

        [Map("TipoFormaPagamento")]
        [PropertyData(192, 1, data: ComplementEnum.Esquerda)]
        public string TipoFormaPagamento { get; set; }

        [Map("ValorIOF", "ValorIOFSpecified", 2)]
        [PropertyData(215, 13, mascara: "Double")]
        public string ValorIOF { get; set; }

        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        [PropertyData(228, 13, mascara: "Double")]
        public string ValorAbatimento { get; set; }

        [PropertyData(241, 13, mascara: "Double")]
        public string ValorDesconto { get; set; }

        [Map("ValorPago", "ValorPagoSpecified", 2)]
        [PropertyData(254, 13, mascara: "Double")]
        public string ValorPago { get; set; }

        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        [PropertyData(267, 13, mascara: "Double")]
        public string ValorMoraJuros { get; set; }

        [Map("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(280, 13, mascara: "Double")]
        public string ValorMulta { get; set; }

        [Map("CodMoeda")]
        [PropertyData(293, 1)]
        public string CodMoeda
        {
            // A null is stored and returned as "09", and a stored "1" also reads as "09". Every
            // other value is returned as it was set.
            get
            {
                if (_CodMoeda != null)
                {
                    if (_CodMoeda == "1") return "09";
                }
                else _CodMoeda = "09";
                return _CodMoeda;
            }
            set { _CodMoeda = value; }
        }

        [Map("DataCredito")]
        [PropertyData(294, 6)]
        public string DataCredito
        {
            // Applies the same normalisation and year widening as the other two dates, and needs
            // at least six characters whenever the value is non-zero.
            get
            {
                int num;

                if (_DataCredito == null) _DataCredito = "0";

                int.TryParse(_DataCredito.Trim(), out num);

                if (num == 0)
                    _DataCredito = "0";

                if (!_DataCredito.Trim().Equals("0"))
                    return _DataCredito.Substring(0, 2) + _DataCredito.Substring(2, 2) + "20" + _DataCredito.Substring(4, 2);
                else
                    return _DataCredito;
            }
            set { _DataCredito = value; }
        }
    }
}
