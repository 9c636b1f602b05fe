/*
 * Describes one detail line of a fixed-width layout carrying settlement data for a title: cedente
 * account, identifiers, dates and amounts. Some columns have no property, such as 1 to 17 or 83 to
 * 86. Three date getters share one normalization that rewrites their backing field on each read.
 * The two collection-type getters translate the stored code. Mapped money fields name a companion
 * Specified flag and the reais/centavos conversion, while the second abatement and the second
 * document value stay unmapped.
 */
using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBDetalhesRetorno
    {
        /// <summary>
        /// These backing fields hold the values as assigned. The getters below build their output
        /// from them, and the three date getters also overwrite them.
        /// </summary>
        private string _TipoCobranca;
        private string _TipoCobranca72;
        private string _DataLiquidacao;
        private string _DataVencimento;
        private string _DataCredito;

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(18, 4, ComplementEnum.ZERO_ESQUERDA)]
        public string AgenciaCedente { get; set; }
        [PropertyData(22, 1, ComplementEnum.BRANCOS_DIREITA)]
        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia { get; set; }
        [PropertyData(23, 8, ComplementEnum.ZERO_ESQUERDA)]
        [Map("Cedente.ContaBancaria.NumeroConta")]
        public string ContaCliente { get; set; }
        [PropertyData(31, 1, ComplementEnum.BRANCOS_DIREITA)]
        [Map("Cedente.ContaBancaria.DigitoConta")]
        public string DigContaCliente { get; set; }
        [Map("Cedente.CodigoConvenio")]
        [PropertyData(32, 7, ComplementEnum.ZERO_ESQUERDA)]
        public string CodigoConvenio { get; set; }
        [PropertyData(39, 25, ComplementEnum.ZERO_ESQUERDA)]
        [Map("NumeroControleParticipante")]
        public string NumeroControleParticipante { get; set; }
        [Map("NossoNumero")]
        [PropertyData(64, 17, ComplementEnum.ZERO_ESQUERDA)]
        public string NossoNumero { get; set; }
        /// <summary>
        /// Null yields "1" and a stored "8" yields "5". Any other stored value yields an empty
        /// string, which leaves column 81 to its BRANCOS_DIREITA complement.
        /// </summary>
        [Map("TipoCobranca")]
        [PropertyData(81, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoCobranca { get {
            string teste = "";
            if (_TipoCobranca != null)
            {
                if (_TipoCobranca == "8")
                    teste = "5";
            }
            else
                teste = "1";
            return teste;
        } set { _TipoCobranca = value; } }
        /// <summary>
        /// Has the same Map target and the same "1"/"5"/empty translation as TipoCobranca, but
        /// reads its own backing field and occupies column 82.
        /// </summary>
        [Map("TipoCobranca")]
        [PropertyData(82, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoCobranca72 { get {
            string teste = "";
            if (_TipoCobranca72 != null)
            {
                if (_TipoCobranca72 == "8")
                    teste = "5";
            }
            else
                teste = "1";
            return teste;
        } set { _TipoCobranca72 = value; } }
        /// <summary>
        /// Columns 83 to 86, between TipoCobranca72 and this field, have no property.
        /// </summary>
        [Map("NaturezaRecebimento")]
        [PropertyData(87, 2, ComplementEnum.ZERO_ESQUERDA)]
        public string NaturezaRecebimento { get; set; }
        [Map("Cedente.VariacaoCarteira")]
        [PropertyData(92, 3, ComplementEnum.ZERO_ESQUERDA)]
        public string VariacaoCarteira { get; set; }
        [Map("TaxaDesconto")]
        [PropertyData(96, 5, ComplementEnum.ZERO_ESQUERDA)]
        public string TaxaDesconto { get; set; }
        /// <summary>
        /// Returns an empty string for column 106; columns 101 to 105 before it have no property.
        /// </summary>
        [PropertyData(106, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos { get { return String.Empty; } }
        [PropertyData(107, 2, ComplementEnum.ZERO_ESQUERDA)]
        [Map("Carteira")]
        public string Carteira { get; set; }
        /// <summary>
        /// Not mapped, unlike its neighbours, so only a direct assignment fills it.
        /// </summary>
        [PropertyData(109, 2, ComplementEnum.ZERO_ESQUERDA)]
        public string Comando { get; set; }
        /// <summary>
        /// Unparseable or zero input is stored and returned as "0". Otherwise "20" is inserted
        /// before the last two digits, e.g. "150324" becomes "15032024". That is eight characters
        /// in a six-column field. A shorter input is first trimmed and padded with leading zeros to
        /// six characters.
        /// </summary>
        [Map("DataBaixa")]
        [PropertyData(111, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string DataLiquidacao { get { 
            // Used only to tell zero from non-zero; a failed parse also leaves 0.
            int teste;
            if (_DataLiquidacao == null)
                _DataLiquidacao = "0";

            int.TryParse(_DataLiquidacao.Trim(), out teste);

            if (teste == 0)
                _DataLiquidacao = "0";
            else
                _DataLiquidacao = _DataLiquidacao.Trim().PadLeft(6, '0');

            // At this point the field is either "0" or at least six characters after padding, so
            // Substring(4, 2) always has characters to read.
            if (!(_DataLiquidacao.Trim().Equals("0")))
                return _DataLiquidacao.Substring(0, 2) + _DataLiquidacao.Substring(2, 2) + "20" + _DataLiquidacao.Substring(4, 2);
            else
                return _DataLiquidacao;
        } set { _DataLiquidacao = value; } }
        [Map("NumeroDocumento")]
        [PropertyData(117, 10, ComplementEnum.ZERO_ESQUERDA)]
        public string NumeroDocumento { get; set; }
        [PropertyData(127, 20, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos1 { get { return string.Empty; } }
        /// <summary>
        /// Follows the DataLiquidacao rule: "10125" is trimmed, padded to "010125" and returned as
        /// "01012025", and the padded value replaces the stored one.
        /// </summary>
        [Map("DataVencimento")]
        [PropertyData(147, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string DataVencimento { get {
            int teste;
            if (_DataVencimento == null)
                _DataVencimento = "0";

            int.TryParse(_DataVencimento.Trim(), out teste);

            if (teste == 0)
                _DataVencimento = "0";
            else
                _DataVencimento = _DataVencimento.Trim().PadLeft(6, '0');

            if (!(_DataVencimento.Trim().Equals("0")))
                return _DataVencimento.Substring(0, 2) + _DataVencimento.Substring(2, 2) + "20" + _DataVencimento.Substring(4, 2);
            else
                return _DataVencimento;
        } set { _DataVencimento = value; } }
        /// <summary>
        /// Money fields from here on are 13 columns wide and marked "Double". Those with a Map name
        /// a companion Specified flag and the reais/centavos conversion.
        /// </summary>
        [Map("ValorDocumento", "ValorDocumentoSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(153, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorDocumento { get; set; }
        [Map("BancoCobrador")]
        [PropertyData(166, 3, ComplementEnum.ZERO_ESQUERDA)]
        public string BancoCobrador { get; set; }
        [Map("AgenciaCobradora")]
        [PropertyData(169, 4, ComplementEnum.ZERO_ESQUERDA)]
        public string AgenciaCobradora { get; set; }
        [Map("DACAgenciaCobradora")]
        [PropertyData(173, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string DACAgenciaCobradora { get; set; }
        [Map("EspecieDocumento")]
        [PropertyData(174, 2, ComplementEnum.BRANCOS_DIREITA)]
        public string EspecieDocumento { get; set; }
        /// <summary>
        /// Same normalization as DataLiquidacao. For example, "311223" comes back as "31122023",
        /// while a blank value fails to parse and stays "0".
        /// </summary>
        [Map("DataCredito")]
        [PropertyData(176, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string DataCredito { get {
            int teste;
            if (_DataCredito == null)
                _DataCredito = "0";

            int.TryParse(_DataCredito.Trim(), out teste);

            if (teste == 0)
                _DataCredito = "0";
            else
                _DataCredito = _DataCredito.Trim().PadLeft(6, '0');

            if (!(_DataCredito.Trim().Equals("0")))
                return _DataCredito.Substring(0, 2) + _DataCredito.Substring(2, 2) + "20" + _DataCredito.Substring(4, 2);
            else
                return _DataCredito;
        } set { _DataCredito = value; } }
        /// <summary>
        /// Columns 182 to 188 before this field have no property, and neither do columns 202 to 214
        /// after it.
        /// </summary>
        [Map("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(189, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorOutrasDespesas { get; set; }
        [Map("ValorIOF", "ValorIOFSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(215, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorIOF { get; set; }
        [Map("ValorAbatimento", "ValorAbatimentoSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(228, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorAbatimento { get; set; }
        /// <summary>
        /// Unlike the other amounts in this range it has no Map attribute, so the mapping does not
        /// fill it.
        /// </summary>
        [PropertyData(241, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorDesconto { get; set; }
        [Map("ValorPago", "ValorPagoSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(254, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorPago { get; set; }
        /// <summary>
        /// Columns 280 to 292 after this field have no property.
        /// </summary>
        [PropertyData(267, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        public string ValorMoraJuros { get; set; }
        /// <summary>
        /// Abatimento não aproveitado pelo sacado. Not mapped: it would overwrite the abatement read
        /// at column 228.
        /// </summary>
        [PropertyData(293, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorAbatimento2 { get; set; }
        /// <summary>
        /// Valor do lançamento. Not mapped: it would overwrite the title value read at column 153.
        /// </summary>
        [PropertyData(306, 13, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorDocumento2 { get; set; }
        /// <summary>
        /// Columns 319 to 390, between ValorDocumento2 and this indicator, have no property.
        /// </summary>
        [Map("IndPagamentoParcial")]
        [PropertyData(391, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string IndPagamentoParcial { get; set; }
        [PropertyData(392, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos2 { get { return string.Empty; } }
        /// <summary>
        /// Ends the declared layout at column 394. Columns 395 to 400, where the other record types
        /// put NumeroDoRegistro, have no property here.
        /// </summary>
        [PropertyData(393, 2, ComplementEnum.ZERO_ESQUERDA)]
        [Map("CanalPagamentoBoleto")]
        public string CanalPagamentoBoleto { get; set; }
    }
}
