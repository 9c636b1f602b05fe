namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// The count is text, so parse it before doing arithmetic.
    /// </summary>
    public interface TrailerLote
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 4: Quantidade de Registros no Lote
        string QtdeTotaisRegistrosNoLote { get; set; }
    }
}
