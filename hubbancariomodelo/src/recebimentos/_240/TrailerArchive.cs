namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// The totals are strings, so convert them before comparing them with computed counts.
    /// </summary>
    public interface TrailerArchive
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 4: Quantidade de Lotes no Arquivo
        string QtdeTotaisDeLotes { get; set; }
        // Campo 5: Quantidade de Registros no Arquivo
        string QtdeTotaisRegistros { get; set; }
    }
}
