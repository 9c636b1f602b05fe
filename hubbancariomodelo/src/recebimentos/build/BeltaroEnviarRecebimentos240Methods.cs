/*
 * Declares operations that handle 240-layout collection records for sending, each taking the
 * envio, the current titulo and one record. Void methods cover the archive header, the lot header
 * and segment P. The nine bool Validar methods cover Q, R, S, Y and the Y-01, Y-03, Y-04, Y-52 and
 * Y-53 variants. LoteDetailSegmentoP exposes each of these as a nested property, which makes P the
 * parent of every validated record.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;

namespace hubbancariomodelo.recebimentos.build
{
    public interface BeltaroEnviarRecebimentos240Methods
    {
        #region HeaderArchive
        /// <summary>
        /// These two header methods drop the Montagem suffix used by the segment P method.
        /// </summary>
        void HeaderArchive(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderArchive _HeaderArchive);
        #endregion

        #region HeaderLote
        void HeaderLote(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderLote _HeaderLote);
        #endregion

        #region SegmentoP
        /// <summary>
        /// P is the only detail segment assembled here, and each of its nested record types has a
        /// Validar method below.
        /// </summary>
        void LoteDetailSegmentoPMontagem(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoP _LoteDetailSegmentoP);
        #endregion

        #region SegmentoQ
        bool LoteDetailSegmentoQValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoQ _LoteDetailSegmentoQ);
        #endregion

        #region SegmentoR
        bool LoteDetailSegmentoRValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoR _LoteDetailSegmentoR);
        #endregion

        #region SegmentoS
        /// <summary>
        /// LoteDetailSegmentoS holds its print data as object, so a validator sees it untyped.
        /// </summary>
        bool LoteDetailSegmentoSValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoS _LoteDetailSegmentoS);
        #endregion

        #region SegmentoY
        bool LoteDetailSegmentoYValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY _LoteDetailSegmentoY);
        #endregion

        #region SegmentoY-01
        /// <summary>
        /// Each Y variant gets its own method and interface, though all of them expose the same two
        /// string fields.
        /// </summary>
        bool LoteDetailSegmentoY01Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY01 _LoteDetailSegmentoY01);
        #endregion

        #region SegmentoY-03
        bool LoteDetailSegmentoY03Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY03 _LoteDetailSegmentoY03);
        #endregion

        #region SegmentoY-04
        bool LoteDetailSegmentoY04Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY04 _LoteDetailSegmentoY04);
        #endregion

        #region SegmentoY-52
        bool LoteDetailSegmentoY52Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY52 _LoteDetailSegmentoY52);
        #endregion

        #region SegmentoY-53
        bool LoteDetailSegmentoY53Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY53 _LoteDetailSegmentoY53);
        #endregion
    }
}
