using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;

namespace hubbancariomodelo.recebimentos._240
{
    /// <summary>
    /// Sending checks segment Y with a Validar call.
    /// </summary>
    public interface LoteDetailSegmentoY
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
