namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// J holds its J-52 segment by reference. That reference can be null, so check it before use.
    /// </summary>
    public interface LoteDetailSegmentoJ
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segmento J-52
        /// </summary>
        LoteDetailSegmentoJ52 _loteDetailSegmentoJ52 { get; set; }
    }
}
