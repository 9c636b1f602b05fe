namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// Sending checks segment S with a Validar call rather than assembling it.
    /// </summary>
    public interface LoteDetailSegmentoS
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Typed as object, so readers must cast it and handle a mismatch.
        /// </summary>
        object DadosImpressao { get; set; }
    }

    /// <summary>
    /// Does not extend LoteDetailSegmentoS and exposes only TipoImpressao.
    /// </summary>
    public interface LoteDetailSegmentoS3
    {
        // Campo 8: Segmento S3
        string TipoImpressao { get; set; }
    }

    /// <summary>
    /// Does not extend LoteDetailSegmentoS and exposes only TipoImpressao.
    /// </summary>
    public interface LoteDetailSegmentoS12
    {
        // Campo 8: Segmento S12
        string TipoImpressao { get; set; }
    }
}
