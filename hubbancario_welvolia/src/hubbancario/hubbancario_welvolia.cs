/*
 * Exposes the plugin operations for sending and querying payments and receivables and for querying
 * statements. Each operation writes a versioned log line, builds a fresh implementation object and
 * passes the request and the caller's response reference straight through. Two operations choose
 * between implementations by the request's Layout string. Any value that doesn't match, null
 * included, takes the default branch. The version constant is the only field, so calls share no
 * state, and the wrapper never reads or changes the response itself.
 */
using System;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancario
{
    /// <summary>
    /// Plugin entry point for bank 237. Each operation logs and then delegates to a new
    /// implementation object, so nothing is shared between calls.
    /// </summary>
    public class hubbancario_welvolia : IPluginSolucao
    {
        /// <summary>
        /// Appended to each operation's log line. It is the only value all operations share.
        /// </summary>
        private const String VERSAO = "v1 - 237";

        /* -------------------------------------------------------------------------- */
        /* ---------------------------ENVIAR PAGAMENTOS CNAB------------------------- */
        /* -------------------------------------------------------------------------- */

        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroEnviarPagamentos hubbancario_welvolia - " + VERSAO);

            // A new instance per call keeps instance state from carrying over between requests.
            // Because resposta is passed by ref, whatever the implementation assigns reaches the
            // caller's variable.
            BeltaroEnviarPagamentosImpl _BeltaroEnviarPagamentosImpl = new BeltaroEnviarPagamentosImpl();
            _BeltaroEnviarPagamentosImpl.BeltaroEnviarPagamentos(envio, ref resposta);
        }

        /* ---------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR PAGAMENTOS CNAB------------------------ */
        /* ---------------------------------------------------------------------------- */

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarPagamentos hubbancario_welvolia - " + VERSAO);

            BeltaroConsultarPagamentosImpl _BeltaroConsultarPagamentosImpl = new BeltaroConsultarPagamentosImpl();
            _BeltaroConsultarPagamentosImpl.BeltaroConsultarPagamentos(envio, ref resposta);
        }

        /* ---------------------------------------------------------------------------- */
        /* ---------------------------ENVIAR RECEBIMENTOS CNAB------------------------- */
        /* ---------------------------------------------------------------------------- */

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroEnviarRecebimentos hubbancario_welvolia - " + VERSAO);

            // Same pattern as the payment operations: log, then delegate to a freshly created
            // receivables sender.
            BeltaroEnviarRecebimentosImpl _BeltaroEnviarRecebimentosImpl = new BeltaroEnviarRecebimentosImpl();
            _BeltaroEnviarRecebimentosImpl.BeltaroEnviarRecebimentos(envio, ref resposta);
        }

        /* ----------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR RECEBIMENTOS CNAB----------------------- */
        /* ----------------------------------------------------------------------------- */

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarRecebimentos hubbancario_welvolia - " + VERSAO);

            // Only "4" picks the online answer (a JSON title); everything else reads the CNAB400
            // return.
            if (envio.Layout == "4")//layout online
            {
                // String == compares by value and yields false for a null Layout, so a missing
                // layout takes the CNAB400 branch instead of throwing.
                BeltaroConsultarRecebimentosImplOnline _BeltaroConsultarRecebimentosImplOnline = new BeltaroConsultarRecebimentosImplOnline();
                _BeltaroConsultarRecebimentosImplOnline.BeltaroConsultarRecebimentos(envio, ref resposta);
            }
            else
            {
                BeltaroConsultarRecebimentosImpl _BeltaroConsultarRecebimentosImpl = new BeltaroConsultarRecebimentosImpl();
                _BeltaroConsultarRecebimentosImpl.BeltaroConsultarRecebimentos(envio, ref resposta);
            }
        }

        /* ----------------------------------------------------------------------------- */
        /* ---------------------------CONSULTAR EXTRATO CNAB---------------------------- */
        /* ----------------------------------------------------------------------------- */

        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarExtrato hubbancario_welvolia - " + VERSAO);

            // "0" marks the CNAB240 statement; everything else reads the 200-position Multpag
            // statement.
            if (envio.Layout == "0")//CNAB 240
            {
                // Same routing rule: only the exact string "0" selects the 240 statement, so
                // values such as " 0" or null go to the 200-position reader.
                BeltaroConsultarExtratoImpl240 _BeltaroConsultarExtratoImpl240 = new BeltaroConsultarExtratoImpl240();
                _BeltaroConsultarExtratoImpl240.BeltaroConsultarExtrato240(envio, ref resposta);
            }
            else
            {
                // The two statement implementations expose differently named entry points
                // (suffixes 240 and 200), so each branch calls its own method.
                BeltaroConsultarExtratoImpl200 _BeltaroConsultarExtratoImpl200 = new BeltaroConsultarExtratoImpl200();
                _BeltaroConsultarExtratoImpl200.BeltaroConsultarExtrato200(envio, ref resposta);
            }
        }
    }
}
