/*
 * Collection archive header contract exposing just the lot code as a string.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;

namespace hubbancariomodelo.recebimentos._240
{
    public interface HeaderArchive
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
    }
}
