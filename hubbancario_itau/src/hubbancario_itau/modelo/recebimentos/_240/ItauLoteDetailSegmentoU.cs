/*
 * Lays out a fixed-width detail record, segment U, as string properties, each tagged through
 * PropertyData with a start position counted from 1, a width and a complement rule; Map tags link
 * many of them to model names such as TipoOcorrencia or ValorPago. The fields tile the record with
 * no gaps: each start is the previous start plus its width, ending with positions 234 to 240.
 * Constant members (bank code, record type, segment letter, zero and blank fillers) have only
 * getters. The data members are plain backing-field properties that store whatever string is
 * assigned, with no validation or formatting.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_itau.modelo.recebimentos._240
{
    public class ItauLoteDetailSegmentoU : LoteDetailSegmentoU
    {
        /// <summary>
        /// Fixed three-character value at positions 1 to 3, repeated the same way in every record
        /// class of this layout.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.ZerosBefore)]
        public string CodigoDoBanco => "341";

        private string _CodigoDoLote;
        /// <summary>
        /// Lot number at positions 4 to 7; the setter does no padding, so filling the width of 4 is
        /// left to the attribute's complement rule.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.ZerosBefore)]
        public string CodigoDoLote
        {
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        /// <summary>
        /// Record type is fixed at 3 for this detail record; the lot trailer uses 5 and the file
        /// trailer 9.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.ZerosBefore)]
        public string TipoDeRegistro => "3";

        private string _NumeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.ZerosBefore)]
        public string NumeroDoRegistro
        {
            get { return _NumeroDoRegistro; }
            set { _NumeroDoRegistro = value; }
        }

        /// <summary>
        /// Segment letter at position 14; the Y record shares the same leading fields and differs
        /// here.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.EmptyAfter)]
        public string Segmento => "U";

        [PropertyData(15, 1, ComplementEnum.EmptyAfter)]
        public string Brancos1 => string.Empty;

        /// <summary>
        /// Two-character occurrence code at positions 16 to 17, mapped to TipoOcorrencia and stored
        /// exactly as assigned.
        /// </summary>
        private string _Ocorrencias;
        [PropertyData(16, 2, ComplementEnum.ZerosBefore)]
        [Map("TipoOcorrencia")]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set 
            { 
                _Ocorrencias = value; 
            }
        }

        private string _JurosMulta;
        /// <summary>
        /// The seven money fields from here through ValorOcorrenciaPagador are each 15 wide and
        /// carry the Double type hint, yet are held as strings, so any conversion to a number
        /// happens outside these setters.
        /// </summary>
        [PropertyData(18, 15, ComplementEnum.ZerosBefore, "Double")]
        [Map("ValorMoraJuros")]
        public string JurosMulta
        {
            get { return _JurosMulta; }
            set { _JurosMulta = value; }
        }

        private string _ValorDesconto;
        [PropertyData(33, 15, ComplementEnum.ZerosBefore, "Double")]
        public string ValorDesconto
        {
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; }
        }

        private string _ValorAbatimento;
        [Map("ValorAbatimento")]
        [PropertyData(48, 15, ComplementEnum.ZerosBefore, "Double")]
        public string ValorAbatimento
        {
            get { return _ValorAbatimento; }
            set { _ValorAbatimento = value; }
        }

        private string _ValorIOF;

        [Map("ValorIOF")]
        [PropertyData(63, 15, ComplementEnum.ZerosBefore, "Double")]
        public string ValorIOF
        {
            get { return _ValorIOF; }
            set { _ValorIOF = value; }
        }

        /// <summary>
        /// ValorCreditado1 maps to ValorPago and ValorCreditado2 to ValorLiquido, so the two
        /// similarly named fields feed different model values.
        /// </summary>
        private string _ValorCreditado1;
        [PropertyData(78, 15, ComplementEnum.ZerosBefore, "Double")]
        [Map("ValorPago")]
        public string ValorCreditado1
        {
            get { return _ValorCreditado1; }
            set { _ValorCreditado1 = value; }
        }

        private string _ValorCreditado2;
        [Map("ValorLiquido")]
        [PropertyData(93, 15, ComplementEnum.ZerosBefore, "Double")]
        public string ValorCreditado2
        {
            get { return _ValorCreditado2; }
            set { _ValorCreditado2 = value; }
        }

        /// <summary>
        /// A one-character value declared in a 30-wide slot covering positions 108 to 137, so the
        /// rest of the width depends on the ZerosBefore complement.
        /// </summary>
        [PropertyData(108, 30, ComplementEnum.ZerosBefore)]
        public string Zeros1 => "0";

        private string _DataOcorrencia;
        /// <summary>
        /// Dates in this record are 8 wide and stored as received; no parsing or format check takes
        /// place in these setters.
        /// </summary>
        [Map("DataOcorrencia")]
        [PropertyData(138, 8, ComplementEnum.ZerosBefore)]
        public string DataOcorrencia
        {
            get { return _DataOcorrencia; }
            set { _DataOcorrencia = value; }
        }

        private string _DataCredito;
        [PropertyData(146, 8, ComplementEnum.ZerosBefore)]
        [Map("DataCredito")]
        public string DataCredito
        {
            get { return _DataCredito; }
            set { _DataCredito = value; }
        }

        private string _OcorrenciaPagador;
        /// <summary>
        /// Four-character code at positions 154 to 157, mapped to CodInstrucaoAlegacao rather than
        /// to a name matching the property.
        /// </summary>
        [Map("CodInstrucaoAlegacao")]
        [PropertyData(154, 4, ComplementEnum.ZerosBefore)]
        public string OcorrenciaPagador
        {
            get { return _OcorrenciaPagador; }
            set { _OcorrenciaPagador = value; }
        }

        private string _DataOcorrenciaPagador;
        [Map("DataOcorrenciaPagador")]
        [PropertyData(158, 8, ComplementEnum.ZerosBefore)]
        public string DataOcorrenciaPagador
        {
            get { return _DataOcorrenciaPagador; }
            set { _DataOcorrenciaPagador = value; }
        }

        private string _ValorOcorrenciaPagador;
        [PropertyData(166, 15, ComplementEnum.ZerosBefore, "Double")]
        [Map("ValorOcorrenciaPagador")]
        public string ValorOcorrenciaPagador
        {
            get { return _ValorOcorrenciaPagador; }
            set { _ValorOcorrenciaPagador = value; }
        }

        /// <summary>
        /// Trailing filler: blanks at 181 to 210, zeros at 211 to 233 and blanks at 234 to 240
        /// close the record at width 240.
        /// </summary>
        [PropertyData(181, 30, ComplementEnum.EmptyAfter)]
        public string Brancos2 => string.Empty;

        [PropertyData(211, 23, ComplementEnum.ZerosBefore)]
        public string Zeros2 => "0";

        [PropertyData(234, 7, ComplementEnum.EmptyAfter)]
        public string Brancos3 => string.Empty;
    }
}
