using System;
using hubbancariotipos;

namespace hubbancario
{
	/// <summary>
	/// Classe Plug-In para envio de recebimentos no layout 240
	/// </summary>
	public class hubbancario_obmelin : hubbancariocomum.IPluginSolucao
    {
		/// <summary>
		/// The version text is written to the log only, to identify which plug-in build ran.
		/// </summary>
		private const string VERSAO = "v3 27/08/2021";

        /// <summary>
        /// Envio de pagamentos
        /// </summary>
        public void BeltaroEnviarPagamentos(hubbancariotipos.BeltaroEnviarPagamentosEnvio envio, ref String resposta)
        {
        }

        /// <summary>
        /// Consulta pagamentos
        /// </summary>
        public void BeltaroConsultarPagamentos(hubbancariotipos.BeltaroConsultarPagamentosEnvio envio, ref String resposta)
        {
        }

        /// <summary>
        /// Envio de recebimentos
        /// </summary>
        public void BeltaroEnviarRecebimentos(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio, ref String resposta)
        {
			hubbancariocomum.Log.WriteLine("BeltaroEnviarRecebimentos hubbancario_obmelin - "+ VERSAO );
			// A new instance is created per call, so the builder callbacks share no state between
			// requests.
			global::hubbancario_obmelin.BeltaroEnviarRecebimentosImpl recebimentos = new global::hubbancario_obmelin.BeltaroEnviarRecebimentosImpl();

            recebimentos.BeltaroEnviarRecebimentos(envio, ref resposta);
        }

        /// <summary>
        /// Consulta recebimentos
        /// </summary>
        public void BeltaroConsultarRecebimentos(hubbancariotipos.BeltaroConsultarRecebimentosEnvio envio, ref String resposta)
        {
        }

        /// <summary>
        /// Consulta extrato
        /// </summary>
        public void BeltaroConsultarExtrato(hubbancariotipos.BeltaroConsultarExtratoEnvio envio, ref String resposta)
        {
        }
    }
}
