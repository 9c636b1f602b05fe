/*
 * Declares void assembly operations that pair a 240-layout payment record with the resposta or one
 * of its titulo entries. With no return values, any outcome has to come through the objects passed
 * in. The lot header receives both the resposta and a titulo, and detail segments receive only a
 * titulo.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;

namespace hubbancariomodelo.pagamentos.build
{
    public interface BeltaroConsultarPagamentos240Methods
    {
        #region TrailerLote
        /// <summary>
        /// Only the trailer works at response level without a titulo.
        /// </summary>
        void TrailerLoteMontagem(BeltaroConsultarPagamentosResposta resposta, TrailerLote _TrailerLote);
        #endregion

        #region HeaderLote
        void HeaderLoteMontagem(BeltaroConsultarPagamentosResposta resposta, BeltaroConsultarPagamentosRespostaTitulo titulo, HeaderLote _HeaderLote);
        #endregion

        #region SegmentoA
        /// <summary>
        /// Segment A also exposes its nested B and C records through properties.
        /// </summary>
        void LoteDetailSegmentoAMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA);
        #endregion

        #region SegmentoB
        void LoteDetailSegmentoBMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB);
        #endregion

        #region SegmentoJ
        void LoteDetailSegmentoJMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ);
        #endregion

        #region SegmentoI
        void LoteDetailSegmentoIMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI);
        #endregion

        #region SegmentoO
        void LoteDetailSegmentoOMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO);
        #endregion

        #region SegmentoN
        /// <summary>
        /// N and O both carry nested B, W and Z records.
        /// </summary>
        void LoteDetailSegmentoNMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN);
        #endregion

        #region SegmentoW
        void LoteDetailSegmentoWMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW);
        #endregion
    }
}
