/*
 * Describes the archive header record of the Itau 240 receivables layout as fixed-position fields.
 * Each PropertyData gives a start column, a width and, where set, a padding rule (zeros on the
 * left or spaces on the right), and MapAttribute names the path in the input model that the value
 * is copied from. Constant fields have only getters that return literals, while mapped fields have
 * setters. Taken together, the fields cover columns 1 to 240 with no gaps or overlaps, so changing
 * the width of one field means shifting the start of every field after it.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_itau.modelo.recebimentos._240
{
    public class ItauHeaderArchive : HeaderArchive
    {
        [PropertyData(1, 3)]
        public string CodigoDoBanco { get { return "341"; } }

        /// <summary>
        /// The setter discards what it is given, so this header always reports lot "0" whatever a
        /// builder assigns.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote
        {
            get { return "0"; }
            set { }
        }

        [PropertyData(8, 1)]
        public string TipoDeRegistro { get { return "0"; } }

        [PropertyData(9, 9, ComplementEnum.EspacosDireita)]
        public string Brancos1 { get { return ""; } }

        /// <summary>
        /// Copied from the input's Cedente data; one column holds the registration type and the
        /// next 14 hold the CPF/CNPJ number.
        /// </summary>
        [MapAttribute("Cedente.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.ZerosEsquerda)]
        public string TipoInscricao { get; set; }

        [MapAttribute("Cedente.NumeroCPFCGC")]
        [PropertyData(19, 14, ComplementEnum.ZerosEsquerda)]
        public string InscricaoNumero { get; set; }

        [PropertyData(33, 20, ComplementEnum.EspacosDireita)]
        public string Brancos2 { get { return ""; } }

        [PropertyData(53, 1, ComplementEnum.ZerosEsquerda)]
        public string Zeros1 { get { return "0"; } }

        [PropertyData(54, 4, ComplementEnum.ZerosEsquerda)]
        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string Agencia { get; set; }

        [PropertyData(58, 1, ComplementEnum.EspacosDireita)]
        public string Brancos3 { get { return ""; } }

        [PropertyData(59, 7, ComplementEnum.ZerosEsquerda)]
        public string Zeros2 { get { return "0"; } }

        /// <summary>
        /// Only five columns are reserved for the account number; its check digit goes separately
        /// into DAC at column 72.
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        [PropertyData(66, 5, ComplementEnum.ZerosEsquerda)]
        public string Conta { get; set; }

        [PropertyData(71, 1, ComplementEnum.EspacosDireita)]
        public string Brancos4 { get { return ""; } }

        [PropertyData(72, 1, ComplementEnum.ZerosEsquerda)]
        [MapAttribute("Cedente.ContaBancaria.DigitoAgenciaConta")]
        public string DAC { get; set; }

        [MapAttribute("Cedente.NomeCedente")]
        [PropertyData(73, 30, ComplementEnum.EspacosDireita)]
        public string NomeDaEmpresa { get; set; }

        [PropertyData(103, 30, ComplementEnum.EspacosDireita)]
        public string NomeDoBanco { get { return "BANCO ITAU SA"; } }

        [PropertyData(133, 10, ComplementEnum.EspacosDireita)]
        public string Brancos5 { get { return ""; } }

        [PropertyData(143, 1, ComplementEnum.ZerosEsquerda)]
        public string ArquivoCodigo { get { return "1"; } }

        [PropertyData(144, 8, ComplementEnum.ZerosEsquerda)]
        public string DataDaGeracao
        {
            // Builds day, month and year with no separators, for example day 5 and month 3 give
            // "0503" followed by the four-digit year, for eight characters in total.
            get
            {
                return System.DateTime.Now.Date.Day.ToString().PadLeft(2, '0') +
                    System.DateTime.Now.Date.Month.ToString().PadLeft(2, '0') +
                    System.DateTime.Now.Date.Year.ToString();
            }
        }


        [PropertyData(152, 6, ComplementEnum.ZerosEsquerda)]
        public string HoraDaGeracao
        {
            get
            {
                // The HHmmss format uses a 24-hour clock and always yields six digits, which
                // exactly fills the field.
                return System.DateTime.Now.ToString("HHmmss");
            }
        }

        [PropertyData(158, 6, ComplementEnum.ZerosEsquerda)]
        public string Zeros3 { get { return "0"; } }

        [PropertyData(164, 3, ComplementEnum.ZerosEsquerda)]
        public string LayoutDoArquivo { get { return "040"; } }

        [PropertyData(167, 5, ComplementEnum.ZerosEsquerda)]
        public string Zeros4 { get { return "0"; } }

        [PropertyData(172, 54, ComplementEnum.EspacosDireita)]
        public string Brancos6 { get { return ""; } }

        [PropertyData(226, 3, ComplementEnum.ZerosEsquerda)]
        public string Zeros5 { get { return "0"; } }

        [PropertyData(229, 12, ComplementEnum.EspacosDireita)]
        public string Brancos7 { get { return ""; } }
    }
}
