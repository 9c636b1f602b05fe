/*
 * Describes a type-5 line of a 400-column receivables file that holds the guarantor's registration
 * and address. After 120 blank columns come the inscription type, inscription number,
 * neighbourhood, postal code, city and state, each mapped from Avalista paths in the source model.
 * The street field Lagradouro has no mapping and only holds what a caller sets.
 */
using hubbancarioframework;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaSacador
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro 
        {
            get
            {
                return "5";
            }
        }

        [PropertyData(2, 120, ComplementEnum.LiteralCompleto)]
        public string Brancos0 
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(122, 2, ComplementEnum.RemessaRetorno)]
        [MapAttribute("Avalista.TipoInscricao")]
        public string TipoInscricao { get; set; }

        [PropertyData(124, 14, ComplementEnum.RemessaRetorno)]
        [MapAttribute("Avalista.NumeroCPFCGC")]
        public string NumeroInscricao { get; set; }

        [PropertyData(138, 40, ComplementEnum.LiteralCompleto)]
        public string Lagradouro { get; set; }

        /// <summary>
        /// Despite the Cedente prefix, these address fields map from Avalista.Endereco paths.
        /// </summary>
        [PropertyData(178, 12, ComplementEnum.LiteralCompleto)]
        [MapAttribute("Avalista.Endereco.Bairro")]
        public string CedenteBairro { get; set; }

        [PropertyData(190, 8, ComplementEnum.RemessaRetorno)]
        [MapAttribute("Avalista.Endereco.CEP")]
        public string CedenteCEP { get; set; }

        [PropertyData(198, 15, ComplementEnum.LiteralCompleto)]
        [MapAttribute("Avalista.Endereco.Cidade")]
        public string CedenteCidade { get; set; }

        [PropertyData(213,2,ComplementEnum.LiteralCompleto)]
        [MapAttribute("Avalista.Endereco.Estado")]
        public string CedenteEstado { get; set; }

        /// <summary>
        /// Blank filler for columns 215 to 394.
        /// </summary>
        [PropertyData(215,180, ComplementEnum.LiteralCompleto)]

        public string Brancos1
        {
            get
            { 
                return string.Empty;
            }
        }

        /// <summary>
        /// Record number, in columns 395 to 400, is null until the caller sets it.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro { get; set; }
    }
}
