using hubbancarioframework;

namespace hubbancario_bnb.modelo.recebimentos._400
{
    /// <summary>
    /// Remittance trailer: record type "9", blanks in columns 2 to 394, and the record sequence
    /// number in columns 395 to 400.
    /// </summary>
    public class BNBTrailerArquive
    {

        /// <summary>
        /// "9" marks the trailer. The header uses "0".
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.Zero)]
        public string CodigoRegistro { get { return "9"; } }


        /// <summary>
        /// Completar com brancos - espaço 
        /// </summary>
        [PropertyData(2, 393, ComplementEnum.EspaçoDireita)]
        public string Brancos0 { get { return string.Empty; } }


        /// <summary>
        /// Nº seqüencial do registro no arquivo
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.Zero)]
        public string NumeroDoRegistro { get; set; }

    }
}
