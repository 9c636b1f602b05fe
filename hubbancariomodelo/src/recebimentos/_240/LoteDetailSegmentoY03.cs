namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// Sending checks segment Y-03 with a Validar call.
    /// </summary>
    public interface LoteDetailSegmentoY03
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
