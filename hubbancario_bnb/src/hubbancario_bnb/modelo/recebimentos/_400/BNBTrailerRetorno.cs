/*
 * An empty class: it declares no properties, so it defines no record layout.
 */
using hubbancarioframework;

namespace hubbancario_bnb.modelo.recebimentos._400
{
    public class BNBTrailerRetorno
    {
    }
}
