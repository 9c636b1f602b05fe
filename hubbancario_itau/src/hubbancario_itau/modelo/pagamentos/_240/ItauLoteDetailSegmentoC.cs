/*
 * Describes one segment C detail record of a 240-position layout as a set of string properties.
 * Each property carries a PropertyData attribute whose first two numbers line up as start and
 * length, so the fields run from 1 to 240 with no gaps (ValorCSLL starts at 15, has length 15 and
 * ends at 29, and Brancos1 starts at 30). Bank code, record type, segment letter and blanks come
 * from read-only getters. Every other property is a plain backing field with no checks or
 * formatting. No call order is needed.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;
using hubbancariomodelo;

namespace hubbancario_itau.modelo.pagamentos._240
{
    /// <summary>
    /// Inherits LoteDetailSegmentoC. The header members use new to hide the base ones, so a caller
    /// holding a base-typed reference reads the base members and not the constants below.
    /// </summary>
    public class ItauLoteDetailSegmentoC : LoteDetailSegmentoC
    {
        /// <summary>
        /// Backing fields stay null until set, and the getters return them unchanged, null
        /// included.
        /// </summary>
        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _valorCSLL;
        private string _vencimento;
        private string _valorDocumento;
        private string _valorPIS;
        private string _valorIR;
        private string _valorISS;
        private string _valorCofins;
        private string _desconto;
        private string _abatimento;
        private string _outrasDeducoes;
        private string _mora;
        private string _multa;
        private string _outrosAcrescimos;
        private string _faturaDocumento;
        /// <summary>
        /// Only runs the base constructor, so nothing is preset here.
        /// </summary>
        public ItauLoteDetailSegmentoC() : base() { }

        /// <summary>
        /// Read-only bank code at positions 1 to 3. Because it is hidden with new rather than
        /// overridden, only access through this type yields 341.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.None)]
        public new string CodigoDoBanco
        {
            get { return "341"; }
        }

        /// <summary>
        /// Positions 4 to 7, filled by the caller. Nothing here checks the width against the length
        /// of 4.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.None)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        /// <summary>
        /// Fixed record type at position 8, with no setter.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.None)]
        public new string TipoDeRegistro
        {
            get { return "3"; }
        }

        /// <summary>
        /// Positions 9 to 13, set by the caller. Nothing enforces a width of 5 digits.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.None)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        /// <summary>
        /// Segment letter at position 14, fixed as "C" and hiding the base member like the other
        /// header constants.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Spaces)]
        public new string CodigoDoSegmento
        {
            get { return "C"; }
        }

        /// <summary>
        /// First of eleven 15-wide amount fields. The "Double" tag marks the field as numeric even
        /// though the value is held as a string. Map pairs it with a source name and a matching
        /// "Specified" name.
        /// </summary>
        [Map("ValorCSLL", "ValorCSLLSpecified", 2)]
        [PropertyData(15, 15, ComplementEnum.None, "Double")]
        public string ValorCSLL
        {
            get { return _valorCSLL; }
            set { _valorCSLL = value; }
        }

        /// <summary>
        /// Filler at positions 30 to 37. It always returns empty text and relies on the Spaces
        /// complement for its width.
        /// </summary>
        [PropertyData(30, 8, ComplementEnum.Spaces)]
        public string Brancos1
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Date at positions 38 to 45. Unlike the amounts, its Map entry has no "Specified"
        /// companion.
        /// </summary>
        [Map("Vencimento")]
        [PropertyData(38, 8, ComplementEnum.None)]
        public string Vencimento
        {
            get { return _vencimento; }
            set { _vencimento = value; }
        }

        /// <summary>
        /// The amount fields follow each other in steps of 15: 46, 61, 76, 91, 106, 121, 136, 151,
        /// 166, 181 and 196, ending at 210.
        /// </summary>
        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        [PropertyData(46, 15, ComplementEnum.None, "Double")]
        public string ValorDocumento
        {
            get { return _valorDocumento; }
            set { _valorDocumento = value; }
        }

        [Map("ValorPIS", "ValorPISSpecified", 2)]
        [PropertyData(61, 15, ComplementEnum.None, "Double")]
        public string ValorPIS
        {
            get { return _valorPIS; }
            set { _valorPIS = value; }
        }

        [Map("ValorIR", "ValorIRSpecified", 2)]
        [PropertyData(76, 15, ComplementEnum.None, "Double")]
        public string ValorIR
        {
            get { return _valorIR; }
            set { _valorIR = value; }
        }

        [Map("ValorISS", "ValorISSSpecified", 2)]
        [PropertyData(91, 15, ComplementEnum.None, "Double")]
        public string ValorISS
        {
            get { return _valorISS; }
            set { _valorISS = value; }
        }

        [Map("ValorCofins", "ValorCofinsSpecified", 2)]
        [PropertyData(106, 15, ComplementEnum.None, "Double")]
        public string ValorCofins
        {
            get { return _valorCofins; }
            set { _valorCofins = value; }
        }

        /// <summary>
        /// The Map name is ValorDesconto while the property is Desconto. Renaming the property
        /// leaves the mapped name as it is, and the same holds for Abatimento.
        /// </summary>
        [Map("ValorDesconto", "ValorDescontoSpecified", 2)]
        [PropertyData(121, 15, ComplementEnum.None, "Double")]
        public string Desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        [PropertyData(136, 15, ComplementEnum.None, "Double")]
        public string Abatimento
        {
            get { return _abatimento; }
            set { _abatimento = value; }
        }

        /// <summary>
        /// The two attributes are listed in the opposite order to most neighbours, and both still
        /// apply to the property.
        /// </summary>
        [PropertyData(151, 15, ComplementEnum.None, "Double")]
        [Map("ValorOutrasDeducoes", "ValorOutrasDeducoesSpecified", 2)]
        public string OutrasDeducoes
        {
            get { return _outrasDeducoes; }
            set { _outrasDeducoes = value; }
        }

        [PropertyData(166, 15, ComplementEnum.None, "Double")]
        [Map("ValorMora", "ValorMoraSpecified", 2)]
        public string Mora
        {
            get { return this._mora; }
            set { this._mora = value; }
        }

        [Map("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(181, 15, ComplementEnum.None, "Double")]
        public string Multa
        {
            get { return this._multa; }
            set { this._multa = value; }
        }

        [Map("ValorOutrosAcrescimos", "ValorOutrosAcrescimosSpecified", 2)]
        [PropertyData(196, 15, ComplementEnum.None, "Double")]
        public string OutrosAcrescimos
        {
            get { return this._outrosAcrescimos; }
            set { this._outrosAcrescimos = value; }
        }

        /// <summary>
        /// Document reference at positions 211 to 230, padded with spaces and mapped without a
        /// "Specified" name.
        /// </summary>
        [Map("FaturaDocumento")]
        [PropertyData(211, 20, ComplementEnum.Spaces)]
        public string FaturaDocumento
        {
            get { return this._faturaDocumento; }
            set { this._faturaDocumento = value; }
        }

        /// <summary>
        /// Final filler at positions 231 to 240, which brings the record to exactly 240 positions.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Spaces)]
        public string Brancos2
        {
            get { return String.Empty; }
        }

    }
}
