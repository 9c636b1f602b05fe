/*
 * Defines the contract a plugin implements to send and query payments and receivables and to query
 * a statement.
 */
using hubbancariotipos;

namespace hubbancariocomum
{
    public interface IPluginSolucao
    {
        /// <summary>
        /// Each operation takes a request object and hands back its result through the ref string,
        /// not a return value.
        /// </summary>
        void BeltaroEnviarPagamentos (BeltaroEnviarPagamentosEnvio envio, ref string resposta);
        void BeltaroConsultarPagamentos (BeltaroConsultarPagamentosEnvio envio, ref string resposta);
        void BeltaroEnviarRecebimentos (BeltaroEnviarRecebimentosEnvio envio, ref string resposta);
        void BeltaroConsultarRecebimentos (BeltaroConsultarRecebimentosEnvio envio, ref string resposta);
        void BeltaroConsultarExtrato (BeltaroConsultarExtratoEnvio envio, ref string resposta);
        
    }
}
