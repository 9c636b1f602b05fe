namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Markers of the tax layouts that segment N carries in its DadosTributo; the builders find a
    /// layout by the interface its class implements. They do not extend LoteDetailSegmentoN.
    /// </summary>
    public interface LoteDetailSegmentoN_GPS { }
    public interface LoteDetailSegmentoN_DARF { }
    public interface LoteDetailSegmentoN_DARF_Simples { }
    public interface LoteDetailSegmentoN_DARJ { }
    public interface LoteDetailSegmentoN_GARE_SP { }
    public interface LoteDetailSegmentoN_DPVAT { }
    public interface LoteDetailSegmentoN_IPVA { }
    public interface LoteDetailSegmentoN_LICENCIAMENTO { }
    public interface LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE { }
}
