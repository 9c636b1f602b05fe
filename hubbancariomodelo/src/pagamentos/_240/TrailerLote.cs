using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancariomodelo.pagamentos.build;

namespace hubbancariomodelo.pagamentos._240
{
    /// <summary>
    /// The quantity and sum fields are text, so parse them before doing arithmetic or comparing
    /// them with computed totals.
    /// </summary>
    public interface TrailerLote
    {
        // Campo 2: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 4: Quantidade de Registros no Lote
        string QtdeTotaisRegistrosNoLote { get; set; }
        // Campo 6: Somatório de Valores
        string ValorTotaisDeValores { get; set; }
        // Campo 7: Somatório de Moedas
        string QtdeTotaisDeMoedas { get; set; }
    }
}
