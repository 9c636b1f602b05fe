using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Segment N references B, W and Z. Any of them can be null, so check each one before reading
    /// it.
    /// </summary>
    public interface LoteDetailSegmentoN
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast to a concrete type and handle a cast that fails.
        /// </summary>
        object DadosTributo { get; set; }

        /// <summary>
        /// Segmento B
        /// </summary>
        LoteDetailSegmentoB _loteDetailSegmentoB { get; set; }

        /// <summary>
        /// Segmento W
        /// </summary>
        LoteDetailSegmentoW _loteDetailSegmentoW { get; set; }

        /// <summary>
        /// Segmento Z
        /// </summary>
        LoteDetailSegmentoZ _loteDetailSegmentoZ { get; set; }
    }
}
