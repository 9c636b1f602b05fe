/*
 * Models the 400-column remittance header as properties that GeneratesArchiveString writes at
 * their [PropertyData] columns. Literal parts are get-only properties returning fixed text, while
 * company code, company name, file date and remittance number are set by the caller. The fields
 * tile columns 1 to 400 with no gap, so changing one width means moving every later start column.
 * Nenhum has the value 0 and pads on the left with zeros; BrancoDireita has the value 1 and pads
 * on the right with blanks.
 */
#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    /// <summary>
    /// Remittance header, record type 0 of the 400-position file: company code and name from the
    /// Cedente, bank 237 BRADESCO, recording date, system "MX" and the remittance number. The
    /// header is always record 000001.
    /// </summary>
    public class BradescoHeaderArchive
    {
        #region [ Campos ]

        private string codigoEmpresa;
        private string nomeEmpresa;
        private string dataGravacao;
        private string numeroRemessa;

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
        public string CodigoRemessa
        {
            get
            {
                return "1";
            }
        }
        /// <summary>
        /// REMESSA fills its seven columns exactly, so the blank fill adds nothing.
        /// </summary>
        [PropertyData(3, 7, ComplementEnum.BrancoDireita)]
        public string LiteralRemessa
        {
            get
            {
                return "REMESSA";
            }
        }
        [PropertyData(10, 2, ComplementEnum.Nenhum)]
        public string CodigoServico
        {
            get
            {
                return "01";
            }
        }
        /// <summary>
        /// COBRANCA is eight characters, so the blank fill adds seven blanks to reach column 26.
        /// </summary>
        [PropertyData(12, 15, ComplementEnum.BrancoDireita)]
        public string LiteralServico
        {
            get
            {
                return "COBRANCA";
            }
        }
        /// <summary>
        /// Zero-filled on the left to 20 columns: a code "12345" is written as fifteen zeros
        /// followed by 12345.
        /// </summary>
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
        [PropertyData(77, 3, ComplementEnum.Nenhum)]
        public string CodigoBanco
        {
            get
            {
                return "237";
            }
        }
        [PropertyData(80, 15, ComplementEnum.BrancoDireita)]
        public string NomeBanco
        {
            get
            {
                return "BRADESCO";
            }
        }
        /// <summary>
        /// DataArquivo as ddmmaaaa is written ddmmaa, as the dates of the detail record; an empty
        /// or zero date is written as zeros.
        /// </summary>
        [PropertyData(95, 6, ComplementEnum.Nenhum), MapAttribute("DataArquivo")]
        public string DataGravacao
        {
            // The getter also stores "0" back into the field for a null, zero or non-numeric
            // value, so later reads see "0"; written with zero fill, that gives 000000.
            get
            {
                int data;
                if (this.dataGravacao == null)
                    this.dataGravacao = "0";
                int.TryParse(this.dataGravacao.Trim(), out data);
                if (data == 0)
                    this.dataGravacao = "0";
                // From an eight-character ddmmaaaa value, characters 0-1 and 2-3 give ddmm and
                // characters 6-7 give the last two digits of the year.
                if (!this.dataGravacao.Trim().Equals("0"))
                    return this.dataGravacao.PadLeft(6, '0').Substring(0, 2) + this.dataGravacao.PadLeft(6, '0').Substring(2, 2) + this.dataGravacao.PadLeft(6, '0').Substring(6, 2);
                return this.dataGravacao;
            }
            set
            {
                this.dataGravacao = value;
            }
        }
        /// <summary>
        /// An empty value with blank fill writes eight blanks at 101-108; Brancos1 below does the
        /// same for 118-394.
        /// </summary>
        [PropertyData(101, 8, ComplementEnum.BrancoDireita)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }
        [PropertyData(109, 2, ComplementEnum.BrancoDireita)]
        public string IdentificacaoSistema
        {
            get
            {
                return "MX";
            }
        }
        /// <summary>
        /// Zero-filled to seven columns: remittance 42 is written 0000042.
        /// </summary>
        [PropertyData(111, 7, ComplementEnum.Nenhum), MapAttribute("NumeroArquivo")]
        public string NumeroRemessa
        {
            get
            {
                return this.numeroRemessa;
            }
            set
            {
                this.numeroRemessa = value;
            }
        }
        [PropertyData(118, 277, ComplementEnum.BrancoDireita)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }
        [PropertyData(395, 6, ComplementEnum.Nenhum)]
        public string NumeroDoRegistro
        {
            get
            {
                return "000001";
            }
        }
    }
}
