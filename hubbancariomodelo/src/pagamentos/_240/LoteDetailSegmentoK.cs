/*
 * A class whose two properties have no access modifier, so they are private.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;

namespace hubbancariomodelo.pagamentos._240 {
// Segmento K
public class LoteDetailSegmentoK
{
    
    string CodigoDoLote { get; set; }
    string NumeroDoRegistro { get; set; }

}

}
