/*
 * Payment archive header contract, exposing only its lot code as a string.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    public interface HeaderArchive
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
    }
}
