/*
 * Describes the batch header record of the same 240-position layout as a HeaderLote subclass, and
 * its PropertyData pairs again tile positions 1 to 240 in order. Fixed getters supply record type
 * "1", operation "R", service "01" and batch layout "030". Settable properties hold the values
 * assigned to them, and the mapped ones use the same MapAttribute paths as the file header.
 * DataDeGravacao is computed from the clock at read time, and what DataDeCredito emits depends on
 * TipoDeOperacao.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.recebimentos._240;
using MapAttribute = hubbancarioframework.MapAttribute;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcHeaderLote : HeaderLote
    {
        [PropertyData(1, 3, ComplementEnum.LeftZeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "246";
            }
        }

        /// <summary>
        /// Unlike in the file header, this batch number keeps whatever value is assigned.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.LeftZeros)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.LeftZeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(9, 1, ComplementEnum.RightBlanks)]
        public string TipoDeOperacao
        {
            get
            {
                return "R";
            }
        }

        [PropertyData(10, 2, ComplementEnum.LeftZeros)]
        public string TipoDeServico
        {
            get
            {
                return "01";
            }
        }

        [PropertyData(12, 2, ComplementEnum.RightBlanks)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(14, 3, ComplementEnum.LeftZeros)]
        public string LayoutDoLote
        {
            get
            {
                return "030";
            }
        }

        [PropertyData(17, 1, ComplementEnum.RightBlanks)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(18, 1, ComplementEnum.LeftZeros), MapAttribute("Cedente.TipoInscricao")]
        public string TipoInscricao { get; set; }

        /// <summary>
        /// Uses the same source path as the file header's InscricaoNumero, but this field is 15
        /// positions wide instead of 14.
        /// </summary>
        [MapAttribute("Cedente.NumeroCPFCGC"), PropertyData(19, 15, ComplementEnum.LeftZeros)]
        public string Inscricao { get; set; }

        [MapAttribute("Cedente.CodigoConvenio"), PropertyData(34, 20, ComplementEnum.RightBlanks)]
        public string CodigoConvenio { get; set; }

        /// <summary>
        /// Shares its source path with CodigoConvenio, so the same value is written to positions 34
        /// and 54.
        /// </summary>
        [PropertyData(54, 20, ComplementEnum.RightBlanks), MapAttribute("Cedente.CodigoConvenio")]
        public string CodigoConvenio1 { get; set; }

        [PropertyData(74, 30, ComplementEnum.RightBlanks), MapAttribute("Cedente.NomeCedente")]
        public string NomeDaEmpresa { get; set; }

        [PropertyData(104, 40, ComplementEnum.RightBlanks)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(144, 40, ComplementEnum.RightBlanks)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the NumeroArquivo value that the file header also maps, here in an 8-position
        /// field rather than a 6-position one.
        /// </summary>
        [MapAttribute("NumeroArquivo"), PropertyData(184, 8, ComplementEnum.LeftZeros)]
        public string NumeroRemessa { get; set; }

        [PropertyData(192, 8, ComplementEnum.LeftZeros)]
        public string DataDeGravacao
        {
            get
            {
                // Uses the same day-month-year construction as the file header's generation date,
                // evaluated again on each read.
                return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year.ToString();
            }
        }

        [PropertyData(200, 8, ComplementEnum.LeftZeros), MapAttribute("DataCreditoRetorno")]
        public string DataDeCredito
        {
            get
            {
                // Because TipoDeOperacao is fixed at "R", this getter returns "0" on every read,
                // and a value given to the setter would appear only if TipoDeOperacao returned
                // something else.
                if (TipoDeOperacao.Equals("R")) return "0"; else return dataDeCredito;
            }
            set
            {
                dataDeCredito = value;
            }
        }

        [PropertyData(208, 33, ComplementEnum.RightBlanks)]
        public string Brancos6
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Written only by DataDeCredito's setter and read only on its non-"R" branch.
        /// </summary>
        private string dataDeCredito;
    }
}
