/*
 * Describes the Belterel lot trailer, laid out from 1 to 240 like the other records here, with the
 * same bank constant "748" and a record type of "5". Lot code, record count and value total are
 * plain settable fields without Map attributes. NumeroAvisoDebito and Ocorrencias name Map paths.
 * QtdeTotaisDeMoedas reads as a fixed "0" whatever is assigned to it.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelTrailerLote : TrailerLote
    {
        #region Private Property
        private string _CodigoDoLote;
        private string _QtdeTotaisRegistrosNoLote;
        private string _ValorTotaisDeValores;
        private string _NumeroAvisoDebito;
        private string _Ocorrencias;
        #endregion

        [PropertyData(1, 3, ComplementEnum.ZERO)]
        public string CodigoDoBanco => "748";

        [PropertyData(4, 4, ComplementEnum.ZERO)]
        public string CodigoDoLote
        {
            get
            {
                return _CodigoDoLote;
            }
            set
            {
                _CodigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.ZERO)]
        public string TipoDeRegistro => "5";


        [PropertyData(9, 9, ComplementEnum.SPACE)]
        public string Brancos1 => string.Empty;


        [PropertyData(18, 6, ComplementEnum.ZERO)]
        public string QtdeTotaisRegistrosNoLote
        {
            get
            {
                return _QtdeTotaisRegistrosNoLote;
            }
            set
            {
                _QtdeTotaisRegistrosNoLote = value;
            }
        }

        /// <summary>
        /// Eighteen wide, from 24 to 41. It is the only property in these files whose PropertyData
        /// passes a fourth argument, "Double", yet the value is still held as a string.
        /// </summary>
        [PropertyData(24, 18, ComplementEnum.ZERO, "Double")]
        public string ValorTotaisDeValores
        {
            get
            {
                return _ValorTotaisDeValores;
            }
            set
            {
                _ValorTotaisDeValores = value;
            }
        }

        /// <summary>
        /// The getter returns "0" and the setter body is empty, so assigned values are dropped and
        /// the 18-wide slot from 42 to 59 always carries that constant.
        /// </summary>
        [PropertyData(42, 18, ComplementEnum.ZERO)]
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

        [Map("NumeroAvisoDebito")]
        [PropertyData(60, 6, ComplementEnum.ZERO)]
        public string NumeroAvisoDebito
        {
            get
            {
                return _NumeroAvisoDebito;
            }
            set
            {
                _NumeroAvisoDebito = value;
            }
        }
        /// <summary>
        /// Filler from 66 to 230, since 66 + 165 = 231 is where Ocorrencias starts.
        /// </summary>
        [PropertyData(66, 165, ComplementEnum.SPACE)]
        public string Brancos2 => string.Empty;


        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.SPACE)]
        public string Ocorrencias
        {
            get
            {
                return _Ocorrencias;
            }
            set
            {
                _Ocorrencias = value;
            }
        }


    }
}
