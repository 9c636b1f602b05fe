/*
 * Acts as this bank's plugin behind IPluginSolucao. Every entry point logs its operation name with
 * the VERSAO label. Only the two receivables operations do further work: each hands the request
 * and the ref response to a new per-operation class, which fills the response in. The payment and
 * statement operations leave resposta as the caller passed it.
 */
using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;

namespace hubbancario
{
    public class hubbancario_bnb : IPluginSolucao
    {
        private const string VERSAO = "v2 - 21/10/2020";

        public void BeltaroEnviarPagamentos( BeltaroEnviarPagamentosEnvio envio , ref string resposta )
        {
            Log.WriteLine("BeltaroEnviarPagamentos hubbancario_bnb - " + VERSAO);
        }

        public void BeltaroConsultarPagamentos( BeltaroConsultarPagamentosEnvio envio , ref string resposta )
        {
            Log.WriteLine("BeltaroConsultarPagamentos hubbancario_bnb - " + VERSAO);
        }

        public void BeltaroEnviarRecebimentos( BeltaroEnviarRecebimentosEnvio envio , ref string resposta )
        {
            Log.WriteLine("BeltaroEnviarRecebimentos hubbancario_bnb - " + VERSAO);
            // A new instance is made per call, so nothing carries over between requests.
            BeltaroEnviarRecebimentos_bnb pacote = new BeltaroEnviarRecebimentos_bnb();
            pacote.BeltaroEnviarRecebimentos( envio , ref resposta );
        }

        public void BeltaroConsultarRecebimentos( BeltaroConsultarRecebimentosEnvio envio , ref string resposta )
        {
            Log.WriteLine("BeltaroConsultarRecebimentos hubbancario_bnb - " + VERSAO);
            BeltaroConsultarRecebimentos_bnb pacote = new BeltaroConsultarRecebimentos_bnb();
            pacote.BeltaroConsultarRecebimentos( envio , ref resposta );
        }

        public void BeltaroConsultarExtrato( BeltaroConsultarExtratoEnvio envio , ref string resposta )
        {
        }
    }
}
