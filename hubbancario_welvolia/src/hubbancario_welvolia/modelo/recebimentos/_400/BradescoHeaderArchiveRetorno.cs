/*
 * Models the 400-column return header as properties at their [PropertyData] columns; only the
 * columns named here are covered, and 3 to 26, among others, have no property. Both date getters
 * go through DataSeculo, which takes the backing field by ref and may overwrite it, so reading a
 * date can change what the next read returns. Nenhum has the value 0, giving zero fill on the
 * left, and BrancoDireita has the value 1, giving blank fill on the right.
 */
#region [ using ]

using System;
using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    /// <summary>
    /// Return header, record type 0 with code 2 ("02RETORNO"): company code and name, recording
    /// date, bank notice number, credit date and the record number at 395, as the old reader takes
    /// them. Dates come as ddmmaa and are read as ddmm20aa, as in the detail record.
    /// </summary>
    public class BradescoHeaderArchiveRetorno
    {
        #region [ Campos ]

        private string codigoEmpresa;
        private string nomeEmpresa;
        private string dataGravacao;
        private string numeroAviso;
        private string dataCredito;
        private string numeroArquivo;

        #endregion
        [PropertyData(1, 1, ComplementEnum.Nenhum)]
        public string CodigoRegistro
        {
            get
            {
                return "0";
            }
        }
        [PropertyData(2, 1, ComplementEnum.Nenhum)]
        public string CodigoRetorno
        {
            get
            {
                return "2";
            }
        }
        [PropertyData(27, 20, ComplementEnum.Nenhum), MapAttribute("Cedente.CodigoCedente")]
        public string CodigoEmpresa
        {
            get
            {
                return this.codigoEmpresa;
            }
            set
            {
                this.codigoEmpresa = value;
            }
        }
        [PropertyData(47, 30, ComplementEnum.BrancoDireita), MapAttribute("Cedente.NomeCedente")]
        public string NomeEmpresa
        {
            get
            {
                return this.nomeEmpresa;
            }
            set
            {
                this.nomeEmpresa = value;
            }
        }
        [PropertyData(95, 6, ComplementEnum.Nenhum), MapAttribute("DataArquivo")]
        public string DataGravacao
        {
            get
            {
                return DataSeculo(ref this.dataGravacao);
            }
            set
            {
                this.dataGravacao = value;
            }
        }
        /// <summary>
        /// Notice number in 109-113, five columns, zero-filled on the left when written.
        /// </summary>
        [PropertyData(109, 5, ComplementEnum.Nenhum), MapAttribute("NumeroAviso")]
        public string NumeroAviso
        {
            get
            {
                return this.numeroAviso;
            }
            set
            {
                this.numeroAviso = value;
            }
        }
        [PropertyData(380, 6, ComplementEnum.Nenhum), MapAttribute("DataCreditoRetorno")]
        public string DataCredito
        {
            get
            {
                return DataSeculo(ref this.dataCredito);
            }
            set
            {
                this.dataCredito = value;
            }
        }
        [PropertyData(395, 6, ComplementEnum.Nenhum), MapAttribute("NumeroArquivo")]
        public string NumeroArquivo
        {
            get
            {
                return this.numeroArquivo;
            }
            set
            {
                this.numeroArquivo = value;
            }
        }

        /// <summary>
        /// An empty, zero or non-numeric date reads as "0"; ddmmaa reads as ddmm20aa.
        /// </summary>
        private static string DataSeculo(ref string data)
        {
            int x;
            if (data == null)
                data = "0";
            Int32.TryParse(data.Trim(), out x);
            // TryParse leaves x at 0 when the text is not a number, so an empty or non-numeric
            // date takes the same path as a zero one, and the caller's field becomes "0".
            if (x == 0)
                data = "0";
            if (data.Trim().Equals("0"))
                return data;
            // Six digits ddmmaa become eight, ddmm20aa: the century is always taken as 20, and
            // only the first six characters are used.
            return data.Substring(0, 2) + data.Substring(2, 2) + "20" + data.Substring(4, 2);
        }
    }
}
