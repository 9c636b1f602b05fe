using System;
using hubbancarioframework;

namespace hubbancario_bnb.modelo.recebimentos._400
{
    /// <summary>
    /// Outgoing remittance header: one 400-column record. Each PropertyData gives the start column,
    /// the width and the padding rule, and the fields tile columns 1 to 400.
    /// </summary>
    public class BNBHeaderArquive
    {
        /// <summary>
        /// Record type "0" marks the header. The trailer uses "9".
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro { get { return "0"; } }

        /// <summary>
        /// Tipo de registro
        /// </summary>
        [PropertyData(2, 1, ComplementEnum.Zero)]
        public string CodigoRemessa { get { return "1"; } }

        /// <summary>
        /// Identificador do arquivo remessa
        /// </summary>
        [PropertyData(3, 7, ComplementEnum.EspaçoDireita)]
        public string TipoDeRegistro { get { return "REMESSA"; } }



        /// <summary>
        /// Código do serviço 
        /// </summary>
        [PropertyData(10, 2, ComplementEnum.Zero)]
        public string CodigoServico { get { return "01"; } }


        /// <summary>
        /// Literal de serviço 
        /// </summary>
        [PropertyData(12, 15, ComplementEnum.EspaçoDireita)]
        public string LiteralServico { get { return "COBRANCA"; } }


        /// <summary>
        /// Agência mantenedora da conta
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(27, 4, ComplementEnum.Zero)]
        public string AgenciaCedente { get; set; }



        /// <summary>
        /// Zeros 
        /// </summary>
        [PropertyData(31, 2, ComplementEnum.EspaçoDireita)]
        public string Zeros { get { return "00"; } }


        /// <summary>
        /// Conta corrente
        /// </summary>
        [PropertyData(33, 7, ComplementEnum.Zero)]
        [MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        public string ContaCliente { get; set; }


        /// <summary>
        /// Dígito da conta corrente
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.DigitoConta")]
        [PropertyData(40, 1, ComplementEnum.Zero)]
        public string DigContaCliente { get; set; }


        /// <summary>
        /// Brancos 
        /// </summary>
        [PropertyData(41, 6, ComplementEnum.EspaçoDireita)]
        public string Brancos1 { get { return string.Empty; } }


        /// <summary>
        /// Cedente.NomeCedente 
        /// </summary>
        [PropertyData(47, 30, ComplementEnum.EspaçoDireita)]
        [MapAttribute("Cedente.NomeCedente")]
        public string NomeCliente { get; set; }


        /// <summary>
        /// Código do banco 
        /// </summary>
        [PropertyData(77, 3, ComplementEnum.Zero)]
        public string CodigoBanco { get { return "004"; } }


        /// <summary>
        /// Nome do banco (Banco do Nordeste)
        /// </summary>
        [PropertyData(80, 15, ComplementEnum.EspaçoDireita)]
        public string NomeBanco { get { return "B. DO NORDESTE"; } }


        /// <summary>
        /// Data da gravação 
        /// </summary>
        [PropertyData(95, 6, ComplementEnum.Zero)]
        [MapAttribute("DataArquivo")]
        public string DataGravacao
        {
            // A null, blank, non-numeric or zero value is stored back as "0" and returned
            // unpadded. The Zero padding rule then fills the 6 columns.
            get
            {
                int iConvert;
                if (_DataGravacao == null)
                    _DataGravacao = "0";

                // The value must parse as an int to count as a date. An 8-digit ddMMyyyy value
                // such as "25122023" fits in an int.
                int.TryParse(_DataGravacao.Trim(), out iConvert);
                if (iConvert == 0)
                    _DataGravacao = "0";
                

                // Takes day, month and the last two year digits, so ddMMyyyy becomes ddMMyy. For
                // example, "25122023" gives "25" + "12" + "23" = "251223", which fills the
                // 6-column field.
                if (!_DataGravacao.Trim().Equals("0"))
                    return _DataGravacao.PadLeft(6,'0').Substring(0, 2) + _DataGravacao.PadLeft(6,'0').Substring(2, 2) + _DataGravacao.PadLeft(6,'0').Substring(6, 2);
                else
                    return _DataGravacao;
            }
            // Stored as given. Normalisation happens only in the getter.
            set { _DataGravacao = value; }
        }
        /// <summary>
        /// The getter can overwrite this with "0", so reading the property changes the stored
        /// value.
        /// </summary>
        private string _DataGravacao;


        /// <summary>
        /// Código do usuário serviço
        /// </summary>
        [MapAttribute("CodigoUsuario")]
        [PropertyData(101, 3, ComplementEnum.Zero)]
        public string CodigoUsuario { get; set; }


        /// <summary>
        /// Brancos 
        /// </summary>
        [PropertyData(104, 291, ComplementEnum.EspaçoDireita)]
        public string Brancos2 { get { return string.Empty; } }


        /// <summary>
        /// Nº seqüencial do registro no arquivo 
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string ArquivoCodigo { get { return "000001"; } }
    }
}
