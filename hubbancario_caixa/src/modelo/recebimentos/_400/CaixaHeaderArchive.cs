/*
 * Describes a header record, code "0", that pairs constant columns with values mapped from the
 * Cedente data and a file date. The constants are the service code "01", the text "COBRANCA", bank
 * code "104" and the bank name. It largely mirrors CaixaHeaderRetorno, with these differences:
 * column 31 takes Cedente.CodigoConvenio, no message column exists, and the date is shortened to
 * six characters rather than widened. The date getter normalises null, zero or non-numeric input
 * to "0" and stores that value back.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaHeaderArchive
    {
        /// <summary>
        /// Holds the raw date as set; the getter may overwrite it with "0".
        /// </summary>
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

        [Map("Cedente.CodigoConvenio")]
        [PropertyData(31, 6)]
        public string CodigoConvenio { get; set; }

        [PropertyData(37, 10)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("Cedente.NomeCedente")]
        [PropertyData(47, 30, data: ComplementEnum.Esquerda)]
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
            // Unlike the return header, this keeps six digits: a non-zero date ddmmaaaa is written
            // as ddmmaa, so "15032025" becomes "150325".
            get
            {
                int num;

                // Null, blank, zero or non-numeric input collapses to "0", which is stored and
                // returned unchanged.
                if (_DataGravacao == null)
                    _DataGravacao = "0";

                int.TryParse(_DataGravacao.Trim(), out num);

                if (num == 0)
                    _DataGravacao = "0";

                // Day, month and the final two year digits are taken by position. A non-zero value
                // therefore needs at least eight characters for Substring(6, 2) to succeed.
                if (!_DataGravacao.Trim().Equals("0"))
                    return _DataGravacao.PadLeft(6, '0').Substring(0, 2) + _DataGravacao.PadLeft(6, '0').Substring(2, 2) + _DataGravacao.PadLeft(6, '0').Substring(6, 2);
                else
                    return _DataGravacao;
            }
            set { _DataGravacao = value; }
        }

        [PropertyData(101, 289, data: ComplementEnum.Esquerda)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Unlike the Cedente columns, this one has no Map attribute, so its value is whatever is
        /// assigned to it.
        /// </summary>
        [PropertyData(390, 5)]
        public string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Fixed "000001" in the last six columns: 395 + 6 = 401, so the record ends at column 400.
        /// </summary>
        [PropertyData(395, 6)]
        public string ArquivoCodigo
        {
            get { return "000001"; }
        }

    }
}
