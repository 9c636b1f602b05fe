/*
 * Runs a payments query. The request XML is parsed, passed to the schema validator and
 * deserialized into BeltaroConsultarPagamentosEnvio, whose NumeroBanco, with the CNPJ the caller
 * passed in, picks a plugin assembly through Rotinas.SelecionaPlugin. The plugin's
 * BeltaroConsultarPagamentos method produces the response text, which is parsed as
 * BeltaroConsultarPagamentosResposta so the company registration and domain can flow back through
 * the ref arguments. That text is returned unchanged, even when the second parse fails.
 */
using System;
using System.Web;
using System.Reflection;
using hubbancariocomum;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;
using hubbancariotipos;

namespace hubbancariows
{
    public class BeltaroConsultarPagamentosImpl
    {
        public string executa(string envio, ref string CNPJ_Cliente, ref string vertical)
        {
            string retorno = "HubBancario nao encontrado";
            XmlDocument envioXML = new XmlDocument();
            // With a null resolver, external DTDs or entities in the request are not fetched while
            // loading.
            envioXML.XmlResolver = null;

            envioXML.LoadXml(envio);
            hubbancariocomum.Log.WriteLine("Validando o XML...");
            ValidadorXml.ValidaXML("", "BeltaroConsultarPagamentosEnvio.xsd", envioXML);
            hubbancariocomum.Log.WriteLine("Deserializando o XML...");


            // The validated document is turned back into UTF-8 bytes for XmlSerializer; the stream
            // grows past 512000 if needed.
            Stream memXML1 = new MemoryStream(512000);
            byte[] enc = Encoding.UTF8.GetBytes(envioXML.OuterXml);
            memXML1.Write(enc, 0, enc.Length);
            memXML1.Seek(0, SeekOrigin.Begin);

            XmlSerializer charSerializer = new XmlSerializer(typeof(BeltaroConsultarPagamentosEnvio));

            BeltaroConsultarPagamentosEnvio BeltaroConsultarPagamentosEnvio = (BeltaroConsultarPagamentosEnvio)charSerializer.Deserialize(memXML1);

            hubbancariocomum.Log.WriteLine("Carregando parametros integrador_hubbancario.xml...");

            string plugin = hubbancariocomum.Rotinas.SelecionaPlugin(CNPJ_Cliente, BeltaroConsultarPagamentosEnvio.NumeroBanco);

            // An empty or "?" result from SelecionaPlugin ends the call with the default message
            // and no assembly load.
            if (plugin == "" || plugin == "?")
            {
                return retorno;
            }
            string PluginDLL = ".\\hubbancario_" + plugin + ".dll";
            Assembly pluginsClientes = Assembly.LoadFrom(PluginDLL);
            hubbancariocomum.Log.WriteLine("Procurando hubbancario " + PluginDLL + "...");
            foreach (Type type in pluginsClientes.GetTypes())
            {
                // Only the type named hubbancario.hubbancario_ plus the plugin name is used, and
                // the loop stops at the first match.
                if (type.FullName.Equals("hubbancario.hubbancario_" + plugin))
                {
                    object instance = pluginsClientes.CreateInstance(type.FullName);
                    // retorno goes in at index 1; a by-ref plugin parameter gets its result
                    // written back there by reflection.
                    object[] parameters = new object[2] { BeltaroConsultarPagamentosEnvio, retorno };
                    hubbancariocomum.Log.WriteLine("Invocando BeltaroConsultarPagamentos...");
                    type.InvokeMember("BeltaroConsultarPagamentos", BindingFlags.InvokeMethod, null, instance, parameters);
                    retorno = (string)parameters[1];
                    break;
                }
            }

            try
            {
                hubbancariocomum.Log.WriteLine("Deserializando o XML Resposta...");

                memXML1 = new MemoryStream(512000);
                enc = Encoding.UTF8.GetBytes(retorno);
                memXML1.Write(enc, 0, enc.Length);
                memXML1.Seek(0, SeekOrigin.Begin);

                charSerializer = new XmlSerializer(typeof(BeltaroConsultarPagamentosResposta));

                BeltaroConsultarPagamentosResposta BeltaroConsultarPagamentosResposta = (BeltaroConsultarPagamentosResposta)charSerializer.Deserialize(memXML1);

                // A null Inscricao or Dominio keeps the caller's values, and an exception such as
                // a null Empresa is logged by the catch below.
                if (BeltaroConsultarPagamentosResposta.Empresa.Inscricao != null)
                    CNPJ_Cliente = BeltaroConsultarPagamentosResposta.Empresa.Inscricao;

                if (BeltaroConsultarPagamentosResposta.Dominio != null)
                    vertical =  BeltaroConsultarPagamentosResposta.Dominio;
            }
            catch (Exception ex)
            {
                hubbancariocomum.Log.WriteLine(ex.Message);
            }
            return retorno;
        }
    }


}
