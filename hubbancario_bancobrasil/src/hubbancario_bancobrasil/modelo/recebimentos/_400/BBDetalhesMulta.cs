/*
 * Describes a fixed-width detail record of subtype "99" that carries fine data: a code, a date, an
 * amount and a day count, mapped from Multa, DataMulta, ValorMulta and QtdeDiasMulta. The getters
 * for the code and the date never return null. An absent code falls back to "9" and an absent date
 * to "0". The fields tile columns 1 to 400.
 */
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBDetalhesMulta
    {
        private string _CodMulta;
        private string _DataMulta;

        #region CODIGOS FIXOS
        [PropertyData(1, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string IdRegistroTrans
        {
            get { return "5"; }
        }
        [PropertyData(2, 2, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoServico
        {
            get { return "99"; }
        }
        
        /// <summary>
        /// Null is replaced by "9", which is also stored. A stored "0" is returned as "9" but left
        /// unchanged in the field. Any other value passes through as set.
        /// </summary>
        [Map("Multa")]
        [PropertyData(4, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string CodMulta { 
            get
            {
                if (_CodMulta != null)
                {
                    if (_CodMulta == "0")
                        return "9";
                    else
                        return _CodMulta;
                }
                else
                {
                    _CodMulta = "9";
                    return _CodMulta;
                } 
            }
            set
            {
                _CodMulta = value;
            }
        }

        /// <summary>
        /// Null, blank, zero or unparseable input is stored and returned as "0". The getter writes
        /// this back, so reading the property changes the backing field.
        /// </summary>
        [PropertyData(5, 6, ComplementEnum.ZERO_ESQUERDA)]
        [Map("DataMulta")]
        public string DataMulta
        {
            get 
            {
                int valor = 0;
                if (_DataMulta == null)
                    _DataMulta = "0";
                int.TryParse(_DataMulta.Trim(), out valor);

                if (valor == 0)
                    _DataMulta = "0";

                // A non-zero value (ddMMyyyy) is padded to eight digits and written as ddMMyy,
                // e.g. "1052024" becomes "010524".
                if(!(_DataMulta.Trim().Equals("0")))
                    return _DataMulta.PadLeft(8, '0').Substring(0, 2) + _DataMulta.PadLeft(8, '0').Substring(2, 2) + _DataMulta.PadLeft(8, '0').Substring(6, 2);
                else
                    return _DataMulta;
            }
            set
            {
                _DataMulta = value;
            }
        }

        /// <summary>
        /// Mapped with the ValorMultaSpecified companion and the DOUBLE_REAIS_CENTAVOS conversion,
        /// and marked "Double" for its 12-column slot.
        /// </summary>
        [Map("ValorMulta", "ValorMultaSpecified", ComplementTypeEnum.DOUBLE_REAIS_CENTAVOS)]
        [PropertyData(11, 12, ComplementEnum.ZERO_ESQUERDA, "Double")]
        public string ValorMulta { get; set; }

        [Map("QtdeDiasMulta")]
        [PropertyData(23, 3, ComplementEnum.ZERO_ESQUERDA)]
        public string QtdeDiasMulta { get; set; }
        
        #endregion

        [PropertyData(26, 369, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos
        {
            get { return string.Empty; }
        }

        [PropertyData(395, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string NumeroDoRegistro { get; set; }
    }
}
