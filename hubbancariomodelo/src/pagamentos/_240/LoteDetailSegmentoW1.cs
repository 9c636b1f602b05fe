namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Marker of the W1 layout that segment W carries in its _loteDetailSegmentoW1; it does not
    /// extend LoteDetailSegmentoW.
    /// </summary>
    public interface LoteDetailSegmentoW1 { }
}
