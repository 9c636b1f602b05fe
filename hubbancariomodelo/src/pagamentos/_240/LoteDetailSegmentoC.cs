using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// Only segment A references this type. Sending checks it with a Validar call rather than
    /// assembling it.
    /// </summary>
    public interface LoteDetailSegmentoC
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }
    }
}
