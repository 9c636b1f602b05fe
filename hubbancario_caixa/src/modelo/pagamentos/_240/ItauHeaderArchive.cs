using System;
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_caixa.modelo.pagamentos._240
{
    /// <summary>
    /// Header record fields. In each PropertyData the first number is the start column and the
    /// second is the width, so each start equals the previous start plus width, e.g. 1+3=4 and
    /// 4+4=8. Getter-only properties are fixed, and Map names the input path for the rest.
    /// </summary>
    public class ItauHeaderArchive : HeaderArchive
    {
        #region Custom Properties

        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "104"; }
        }

        /// <summary>
        /// The empty setter discards assignments, so this is always "0" complemented with zeros.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return "0"; }
            set { }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "0"; }
        }

        [PropertyData(9, 9, ComplementEnum.Blank)]
        public string Brancos1
        {
            get { return String.Empty; }
        }

        [PropertyData(18, 1, ComplementEnum.Zeros)]
        [Map("Empresa.TipoInscricao")]
        public string TipoInscricao { get; set; }

        [PropertyData(19, 14, ComplementEnum.Zeros)]
        [Map("Empresa.Inscricao")]
        public string InscricaoNumero { get; set; }

        [PropertyData(33, 6, ComplementEnum.Blank)]
        [Map("Empresa.CodigoConvenio")]
        public string CodigoConvenio { get; set; }

        [PropertyData(39, 2, ComplementEnum.Zeros)]
        public string ParametroTrans { get; set; }

        [PropertyData(41, 1, ComplementEnum.Blank)]
        public string AmbienteCliente
        {
            get { return "P"; }
        }

        [PropertyData(42, 1, ComplementEnum.Zeros)]
        public string Brancos2
        {
            get { return String.Empty; }
        }

        [PropertyData(43, 3, ComplementEnum.Zeros)]
        public string Brancos3
        {
            get { return String.Empty; }
        }

        [PropertyData(46, 4, ComplementEnum.Zeros)]
        public string NumeroVersao
        {
            get { return "0"; }
        }

        [PropertyData(50, 3, ComplementEnum.Zeros)]
        public string Brancos4
        {
            get { return String.Empty; }
        }

        [PropertyData(53, 5, ComplementEnum.Blank)]
        [Map("Empresa.Convenio.Agencia")]
        public string Agencia { get; set; }

        [PropertyData(58, 1, ComplementEnum.Blank)]
        [Map("Empresa.Convenio.DigitoAgencia")]
        public string DigitoAgencia { get; set; }

        [PropertyData(59, 12, ComplementEnum.Blank)]
        [Map("Empresa.Convenio.NumeroConta")]
        public string NumeroConta { get; set; }

        [PropertyData(71, 1, ComplementEnum.Blank)]
        [Map("Empresa.Convenio.DigitoConta")]
        public string DigitoConta { get; set; }

        [PropertyData(72, 1, ComplementEnum.Blank)]
        public string Brancos5
        {
            get { return String.Empty; }
        }

        [PropertyData(73, 30, ComplementEnum.Blank)]
        [Map("Empresa.NomeEmpresa")]
        public string NomeEmpresa { get; set; }

        [PropertyData(103, 30, ComplementEnum.Blank)]
        public string NomeBanco
        {
            get { return "CAIXA"; }
        }

        [PropertyData(133, 10, ComplementEnum.Blank)]
        public string Brancos6
        {
            get { return String.Empty; }
        }

        [PropertyData(143, 1, ComplementEnum.Blank)]
        public string CodigoRemessa
        {
            get { return "1"; }
        }

        /// <summary>
        /// Day, month and four-digit year fill the 8 columns, e.g. 5 March 2020 gives 05032020.
        /// </summary>
        [PropertyData(144, 8, ComplementEnum.Zeros)]
        public string DataDaGeracao
        {
            get { return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year; }
        }

        /// <summary>
        /// A 24-hour clock read when the record is generated, e.g. 14:07:09 gives 140709.
        /// </summary>
        [PropertyData(152, 6, ComplementEnum.Zeros)]
        public string HoraDaGeracao
        {
            get { return DateTime.Now.ToString("HHmmss"); }
        }

        [PropertyData(158, 6, ComplementEnum.Blank)]
        [Map("NumeroArquivo")]
        public string NSA { get; set; }

        [PropertyData(164, 3, ComplementEnum.Zeros)]
        public string VersaoLayout
        {
            // These constants already fill their widths, 3 and 5 columns, so no complement is
            // applied.
            get { return "080"; }
        }

        [PropertyData(167, 5, ComplementEnum.Zeros)]
        public string DensidadeGravacao
        {
            get { return "01600"; }
        }

        [PropertyData(172, 20, ComplementEnum.Blank)]
        public string Brancos7
        {
            get { return String.Empty; }
        }

        [PropertyData(192, 20, ComplementEnum.Blank)]
        public string Brancos8
        {
            get { return String.Empty; }
        }

        [PropertyData(212, 11, ComplementEnum.Blank)]
        public string Brancos9
        {
            get { return String.Empty; }
        }

        [PropertyData(223, 3, ComplementEnum.Blank)]
        public string Brancos10
        {
            get { return String.Empty; }
        }

        [PropertyData(226, 3, ComplementEnum.Blank)]
        public string Vans
        {
            get { return "0"; }
        }

        [PropertyData(229, 2, ComplementEnum.Blank)]
        public string Brancos11
        {
            get { return String.Empty; }
        }

        [PropertyData(231, 10, ComplementEnum.Blank)]
        public string Brancos12
        {
            get { return String.Empty; }
        }

        #endregion
    }
}
