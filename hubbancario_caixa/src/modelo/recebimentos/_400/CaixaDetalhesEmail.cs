/*
 * Describes record type 3 of a 400-column file, which carries the payer's e-mail, phone and SMS
 * message type. Beside these sit the assignor's inscription type, CPF/CGC number, agency and
 * agreement code. Mapped fields name a dotted source path such as Sacado.EMail; the rest are
 * constants or blank filler. Fields run without gaps from column 1 to 400 and end with the
 * six-column record number.
 */
using hubbancarioframework;

namespace hubbancario_caixa.modelo.Recebimentos._400
{
    public class CaixaDetalhesEmail
    {
        [PropertyData(01, 01, ComplementEnum.Zeros)]
        public string CodigoRegistro { get => "3"; }

        [PropertyData(02, 02, ComplementEnum.Zeros)]
        [MapAttribute("Cedente.TipoInscricao")]
        public string CedenteTipoInscricao { get; set; }

        [PropertyData(04, 14, ComplementEnum.Zeros)]
        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string NumeroCPFCGC { get; set; }

        [PropertyData(18, 04, ComplementEnum.Zeros)]
        [MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string AgenciaCedente { get; set; }

        [PropertyData(22, 06, ComplementEnum.Zeros)]
        [MapAttribute("Cedente.CodigoConvenio")]
        public string CodigoConvenio { get; set; }

        [PropertyData(28, 01, ComplementEnum.Spaces)]
        public string Espacos { get => string.Empty; }

        [PropertyData(29, 25, ComplementEnum.Spaces)]
        public string Bracos { get => string.Empty; }

        /// <summary>
        /// Occupies the 50 columns from 54 to 103, space-filled.
        /// </summary>
        [PropertyData(54, 50, ComplementEnum.Spaces)]
        [MapAttribute("Sacado.EMail")]
        public string EMail { get; set; }

        [PropertyData(104, 11, ComplementEnum.Spaces)]
        [MapAttribute("Sacado.Telefone")]
        public string Telefone { get; set; }

        [PropertyData(115, 1, ComplementEnum.Spaces)]
        [MapAttribute("Sacado.TipoMensagemSMS")]
        public string TipoMensagemSMS { get; set; }

        [PropertyData(116, 279, ComplementEnum.Spaces)]
        public string Bracos1 => string.Empty;

        /// <summary>
        /// Has no MapAttribute, so the caller must set the line's sequence number, zero-filled
        /// across columns 395 to 400.
        /// </summary>
        [PropertyData(395, 06, ComplementEnum.Zeros)]
        public string NumeroDoRegistro { get; set; }
    }
}
