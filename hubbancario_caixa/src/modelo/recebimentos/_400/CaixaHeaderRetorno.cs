/*
 * Describes the header record, code "0", of the return layout. It holds fixed columns for the
 * service, bank code "104" and bank name, Cedente values reached through Map paths, a file date
 * widened to a four-digit year, and a 58-column message. The date getter normalises null, zero or
 * non-numeric input to "0" and stores that back in its field.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaHeaderRetorno
    {
        private string _DataGravacao;

        [PropertyData(1, 1)]
        public string CodigoRegistro
        {
            get { return "0"; }
        }

        [PropertyData(2, 1)]
        public string CodigoRemessa
        {
            get { return "1"; }
        }

        [PropertyData(3, 7, data: ComplementEnum.Esquerda)]
        public string LiteralCorresponRemessa
        {
            get { return string.Empty; }
        }

        [PropertyData(10, 2)]
        public string CodigoServico
        {
            get { return "01"; }
        }

        [PropertyData(12, 8, data: ComplementEnum.Esquerda)]
        public string TipoServico
        {
            get { return "COBRANCA"; }
        }

        [PropertyData(20, 7, data: ComplementEnum.Esquerda)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(27, 4)]
        public string AgenciaCedente { get; set; }

        /// <summary>
        /// Columns 31 to 36 carry the agency check digit in this layout, where CaixaHeaderArchive
        /// places the convenio code.
        /// </summary>
        [PropertyData(31, 6, data: ComplementEnum.Esquerda)]
        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia { get; set; }

        [PropertyData(37, 10)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(47, 30, data: ComplementEnum.Esquerda)]
        [Map("Cedente.NomeCedente")]
        public string NomeCliente { get; set; }

        [PropertyData(77, 3)]
        public string CodigoBanco
        {
            get { return "104"; }
        }

        [PropertyData(80, 15, data: ComplementEnum.Esquerda)]
        public string NomeBanco
        {
            get { return "CAIXA ECONOMICA"; }
        }

        [Map("DataArquivo")]
        [PropertyData(95, 6)]
        public string DataGravacao
        {
            // A six-character date like "010425" is returned as "01" + "04" + "20" + "25" =
            // "01042025". Anything that parses to 0, including null, blank or non-numeric text, is
            // stored and returned as "0".
            get
            {
                int num;

                if (_DataGravacao == null)
                    _DataGravacao = "0";

                int.TryParse(_DataGravacao.Trim(), out num);

                if (num == 0)
                    _DataGravacao = "0";

                // Non-zero values need at least six characters, because the parts are cut from
                // fixed offsets of the untrimmed text.
                if (!_DataGravacao.Trim().Equals("0"))
                    return _DataGravacao.Substring(0, 2) + _DataGravacao.Substring(2, 2) + "20" + _DataGravacao.Substring(4, 2);
                else
                    return _DataGravacao;
            }
            set { _DataGravacao = value; }
        }

        /// <summary>
        /// Unlike the Cedente fields, Mensagem carries no Map attribute.
        /// </summary>
        [PropertyData(101, 58, data: ComplementEnum.Esquerda)]
        public string Mensagem { get; set; }

        /// <summary>
        /// Blank filler of 231 columns starting at 159, so 159 + 231 = 390, where the record number
        /// begins.
        /// </summary>
        [PropertyData(159, 231)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        [PropertyData(390, 5)]
        public string NumeroRegistro { get; set; }

        [PropertyData(395, 6)]
        public string ArquivoCodigo
        {
            get { return "000001"; }
        }
    }
}
