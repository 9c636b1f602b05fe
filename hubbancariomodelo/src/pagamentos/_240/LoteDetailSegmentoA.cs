using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Segment A holds its B and C segments by reference. Either one can be null, so callers must
    /// check before reading them.
    /// </summary>
    public interface LoteDetailSegmentoA
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segmento B
        /// </summary>
        LoteDetailSegmentoB _loteDetailSegmentoB { get; set; }

        /// <summary>
        /// Segmento C
        /// </summary>
        LoteDetailSegmentoC _loteDetailSegmentoC { get; set; }
    }
}
