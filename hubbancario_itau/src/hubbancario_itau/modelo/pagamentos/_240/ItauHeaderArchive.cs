/*
 * Describes a single 240-column header record as string properties, each tagged with PropertyData
 * giving a start column, a width and a complement mode. Constant columns are get-only properties
 * that return fixed literals or empty strings. The company registration, agency, account, check
 * digit and name are plain settable fields that also carry MapAttribute paths under Empresa. The
 * generation date and time are read from the system clock each time their getters run, so two
 * reads can give different values. The class does no validation, conversion or length checking; it
 * returns exactly what was assigned.
 */
using hubbancarioframework;
using System;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauHeaderArchive : hubbancariomodelo.pagamentos._240.HeaderArchive
    {
        /// <summary>
        /// Backing fields for the six mapped properties; each starts null and stays null until its
        /// setter runs.
        /// </summary>
        private string inscricaoTipo;
        private string inscricaoNumero;
        private string agencia;
        private string conta;
        private string dac;
        private string nomeDaEmpresa;

        /// <summary>
        /// Fields chain column by column, with each start equal to the previous start plus its
        /// width: 1+3=4 for CodigoDoLote, 4+4=8 for TipoDeRegistro, and so on up to Brancos6, which
        /// covers columns 172 through 240.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.NoComplement)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        /// <summary>
        /// The setter discards its value, so the getter returns "0" whatever a caller assigns.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.NoComplement)]
        public string CodigoDoLote
        {
            get
            {
                return "0";
            }
            set
            {
            }
        }

        [PropertyData(8, 1, ComplementEnum.NoComplement)]
        public string TipoDeRegistro
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns an empty string, so the attribute's width of 6 and its SpacesLeft mode are all
        /// that describe these columns; the other Brancos properties follow the same pattern with
        /// their own widths.
        /// </summary>
        [PropertyData(9, 6, ComplementEnum.SpacesLeft)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(15, 3, ComplementEnum.NoComplement)]
        public string LayoutArquivo
        {
            get
            {
                return "081";
            }
        }

        /// <summary>
        /// MapAttribute paths appear only on the six field-backed properties; the get-only columns
        /// and CodigoDoLote have none.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.NoComplement), MapAttribute("Empresa.TipoInscricao")]
        public string TipoInscricao
        {
            get
            {
                return this.inscricaoTipo;
            }

            set
            {
                this.inscricaoTipo = value;
            }
        }

        [PropertyData(19, 14, ComplementEnum.NoComplement), MapAttribute("Empresa.Inscricao")]
        public string InscricaoNumero
        {
            get
            {
                return this.inscricaoNumero;
            }

            set
            {
                this.inscricaoNumero = value;
            }
        }

        [PropertyData(33, 20, ComplementEnum.SpacesLeft)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [MapAttribute("Empresa.Convenio.Agencia"), PropertyData(53, 5, ComplementEnum.NoComplement)]
        public string Agencia
        {
            get
            {
                return this.agencia;
            }

            set
            {
                this.agencia = value;
            }
        }

        [PropertyData(58, 1, ComplementEnum.SpacesLeft)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [MapAttribute("Empresa.Convenio.NumeroConta"), PropertyData(59, 12, ComplementEnum.NoComplement)]
        public string Conta
        {
            get
            {
                return this.conta;
            }

            set
            {
                this.conta = value;
            }
        }

        [PropertyData(71, 1, ComplementEnum.SpacesLeft)]
        public string Brancos4
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(72, 1, ComplementEnum.NoComplement), MapAttribute("Empresa.Convenio.DigitoAgenciaConta")]
        public string DAC
        {
            get
            {
                return this.dac;
            }

            set
            {
                this.dac = value;
            }
        }

        [PropertyData(73, 30, ComplementEnum.SpacesLeft), MapAttribute("Empresa.NomeEmpresa")]
        public string NomeDaEmpresa
        {
            get
            {
                return this.nomeDaEmpresa;
            }

            set
            {
                this.nomeDaEmpresa = value;
            }
        }

        [PropertyData(103, 30, ComplementEnum.SpacesLeft)]
        public string NomeDoBanco
        {
            get
            {
                return "BANCO ITAU SA";
            }
        }

        [PropertyData(133, 10, ComplementEnum.SpacesLeft)]
        public string Brancos5
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(143, 1, ComplementEnum.NoComplement)]
        public string ArquivoCodigo
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Pads the day and month to two digits each and appends Year.ToString(), which gives eight
        /// characters for a four-digit year; for example, day 7 and month 9 give "0709" followed by
        /// the year.
        /// </summary>
        [PropertyData(144, 8, ComplementEnum.NoComplement)]
        public string DataDaGeracao
        {
            get
            {
                return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year.ToString();
            }
        }

        [PropertyData(152, 6, ComplementEnum.NoComplement)]
        public string HoraDaGeracao
        {
            get
            {
                // The 24-hour "HH" specifier always yields six digits, matching the width of 6;
                // like the date, the value reflects the clock at the moment of reading.
                return DateTime.Now.ToString("HHmmss");
            }
        }

        [PropertyData(158, 9, ComplementEnum.NoComplement)]
        public string Zeros
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(167, 5, ComplementEnum.NoComplement)]
        public string UnidadeDeDensidade
        {
            get
            {
                return "01600";
            }
        }

        /// <summary>
        /// The final span runs from column 172 to column 240 and closes the record.
        /// </summary>
        [PropertyData(172, 69, ComplementEnum.SpacesLeft)]
        public string Brancos6
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
