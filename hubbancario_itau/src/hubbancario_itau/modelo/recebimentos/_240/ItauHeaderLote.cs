/*
 * Describes one 240-position batch header record as properties whose PropertyData attributes give
 * a start position and a width. The fields tile positions 1 through 240 with no gaps. Bank code,
 * record type, operation, payment type, layout, zero and blank fillers are fixed getters. Batch
 * number, company registration, agency, account, name and dates are settable, and most carry a Map
 * attribute naming a dotted source path such as Cedente.ContaBancaria.NumeroConta.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.recebimentos._240
{
    /// <summary>
    /// Inherits HeaderLote and adds only the position-mapped properties below; none holds logic
    /// beyond returning a constant or storing a value.
    /// </summary>
    public class ItauHeaderLote : HeaderLote
    {
        #region Mapeamento dos campos

        /// <summary>
        /// The first PropertyData argument is the 1-based start and the second the width: here
        /// positions 1 to 3, so the next field starts at 4.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        /// <summary>
        /// Settable and without Map, so the batch number has to be assigned directly before the
        /// record is written.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(9, 1, ComplementEnum.Obrigatorio)]
        public string TipoDeOperacao
        {
            get
            {
                return "R";
            }
        }

        [PropertyData(10, 2, ComplementEnum.Default)]
        public string TipoDePagamento
        {
            get
            {
                return "01";
            }
        }

        /// <summary>
        /// The getter returns a single "0" although the field spans positions 12 and 13, so the
        /// value is narrower than its width.
        /// </summary>
        [PropertyData(12, 2, ComplementEnum.Default)]
        public string Zeros1
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(14, 3, ComplementEnum.Default)]
        public string LayoutDoLote
        {
            get
            {
                return "030";
            }
        }

        /// <summary>
        /// Blank filler fields return an empty string of any declared width, here one position.
        /// </summary>
        [PropertyData(17, 1, ComplementEnum.Obrigatorio)]
        public string Brancos1
        {
            get { return ""; }
        }


        /// <summary>
        /// Map ties the property to the dotted source path given, here the registration type of the
        /// Cedente.
        /// </summary>
        [Map("Cedente.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.Default)]
        public string TipoInscricao { get; set; }

        [Map("Cedente.NumeroCPFCGC")]
        [PropertyData(19, 15, ComplementEnum.Default)]
        public string Inscricao { get; set; }

        [PropertyData(34, 20, ComplementEnum.Obrigatorio)]
        public string Brancos2
        {
            get { return ""; }
        }

        [PropertyData(54, 1, ComplementEnum.Default)]
        public string Zeros2
        {
            get
            {
                return "0";
            }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(55, 4, ComplementEnum.Default)]
        public string Agencia { get; set; }

        [PropertyData(59, 1, ComplementEnum.Obrigatorio)]
        public string Brancos3
        {
            get { return ""; }
        }

        [PropertyData(60, 7, ComplementEnum.Default)]
        public string Zeros3
        {
            get
            {
                return "0";
            }
        }

        [Map("Cedente.ContaBancaria.NumeroConta")]
        [PropertyData(67, 5, ComplementEnum.Default)]
        public string Conta { get; set; }


        [PropertyData(72, 1, ComplementEnum.Obrigatorio)]
        public string Brancos4
        {
            get { return ""; }
        }

        [Map("Cedente.ContaBancaria.DigitoAgenciaConta")]
        [PropertyData(73, 1, ComplementEnum.Default)]
        public string DAC { get; set; }

        [Map("Cedente.NomeCedente")]
        [PropertyData(74, 30, ComplementEnum.Obrigatorio)]
        public string NomeDaEmpresa { get; set; }

        /// <summary>
        /// The widest filler, covering positions 104 to 183.
        /// </summary>
        [PropertyData(104, 80, ComplementEnum.Obrigatorio)]
        public string Brancos5
        {
            get { return ""; }
        }

        [PropertyData(184, 8, ComplementEnum.Default)]
        public string Zeros4
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Both dates take eight positions and are plain strings, so their text format is set by
        /// whoever assigns them.
        /// </summary>
        [Map("DataArquivo")]
        [PropertyData(192, 8, ComplementEnum.Default)]
        public string DataArquivo { get; set; }

        [Map("DataCredito")]
        [PropertyData(200, 8, ComplementEnum.Default)]
        public string DataCredito { get; set; }

        /// <summary>
        /// The closing blank filler runs from 208 for 33 positions, ending at 240.
        /// </summary>
        [PropertyData(208, 33, ComplementEnum.Obrigatorio)]
        public string Brancos6
        {
            get { return ""; }
        }
        #endregion

        /// <summary>
        /// Empty constructor; settable fields stay null until assigned.
        /// </summary>
        public ItauHeaderLote()
        {
        }

    }
}
