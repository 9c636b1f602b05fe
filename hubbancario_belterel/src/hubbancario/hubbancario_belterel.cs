/*
 * Plugin entry points. Each payment send or query call creates a new implementation object and
 * forwards envio and the ref resposta to it. The receipt, receipt-query and statement operations
 * do nothing.
 */
using hubbancario_belterel.build._240;
using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;

namespace hubbancario
{
    public class hubbancario_belterel : IPluginSolucao
    {
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            BeltaroEnviarPagamentosImpl beltaroEnviarPagamentosImpl = new BeltaroEnviarPagamentosImpl();
            beltaroEnviarPagamentosImpl.BeltaroEnviarPagamentos(envio, ref resposta);
        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            // A new instance per query keeps ListOcorrencia from carrying codes over from an
            // earlier request.
            BeltaroConsultarPagamentosImpl beltaroConsultarPagamentosImpl = new BeltaroConsultarPagamentosImpl();
            beltaroConsultarPagamentosImpl.BeltaroConsultarPagamentos(envio, ref resposta);
        }

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
        }

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
        }

        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref string resposta)
        {
        }
    }
}
