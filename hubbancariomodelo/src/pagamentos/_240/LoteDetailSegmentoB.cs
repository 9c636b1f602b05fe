using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Reached through the A, N and O segments, which all hold it by reference.
    /// </summary>
    public interface LoteDetailSegmentoB
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
