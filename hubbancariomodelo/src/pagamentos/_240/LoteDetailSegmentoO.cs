using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Segment O references the same three segments as N, only declared in a different order.
    /// </summary>
    public interface LoteDetailSegmentoO
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segmento W
        /// </summary>
        LoteDetailSegmentoW _loteDetailSegmentoW { get; set; }

        /// <summary>
        /// Segmento Z
        /// </summary>
        LoteDetailSegmentoZ _loteDetailSegmentoZ { get; set; }

        /// <summary>
        /// Segmento B
        /// </summary>
        LoteDetailSegmentoB _loteDetailSegmentoB { get; set; }
    }
}
