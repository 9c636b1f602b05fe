/*
 * Describes the file header record of a 240-position payment layout as string properties, each
 * given a start position and length through PropertyData. The start and length pairs run without
 * gaps from position 1 to 240, since each start equals the previous start plus its length and the
 * last field covers 231 to 240. Properties with a Map path take their values from the input model.
 * The rest are read-only constants, blank fillers, or date and time values read from the clock on
 * every get.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.pagamentos;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderHeaderArchive : HeaderArchive
    {
        /// <summary>
        /// Bank code fixed at 033; the same code appears again, four wide, as 0033 in
        /// CodigoBancoConvenio.
        /// </summary>
        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get
            {
                return "033";
            }
        }

        /// <summary>
        /// The setter discards its value, so the field always yields 0, one character against a
        /// width of 4.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote
        {
            get
            {
                return "0";
            }
            set
            {
                // do nothing in this version
            }
        }

        /// <summary>
        /// Record type 0 marks the file header; SantanderHeaderLote uses 1 for the lot header.
        /// </summary>
        [PropertyData(8, 1)]
        public string TipoDeRegistro
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Blank properties return an empty string and only occupy their positions, here 9 through
        /// 17.
        /// </summary>
        [PropertyData(9, 9, ComplementEnum.Espaco)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("Empresa.TipoInscricao")]
        [PropertyData(18, 1)]
        public string TipoInscricao { get; set; }

        [Map("Empresa.Inscricao")]
        [PropertyData(19, 14)]
        public string InscricaoNumero { get; set; }

        [PropertyData(33, 4, ComplementEnum.Espaco)]
        public string CodigoBancoConvenio
        {
            get
            {
                return "0033";
            }
        }

        /// <summary>
        /// Shares the Map path of Agencia below, so the same agency value is placed twice, in 4
        /// positions (37-40) and in 5 (53-57).
        /// </summary>
        [Map("Empresa.Convenio.Agencia")]
        [PropertyData(37, 4, ComplementEnum.Espaco)]
        public string CodigoAgenciaConvenio { get; set; }

        [Map("Empresa.CodigoConvenio")]
        [PropertyData(41, 12)]
        public string CodigoConvenio { get; set; }

        [Map("Empresa.Convenio.Agencia")]
        [PropertyData(53, 5)]
        public string Agencia { get; set; }

        [Map("Empresa.Convenio.DigitoAgencia")]
        [PropertyData(58, 1, ComplementEnum.Espaco)]
        public string DigitoAgencia { get; set; }

        [Map("Empresa.Convenio.NumeroConta")]
        [PropertyData(59, 12)]
        public string Conta { get; set; }

        [Map("Empresa.Convenio.DigitoConta")]
        [PropertyData(71, 1)]
        public string DigitoConta { get; set; }

        [PropertyData(72, 1, ComplementEnum.Espaco)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        [Map("Empresa.NomeEmpresa")]
        [PropertyData(73, 30, ComplementEnum.Espaco)]
        public string NomeDaEmpresa { get; set; }

        [PropertyData(103, 30, ComplementEnum.Espaco)]
        public string NomeDoBanco
        {
            get
            {
                return "BANCO SANTANDER";
            }
        }

        [PropertyData(133, 10, ComplementEnum.Espaco)]
        public string Brancos3
        {
            get { return string.Empty; }
        }

        [PropertyData(143,1)]
        public string ArquivoCodigo
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Day and month are padded to two digits and followed by the year, so day 5 of month 3
        /// gives 0503 and then four year digits, filling 8 positions; the clock is read again for
        /// each part.
        /// </summary>
        [PropertyData(144, 8)]
        public string DataDaGeracao
        {
            get
            {
                return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year.ToString();
            }
        }

        /// <summary>
        /// Six characters in 24-hour HHmmss, read from the clock separately from DataDaGeracao.
        /// </summary>
        [PropertyData(152, 6)]
        public string HoraDaGeracao
        {
            get
            {
                return DateTime.Now.ToString("HHmmss");
            }
        }

        [Map("NumeroArquivo")]
        [PropertyData(158, 6)]
        public string NumeroSequencialArquivo { get; set; }

        [PropertyData(164, 3)]
        public string VersaoLayout
        {
            get
            {
                return "060";
            }
        }

        [PropertyData(167, 5, ComplementEnum.Espaco)]
        public string Densidade
        {
            get
            {
                return "01600";
            }
        }

        [PropertyData(172, 20, ComplementEnum.Espaco)]
        public string Brancos4
        {
            get { return string.Empty; }
        }

        [PropertyData(192, 20, ComplementEnum.Espaco)]
        public string ReservadoEmpresa
        {
            get { return string.Empty; }
        }

        [PropertyData(212, 19, ComplementEnum.Espaco)]
        public string Brancos5
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Last field, positions 231 to 240, closing the 240-character record.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Espaco)]
        public string Ocorrencias { get; set; }
    }
}
