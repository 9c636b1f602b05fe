/*
 * Empty class; unlike Transacao, it declares no record number.
 */
using hubbancariomodelo.recebimentos._400;

namespace hubbancariomodelo.recebimentos._400
{
    public class TransacaoRetorno
    {
       
    }
}
