/*
 * Exposes this bank's payment operations through IPluginSolucao by handing each payment request to
 * a new implementation object from the 240-layout namespace, so results reach the caller only
 * through the ref response string.
 */
using hubbancariocomum;
using hubbancariotipos;
using hubbancario_santander.build._240;

namespace hubbancario
{
    public class hubbancario_santander : IPluginSolucao
    {       
        #region IPluginSolucao Members

        /// <summary>
        /// A fresh implementation is created on every call, so this class keeps no state between
        /// requests; whatever the implementation assigns to resposta is what the caller sees.
        /// </summary>
        public void BeltaroEnviarPagamentos(hubbancariotipos.BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            /* Padrão 240*/
            BeltaroEnviarPagamentosImpl implementacao = new BeltaroEnviarPagamentosImpl();
            implementacao.BeltaroEnviarPagamentos(envio, ref resposta);
            /* Padrão 240*/
        }

        public void BeltaroConsultarPagamentos(hubbancariotipos.BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            BeltaroConsultarPagamentosImpl implementacao = new BeltaroConsultarPagamentosImpl();
            implementacao.BeltaroConsultarPagamentos(envio, ref resposta);
        }

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {

        }

        public void BeltaroConsultarRecebimentos(hubbancariotipos.BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
        }

        public void BeltaroConsultarExtrato(hubbancariotipos.BeltaroConsultarExtratoEnvio envio, ref string resposta)
        {
        }

        #endregion

    }
}
