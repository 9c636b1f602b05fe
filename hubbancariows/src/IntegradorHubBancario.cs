/*
 * Exposes five SOAP web methods that share one shape. Under a process-wide lock, each points the
 * current directory at this assembly's folder, opens the log, records the request, hands non-blank
 * XML to the matching Impl class, and turns any exception into a reply built by
 * Rotinas.RetornaExcecao. The Impl classes may overwrite the instance fields CNPJ_Cliente and
 * vertical through ref arguments. Those values, with erro, are then passed to EnvioRegistra before
 * the response is logged and the log closed, and the reply string is returned after the lock is
 * released.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancariows
{
    /// <summary>
    /// Descrição resumida de BeltaroWS
    /// </summary>
    [WebService]
    public class IntegradorHubBancario : System.Web.Services.WebService
    {
        /// <summary>
        /// Version label written to each request log and sent to EnvioRegistra.
        /// </summary>
        private const string VERSAO = " v3.2 11/11/2021";
        /// <summary>
        /// Static, so every request on every instance waits on the same lock. The current directory
        /// is process-wide and Log is used through static calls, so a second request would
        /// otherwise change them mid-call.
        /// </summary>
        private static readonly Object objLock = new Object();
        /// <summary>
        /// Passed by ref to each Impl. The query handlers select the plugin with it and may replace
        /// it from the response, while the send handlers replace it from the request first;
        /// EnvioRegistra receives the final value.
        /// </summary>
        private string CNPJ_Cliente = "";

        /// <summary>
        /// Sent to EnvioRegistra as is unless an Impl finds a Dominio to replace it.
        /// </summary>
        private string vertical = "Automotivo";
        /// <summary>
        /// Only BeltaroEnviarPagamentos assigns this, with the exception text or the missing-XML
        /// message; the other methods pass its current value to EnvioRegistra.
        /// </summary>
        private string erro = "";

        public IntegradorHubBancario()
        {
        }
        [WebMethod]
        public string BeltaroEnviarPagamentos(string envio)
        {
            string retorno = "Metodo nao implementado";
            lock (objLock)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string localPath = Path.GetDirectoryName(uri.LocalPath);
                // Relative paths used later, such as .\hubbancario_ plus the plugin name in the
                // Impl classes, resolve against this folder.
                Directory.SetCurrentDirectory(localPath);
              
                hubbancariocomum.Log.Open();
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO " + VERSAO + " BeltaroEnviarPagamentos ENVIO\r\n" + envio);
                // Null, empty or whitespace-only input skips the Impl and yields an error reply.
                if (envio != null && !envio.Trim().Equals(""))
                {
                    try
                    {

                        BeltaroEnviarPagamentosImpl impl = new BeltaroEnviarPagamentosImpl();
                        // The ref fields may already be updated when executa throws later, since
                        // the request values are copied before plugin loading.
                        retorno = impl.executa(envio, ref CNPJ_Cliente, ref vertical);
                    }
                    catch (Exception ex)
                    {
                        erro = ex.ToString();
                        // Any exception from parsing, validation, plugin loading or the plugin
                        // itself becomes the reply built by RetornaExcecao, and the full exception
                        // text is logged.
                        retorno = Rotinas.RetornaExcecao("BeltaroEnviarPagamentos", erro);
                        hubbancariocomum.Log.WriteLine(erro);
                    }
                }
                else
                {
                    erro = "O XML não foi enviado!";
                    retorno = Rotinas.RetornaExcecao("BeltaroEnviarPagamentos", erro);
                    hubbancariocomum.Log.WriteLine(erro);
                }
                // Constructed only for its side effect of registering the call. It runs on success
                // and failure alike, still inside the lock.
                EnvioRegistra envR = new EnvioRegistra(CNPJ_Cliente,vertical,"BeltaroEnviarPagamentos",VERSAO,erro);
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO BeltaroEnviarPagamentos RESPOSTA\r\n" + retorno);
                // Closed last, after the response is logged, so each request's log opens and
                // closes within one lock.
                hubbancariocomum.Log.Close();
            }
            return retorno;

        }
        [WebMethod]
        public string BeltaroConsultarPagamentos(string envio)
        {
            string retorno = "Metodo nao implementado";
            lock (objLock)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string localPath = Path.GetDirectoryName(uri.LocalPath);
                Directory.SetCurrentDirectory(localPath);
                hubbancariocomum.Log.Open();
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO " + VERSAO + " BeltaroConsultarPagamentos ENVIO\r\n" + envio);
                // Same blank check as in BeltaroEnviarPagamentos, written with Length.
                if (envio != null && envio.Trim().Length > 0)
                {
                    try
                    {
                        BeltaroConsultarPagamentosImpl impl = new BeltaroConsultarPagamentosImpl();
                        // The query Impl selects the plugin with the CNPJ_Cliente this instance
                        // holds, then may replace it from the response.
                        retorno = impl.executa(envio, ref CNPJ_Cliente, ref vertical);
                    }
                    catch (Exception ex)
                    {
                        retorno = Rotinas.RetornaExcecao("BeltaroConsultarPagamentos", ex.ToString());
                        hubbancariocomum.Log.WriteLine(ex.ToString());
                    }
                }
                else 
                {
                    retorno = Rotinas.RetornaExcecao("BeltaroConsultarPagamentos", "O XML não foi enviado!");
                    hubbancariocomum.Log.WriteLine("O XML não foi enviado!");
                }
                // erro is not set in this method, so EnvioRegistra gets the field's current value.
                EnvioRegistra envR = new EnvioRegistra(CNPJ_Cliente, vertical, "BeltaroConsultarPagamentos",VERSAO,erro);
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO BeltaroConsultarPagamentos RESPOSTA\r\n" + retorno);
                hubbancariocomum.Log.Close();
            }
            return retorno;
        }
        [WebMethod]
        public string BeltaroEnviarRecebimentos(string envio)
        {
            string retorno = "Metodo nao implementado";
            lock (objLock)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string localPath = Path.GetDirectoryName(uri.LocalPath);
                Directory.SetCurrentDirectory(localPath);
                hubbancariocomum.Log.Open();
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO " + VERSAO + " BeltaroEnviarRecebimentos ENVIO\r\n" + envio);

                if (envio != null && envio.Trim().Length > 0)
                {
                    try
                    {
                        BeltaroEnviarRecebimentosImpl impl = new BeltaroEnviarRecebimentosImpl();
                        // This Impl fills CNPJ_Cliente and vertical from the request's Cedente and
                        // Dominio before selecting a plugin.
                        retorno = impl.executa(envio, ref CNPJ_Cliente, ref vertical);
                    }
                    catch (Exception ex)
                    {
                        retorno = Rotinas.RetornaExcecao("BeltaroEnviarRecebimentos", ex.ToString());
                        hubbancariocomum.Log.WriteLine(ex.ToString());
                    }
                }
                else
                {
                    retorno = Rotinas.RetornaExcecao("BeltaroEnviarRecebimentos", "O XML não foi enviado!");
                    hubbancariocomum.Log.WriteLine("O XML não foi enviado!");
                }
                EnvioRegistra envR = new EnvioRegistra(CNPJ_Cliente, vertical, "BeltaroEnviarRecebimentos",VERSAO,erro);
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO BeltaroEnviarRecebimentos RESPOSTA\r\n" + retorno);
                hubbancariocomum.Log.Close();
            }
            return retorno;
        }

        [WebMethod]
        public string BeltaroConsultarRecebimentos(string envio)
        {
            string retorno = "Metodo nao implementado";
            lock (objLock)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string localPath = Path.GetDirectoryName(uri.LocalPath);
                Directory.SetCurrentDirectory(localPath);
                hubbancariocomum.Log.Open();
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO " + VERSAO + " BeltaroConsultarRecebimentos ENVIO\r\n" + envio);
                if (envio != null && envio.Trim().Length > 0)
                {
                    try
                    {

                        BeltaroConsultarRecebimentosImpl impl = new BeltaroConsultarRecebimentosImpl();
                        // CNPJ_Cliente and vertical may be replaced from the plugin's response
                        // after plugin selection has used the incoming value.
                        retorno = impl.executa(envio, ref CNPJ_Cliente, ref vertical);
                    }
                    catch (Exception ex)
                    {
                        retorno = Rotinas.RetornaExcecao("BeltaroConsultarRecebimentos", ex.ToString());
                        hubbancariocomum.Log.WriteLine(ex.ToString());
                    }
                }
                else
                {
                    retorno = Rotinas.RetornaExcecao("BeltaroConsultarRecebimentos", "O XML não foi enviado!");
                    hubbancariocomum.Log.WriteLine("O XML não foi enviado!");
                }
                EnvioRegistra envR = new EnvioRegistra(CNPJ_Cliente, vertical, "BeltaroConsultarRecebimentos",VERSAO,erro);
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO BeltaroConsultarRecebimentos RESPOSTA\r\n" + retorno);
                hubbancariocomum.Log.Close();
            }
            return retorno;
        }

        [WebMethod]
        public string BeltaroConsultarExtrato(string envio)
        {
            string retorno = "Metodo nao implementado";
            lock (objLock)
            {
                Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string localPath = Path.GetDirectoryName(uri.LocalPath);
                Directory.SetCurrentDirectory(localPath);
                hubbancariocomum.Log.Open();
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO " + VERSAO + " BeltaroConsultarExtrato ENVIO\r\n" + envio);
                if (envio != null && envio.Trim().Length > 0)
                {
                    try
                    {
                        BeltaroConsultarExtratoImpl impl = new BeltaroConsultarExtratoImpl();
                        // As with the other query methods, the response's Empresa data may
                        // overwrite CNPJ_Cliente and vertical.
                        retorno = impl.executa(envio, ref CNPJ_Cliente, ref vertical);
                    }
                    catch (Exception ex)
                    {
                        retorno = Rotinas.RetornaExcecao("BeltaroConsultarExtrato", ex.ToString());
                        hubbancariocomum.Log.WriteLine(ex.ToString());
                    }
                }
                else
                {
                    retorno = Rotinas.RetornaExcecao("BeltaroConsultarExtrato", "O XML não foi enviado!");
                    hubbancariocomum.Log.WriteLine("O XML não foi enviado!");
                }
                // Registered under the process name BeltaroConsultarExtrato even when the reply is
                // an error.
                EnvioRegistra envR = new EnvioRegistra(CNPJ_Cliente, vertical, "BeltaroConsultarExtrato", VERSAO, erro);
                hubbancariocomum.Log.WriteLine("INTEGRADOR_HUBBANCARIO BeltaroConsultarExtrato RESPOSTA\r\n" + retorno);
                hubbancariocomum.Log.Close();
            }

            return retorno;
        }

    }
}
