using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;

namespace hubbancario
{
    /// <summary>
    /// Plugin entry point; each receivables call builds its own worker.
    /// </summary>
    public class hubbancario_caixa : IPluginSolucao
    {
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {

        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {

        }

        /// <summary>
        /// A new instance is created per request, so no builder state carries over between calls.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            global::hubbancario_caixa.BeltaroEnviarRecebimentosImpl _retorno = new global::hubbancario_caixa.BeltaroEnviarRecebimentosImpl();
            _retorno.BeltaroEnviarRecebimentos(envio, ref resposta);
        }
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            global::hubbancario_caixa.BeltaroConsultarRecebimentosImpl _retorno = new global::hubbancario_caixa.BeltaroConsultarRecebimentosImpl();
            _retorno.BeltaroConsultarRecebimentos(envio, ref resposta);
        }

        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref string resposta)
        {

        }
    }
}
