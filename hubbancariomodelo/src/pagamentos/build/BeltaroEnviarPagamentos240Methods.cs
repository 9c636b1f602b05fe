/*
 * Declares operations that handle 240-layout payment records for sending, each given the envio,
 * the current titulo and one record. Void Montagem methods cover the lot header, the trailer and
 * the A, J, I, O and N segments. Bool Validar methods cover B, C, J52, W and Z, which are exactly
 * the segments exposed as nested properties of those Montagem segments.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;

namespace hubbancariomodelo.pagamentos.build
{
    public interface BeltaroEnviarPagamentos240Methods
    {
        #region HeaderLote
        /// <summary>
        /// Unlike the consult contract, the header and the trailer here both also receive a titulo.
        /// </summary>
        void HeaderLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, HeaderLote _HeaderLote);
        #endregion

        #region TrailerLote
        void TrailerLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote);
        #endregion

        #region SegmentoA
        void LoteDetailSegmentoAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA);
        #endregion

        #region SegmentoB
        /// <summary>
        /// B appears as a property of A, N and O, so this one signature serves all three parents.
        /// </summary>
        bool LoteDetailSegmentoBValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB);
        #endregion

        #region SegmentoC
        bool LoteDetailSegmentoCValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoC _LoteDetailSegmentoC);
        #endregion

        #region SegmentoJ
        void LoteDetailSegmentoJMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ);
        #endregion

        #region SegmentoJ52
        /// <summary>
        /// J52 is reached through the J segment's _loteDetailSegmentoJ52 property.
        /// </summary>
        bool LoteDetailSegmentoJ52Validar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ52 _LoteDetailSegmentoJ52);
        #endregion

        #region SegmentoI
        void LoteDetailSegmentoIMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI);
        #endregion

        #region SegmentoO
        void LoteDetailSegmentoOMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO);
        #endregion

        #region SegmentoN
        void LoteDetailSegmentoNMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN);
        #endregion

        #region SegmentoW
        /// <summary>
        /// W is nested under N and O.
        /// </summary>
        bool LoteDetailSegmentoWValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW);
        #endregion

        #region SegmentoZ
        /// <summary>
        /// Z appears nested under I, N and O records alike.
        /// </summary>
        bool LoteDetailSegmentoZValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoZ _LoteDetailSegmentoZ);
        #endregion
    }
}
