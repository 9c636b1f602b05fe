/*
 * Interface whose only member is the record number, kept as a string.
 */
namespace hubbancariomodelo.recebimentos._400
{
    public interface Transacao
    {
        string NumeroDoRegistro { get; set; }
    }
}
