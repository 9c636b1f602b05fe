namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// Segment T holds its U segment by reference. It can be null, so check it before use.
    /// </summary>
    public interface LoteDetailSegmentoT
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
        /// <summary>
        /// Among these types, U is reachable only through T.
        /// </summary>
        LoteDetailSegmentoU _loteDetailSegmentoU { get; set; }
    }
}
