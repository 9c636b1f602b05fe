/*
 * Declares void assembly operations for consult-collection responses, each pairing a titulo with a
 * T or U segment; U is also reachable through T's nested property.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariotipos;

namespace hubbancariomodelo.recebimentos.build
{
    public interface BeltaroConsultarRecebimentos240Methods
    {
        #region SegmentoT
        void LoteDetailSegmentoTMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoT _LoteDetailSegmentoT);
        #endregion

        #region SegmentoU
        void LoteDetailSegmentoUMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoU _LoteDetailSegmentoU);
        #endregion
    }
}
