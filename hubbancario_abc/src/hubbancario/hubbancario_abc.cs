/*
 * Exposes the bank's operations through the plugin interface, and only the two receipt operations
 * do any work. Each of those writes its operation name and the version string to the log. It then
 * passes the request and the by-reference response string to a newly created implementation
 * object, which fills in the response.
 */
using System;
using hubbancariocomum;
using hubbancariotipos;
using hubbancarioframework;
using hubbancario_abc;
using hubbancario_abc.modelo.recebimentos._240;

namespace hubbancario
{
    public class hubbancario_abc : IPluginSolucao
    {
        /// <summary>
        /// Appended to every log line these methods write.
        /// </summary>
        private const String VERSAO = "v4 - 11/11/2021";

        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref String resposta)
        {
        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref String resposta)
        {

        }

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroEnviarRecebimentos hubbancario_abc - " + VERSAO);
            new BeltaroEnviarRecebimentosImpl().BeltaroEnviarRecebimentos(envio, ref resposta);
        }

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref String resposta)
        {
            Log.WriteLine("BeltaroConsultarRecebimentos hubbancario_abc - " + VERSAO);
            new BeltaroConsultarRecebimentosImpl().BeltaroConsultarRecebimentos(envio, ref resposta);
        }

        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref String resposta)
        {
        }
    }
}
