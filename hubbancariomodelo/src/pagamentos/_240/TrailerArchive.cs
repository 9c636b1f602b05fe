using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// The counts are strings, so parse them before summing or comparing. For example, "000003"
    /// must become 3.
    /// </summary>
    public interface TrailerArchive
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 4: Quantidade de Lotes do Arquivo
        string QtdeTotaisDeLotes { get; set; }
        // Campo 5: Quantidade de Registros no Arquivo
        string QtdeTotaisRegistros { get; set; }
    }
}
