/*
 * Describes one fixed-width header record of a return file, 400 positions long. Each property
 * carries a PropertyData attribute giving its start position, length and fill rule, and the starts
 * and lengths tile positions 1 to 400 without gaps. Properties with only a getter return fixed
 * literals. Properties with a setter also carry a MapAttribute path, such as agency, account,
 * account digit, company name, bank code and name, recording date and user code. Only DataGravacao
 * transforms its stored value when read.
 */
using System;
using hubbancarioframework;

namespace hubbancario_bnb.modelo.recebimentos._400
{
    /// <summary>
    /// Differs from the remessa header in record code "2", the literal "RETORNO", and bank code and
    /// name read through mappings.
    /// </summary>
    public class BNBHeaderArquiveRetorno
    {
        /// <summary>
        /// Codigo registro
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro { get { return "0"; } }


        /// <summary>
        /// Codigo remessa
        /// </summary>
        [PropertyData(2, 1, ComplementEnum.Zero)]
        public string CodigoRemessa { get { return "2"; } }


        /// <summary>
        /// Tipo de registro
        /// </summary>
        [PropertyData(3, 7, ComplementEnum.EspaçoDireita)]
        public string TipoDeRegistro { get { return "RETORNO"; } }


        /// <summary>
        /// Codigo do servico 
        /// </summary>
        [PropertyData(10, 2, ComplementEnum.Zero)]
        public string CodigoServico { get { return "01"; } }


        /// <summary>
        /// Literal do servico
        /// </summary>
        [PropertyData(12, 15, ComplementEnum.EspaçoDireita)]
        public string LiteralServico { get { return "COBRANCA"; } }


        /// <summary>
        /// Codigo agencia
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
        /// Digito da conta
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
        /// Nome do cliente 
        /// </summary>
        [MapAttribute("Cedente.NomeCedente")]
        [PropertyData(47, 30, ComplementEnum.EspaçoDireita)]
        public string NomeCliente { get; set; }


        /// <summary>
        /// Codigo do banco
        /// </summary>
        [PropertyData(77, 3, ComplementEnum.Zero)]
        [MapAttribute("Cedente.Banco.Codigo")]
        public string CodigoBanco { get; set; }


        /// <summary>
        /// Nome do banco
        /// </summary>
        [PropertyData(80, 15, ComplementEnum.EspaçoDireita)]
        [MapAttribute("Cedente.Banco.Nome")]
        public string NomeBanco { get; set; }


        /// <summary>
        /// Data gravacao
        /// </summary>
        [PropertyData(95, 6, ComplementEnum.Zero)]
        [MapAttribute("DataArquivo")]
        public string DataGravacao
        {
            // Returns "0" for missing, non-numeric or zero input. Otherwise it returns the first
            // four characters, then "20", then characters five and six; for example "123456"
            // becomes "12342056".
            get
            {
                int iConvert;
                // A null value is replaced with "0" so the Trim and TryParse below do not fail.
                if (_DataGravacao == null)
                    _DataGravacao = "0";

                // A failed parse leaves iConvert at 0, so text like "ABC" and zero-valued text
                // like "000000" both reset the stored value to "0".
                int.TryParse(_DataGravacao.Trim(), out iConvert);
                if (iConvert == 0)
                    _DataGravacao = "0";

                // Only values that parse to a non-zero number reach the Substring branch, which
                // needs at least six characters; a shorter value such as "12345" throws
                // ArgumentOutOfRangeException.
                if (!_DataGravacao.Trim().Equals("0"))
                    return _DataGravacao.Substring(0, 2) + _DataGravacao.Substring(2, 2) + "20" + _DataGravacao.Substring(4, 2);
                else
                    return _DataGravacao;
            }
            set { _DataGravacao = value; }
        }
        /// <summary>
        /// Raw stored text; the getter above can overwrite it with "0".
        /// </summary>
        private string _DataGravacao;


        /// <summary>
        /// Codigo usuario
        /// </summary>
        [PropertyData(101, 3, ComplementEnum.Zero)]
        [MapAttribute("CodigoUsuario")]
        public string CodigoUsuario { get; set; }


        /// <summary>
        /// Brancos
        /// </summary>
        [PropertyData(104, 291, ComplementEnum.EspaçoDireita)]
        public string Brancos2 { get { return string.Empty; } }


        /// <summary>
        /// Nº sequencial do registro no arquivo
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string ArquivoCodigo { get { return "000001"; } }
    }
}
