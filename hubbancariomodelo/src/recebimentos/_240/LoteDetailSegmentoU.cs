namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// The read side assembles U through its own Montagem call.
    /// </summary>
    public interface LoteDetailSegmentoU
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
