/*
 * Serves as the Itau plugin's entry point for IPluginSolucao operations: each operation logs its
 * name with VERSAO, then passes the request and the ref resposta to a newly created implementation
 * object. The receiving send and query operations choose their implementation by layout code: "4"
 * goes to the online variant, and "1" or any other value, null included, goes to the one in the
 * hubbancario_itau namespace. The extract query only logs and leaves resposta untouched. No state
 * is held between calls, since each call builds its own implementation object.
 */
using System;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancario
{
    public class hubbancario_itau : IPluginSolucao
    {
        /// <summary>
        /// Used only in the log lines below, to tag which build of the plugin handled a call.
        /// </summary>
        private const String VERSAO = "v2 02/12/2020";

        /* -------------------------------------------------------------------------- */
        /* ---------------------------ENVIAR PAGAMENTOS CNAB---------------------------- */
        /* -------------------------------------------------------------------------- */

        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroEnviarPagamentos hubbancario_itau - " + VERSAO);

            // A new instance for every request, so nothing carries over from one payment file to
            // the next.
            BeltaroEnviarPagamentosImpl _BeltaroEnviarPagamentosImplItau = new BeltaroEnviarPagamentosImpl();
            _BeltaroEnviarPagamentosImplItau.BeltaroEnviarPagamentos(envio, ref resposta);

        }

        /* ---------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR PAGAMENTOS CNAB------------------------ */
        /* ---------------------------------------------------------------------------- */

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarPagamentos hubbancario_itau - " + VERSAO);

            BeltaroConsultarPagamentosImpl _BeltaroConsultarPagamentosImplItau = new BeltaroConsultarPagamentosImpl();
            _BeltaroConsultarPagamentosImplItau.BeltaroConsultarPagamentos(envio, ref resposta);
        }
                            
        /* ---------------------------------------------------------------------------- */
        /* ---------------------------ENVIAR RECEBIMENTOS CNAB------------------------ */
        /* ---------------------------------------------------------------------------- */
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroEnviarRecebimentos hubbancario_itau - " + VERSAO);

            // The "1" branch and the fallback create the same implementation, so in practice only
            // "4" changes the path; a null LayoutArquivo compares false and falls through to the
            // fallback.
            if (envio.LayoutArquivo == "1")//layout antigo
            {
                // The global:: prefix is needed because, inside this class, the bare name
                // hubbancario_itau resolves to the class itself rather than to the namespace of
                // the same name.
                global::hubbancario_itau.BeltaroEnviarRecebimentosImpl _BeltaroEnviarRecebimentosImpl = new global::hubbancario_itau.BeltaroEnviarRecebimentosImpl();
                _BeltaroEnviarRecebimentosImpl.BeltaroEnviarRecebimentos(envio, ref resposta);
            }
            else if (envio.LayoutArquivo == "4")//layout online
            {
                BeltaroEnviarRecebimentosImplOnline _BeltaroEnviarRecebimentosImplOnline = new BeltaroEnviarRecebimentosImplOnline();
                _BeltaroEnviarRecebimentosImplOnline.BeltaroEnviarRecebimentos(envio, ref resposta);
            }
            else
            {
                global::hubbancario_itau.BeltaroEnviarRecebimentosImpl _BeltaroEnviarRecebimentosImpl = new global::hubbancario_itau.BeltaroEnviarRecebimentosImpl();
                _BeltaroEnviarRecebimentosImpl.BeltaroEnviarRecebimentos(envio, ref resposta);
            }

            return;
            
        }

        /* ----------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR RECEBIMENTOS CNAB------------------------ */
        /* ----------------------------------------------------------------------------- */

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarRecebimentos hubbancario_itau - " + VERSAO);

                                               
            // This request type exposes its layout code as Layout rather than LayoutArquivo, but
            // the routing is the same: "4" goes online, everything else goes to the older
            // implementation.
            if (envio.Layout == "1")//layout antigo
            {
                global::hubbancario_itau.BeltaroConsultarRecebimentosImpl _BeltaroConsultarRecebimentosImpl = new global::hubbancario_itau.BeltaroConsultarRecebimentosImpl();
                _BeltaroConsultarRecebimentosImpl.BeltaroConsultarRecebimentos(envio, ref resposta);
            }
            else if (envio.Layout == "4")//layout online
            {
                BeltaroConsultarRecebimentosImplOnline _BeltaroConsultarRecebimentosImplOnline = new BeltaroConsultarRecebimentosImplOnline();
                _BeltaroConsultarRecebimentosImplOnline.BeltaroConsultarRecebimentos(envio, ref resposta);
            }
            else
            {
                global::hubbancario_itau.BeltaroConsultarRecebimentosImpl _BeltaroConsultarRecebimentosImpl = new global::hubbancario_itau.BeltaroConsultarRecebimentosImpl();
                _BeltaroConsultarRecebimentosImpl.BeltaroConsultarRecebimentos(envio, ref resposta);
            }

            return;

        }

        /* ----------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR EXTRATO CNAB----------------------------- */
        /* ----------------------------------------------------------------------------- */
        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref String resposta)
        {
            // Only logs the call; resposta is returned exactly as the caller passed it.
            Log.WriteLine("BeltaroConsultarExtrato hubbancario_itau - " + VERSAO);
        }

    }
}
