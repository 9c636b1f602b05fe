using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    public interface LoteDetailSegmentoI
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segments N and O also reference segment Z.
        /// </summary>
        LoteDetailSegmentoZ _loteDetailSegmentoZ { get; set; }
    }
}
