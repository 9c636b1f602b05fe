/*
 * Routes this bank's receivable requests to one worker class per operation. Sending and querying
 * receivables each create a fresh worker and pass the request and the caller's ref response string
 * straight through, so whatever the worker writes becomes the caller's reply.
 */
using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;

namespace hubbancario
{
    public class hubbancario_sofisa : IPluginSolucao
    {
		public void BeltaroEnviarPagamentos(hubbancariotipos.BeltaroEnviarPagamentosEnvio envio, ref string resposta)
		{

		}
		public void BeltaroConsultarPagamentos(hubbancariotipos.BeltaroConsultarPagamentosEnvio envio, ref string resposta)
		{

		}
		public void BeltaroEnviarRecebimentos(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
		{

            // A new worker is built on each call, so nothing carries over between requests through
            // this object.
            BeltaroEnviarRecebimentos_sofisa beltaroEnviarRecebimentos_Sofisa = new BeltaroEnviarRecebimentos_sofisa();

            beltaroEnviarRecebimentos_Sofisa.BeltaroEnviarRecebimentos(envio, ref resposta);
		}

		public void BeltaroConsultarRecebimentos(hubbancariotipos.BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
		{
            BeltaroConsultarRecebimentos_sofisa beltaroConsultarRecebimentos_sofisa = new BeltaroConsultarRecebimentos_sofisa();

            beltaroConsultarRecebimentos_sofisa.BeltaroConsultarRecebimentos(envio, ref resposta);
		}

		public void BeltaroConsultarExtrato(hubbancariotipos.BeltaroConsultarExtratoEnvio envio, ref string resposta)
		{

		}

	}

}
