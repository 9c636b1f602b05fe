/*
 * Collection lot header contract, the same in shape as its payment counterpart.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;

namespace hubbancariomodelo.recebimentos._240
{
    public interface HeaderLote
    {
        // Campo 3: Código do Lote
        string CodigoDoLote { get; set; }
    }
}
