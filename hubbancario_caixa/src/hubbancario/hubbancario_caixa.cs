/*
 * Serves as a bank plugin through IPluginSolucao. It routes receivables sending and querying by a
 * layout code to either a CNAB 400 implementation or a default one, each created fresh per call.
 * The payment and statement methods have empty bodies.
 */
using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;

namespace hubbancario
{
    public class hubbancario_caixa : IPluginSolucao
    {
        /// <summary>
        /// Empty body: resposta keeps whatever value the caller passed in.
        /// </summary>
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {

        }

        /// <summary>
        /// Empty body: resposta is returned unchanged.
        /// </summary>
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {

        }

        /// <summary>
        /// A new instance is created per request, so no builder state carries over between calls.
        /// LayoutArquivo "1" selects the CNAB 400 remittance; any other value gets CNAB 240.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            if (envio.LayoutArquivo == "1")//layout CNAB 400
            {
                global::hubbancario_caixa.Build.BeltaroEnviarRecebimentosImpl400 _retorno400 = new global::hubbancario_caixa.Build.BeltaroEnviarRecebimentosImpl400();
                _retorno400.BeltaroEnviarRecebimentos(envio, ref resposta);
                return;
            }
            global::hubbancario_caixa.BeltaroEnviarRecebimentosImpl _retorno = new global::hubbancario_caixa.BeltaroEnviarRecebimentosImpl();
            _retorno.BeltaroEnviarRecebimentos(envio, ref resposta);
        }
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            // Querying reads envio.Layout instead of LayoutArquivo; "1" selects the CNAB 400 query
            // and any other value, including null, goes to the default implementation.
            if (envio.Layout == "1")//layout CNAB 400
            {
                global::hubbancario_caixa.Build.BeltaroConsultarRecebimentosImpl400 _retorno400 = new global::hubbancario_caixa.Build.BeltaroConsultarRecebimentosImpl400();
                _retorno400.BeltaroConsultarRecebimentos(envio, ref resposta);
                return;
            }
            global::hubbancario_caixa.BeltaroConsultarRecebimentosImpl _retorno = new global::hubbancario_caixa.BeltaroConsultarRecebimentosImpl();
            _retorno.BeltaroConsultarRecebimentos(envio, ref resposta);
        }

        /// <summary>
        /// Empty body, so no statement is produced and resposta is left as passed.
        /// </summary>
        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref string resposta)
        {

        }
    }
}
