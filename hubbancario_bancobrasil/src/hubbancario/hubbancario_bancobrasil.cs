/*
 * Plugin entry point for this bank, implementing IPluginSolucao. Each operation creates a fresh
 * implementation object and forwards the request and the ref response string to it, so no state is
 * shared between calls. The extract query does nothing, and resposta keeps whatever the caller
 * passed.
 */
using hubbancariobuild;
using hubbancariocomum;
using hubbancariotipos;
using modelo = hubbancario_bancobrasil.modelo;

namespace hubbancario {
    public class hubbancario_bancobrasil : IPluginSolucao {

        //Pagamentos CNAB240
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta) {
            BeltaroEnviarPagamentosImpl enviarPagamentosImpl = new BeltaroEnviarPagamentosImpl();
            enviarPagamentosImpl.BeltaroEnviarPagamentos(envio, ref resposta);
        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta) {
            // A new instance per call matters here: BeltaroConsultarPagamentosImpl accumulates
            // header occurrences in a field that is never cleared.
            BeltaroConsultarPagamentosImpl consultarImpl = new BeltaroConsultarPagamentosImpl();
            consultarImpl.BeltaroConsultarPagamentos(envio, ref resposta);
        }
        
        //Recebimentos CNAB400
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta) {
            BeltaroEnviarRecebimentosImpl enviarRecebimentosImpl = new BeltaroEnviarRecebimentosImpl();
            enviarRecebimentosImpl.BeltaroEnviarRecebimentos(envio, ref resposta);
        }

        /// <summary>
        /// Like the three operations above, this one delegates to its implementation class in this
        /// project (BeltaroConsultarRecebimentosImpl); only ConsultarExtrato has none.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta) {
            BeltaroConsultarRecebimentosImpl consultarRecebimentosImpl = new BeltaroConsultarRecebimentosImpl();
            consultarRecebimentosImpl.BeltaroConsultarRecebimentos(envio, ref resposta);
        }

        //Extrato
        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref string resposta) {

        }
    }
}
