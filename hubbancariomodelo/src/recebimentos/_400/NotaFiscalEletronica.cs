namespace hubbancariomodelo.recebimentos._400
{
    /// <summary>
    /// Declares no members, like HeaderArchiveRetorno.
    /// </summary>
    public class NotaFiscalEletronica
    {
    }
}
