namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// Sending checks segment Q with a Validar call rather than assembling it.
    /// </summary>
    public interface LoteDetailSegmentoQ
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
