/*
 * Sends payments. The request is parsed, passed to the schema validator and deserialized into
 * BeltaroEnviarPagamentosEnvio. Unlike the query handlers, this one copies the company
 * registration and domain from the request into the ref arguments first, so the plugin is chosen
 * with the request's own CNPJ and its Empresa.Convenio.NumeroBanco. The plugin's
 * BeltaroEnviarPagamentos result is returned as is, with no response parsing.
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
    public class BeltaroEnviarPagamentosImpl
    {
        public string executa(string envio, ref string CNPJ_Cliente, ref string vertical)
        {
            string retorno = "HubBancario nao encontrado";
          
            XmlDocument envioXML = new XmlDocument();
            // With no resolver, external DTDs or entities are not fetched.
            envioXML.XmlResolver = null;

            envioXML.LoadXml(envio);
            hubbancariocomum.Log.WriteLine("Validando o XML...");
            ValidadorXml.ValidaXML("", "BeltaroEnviarPagamentosEnvio.xsd", envioXML);
            hubbancariocomum.Log.WriteLine("Deserializando o XML...");


            Stream memXML1 = new MemoryStream(512000);
            byte[] enc = Encoding.UTF8.GetBytes(envioXML.OuterXml);
            memXML1.Write(enc, 0, enc.Length);
            memXML1.Seek(0, SeekOrigin.Begin);

            XmlSerializer charSerializer = new XmlSerializer(typeof(BeltaroEnviarPagamentosEnvio));

            BeltaroEnviarPagamentosEnvio BeltaroEnviarPagamentosEnvio = (BeltaroEnviarPagamentosEnvio)charSerializer.Deserialize(memXML1);


            hubbancariocomum.Log.WriteLine("Carregando parametros integrador_hubbancario.xml...");

            // Done before SelecionaPlugin so the request's registration drives the plugin choice;
            // a null Empresa is only logged here.
            try
            {
                if (BeltaroEnviarPagamentosEnvio.Empresa.Inscricao != null)
                    CNPJ_Cliente = BeltaroEnviarPagamentosEnvio.Empresa.Inscricao;

                if (BeltaroEnviarPagamentosEnvio.Dominio != null)
                    vertical = BeltaroEnviarPagamentosEnvio.Dominio;
            }
            catch (Exception ex)
            {
                hubbancariocomum.Log.WriteLine(ex.Message);
            }
            // Empresa.Convenio is read outside any try, so a missing element throws to the web
            // method, which turns it into an error reply.
            string plugin = hubbancariocomum.Rotinas.SelecionaPlugin(CNPJ_Cliente, BeltaroEnviarPagamentosEnvio.Empresa.Convenio.NumeroBanco);

            if (plugin == "" || plugin == "?")
            {
                return retorno;
            }
            // Resolved against the current directory that the web service sets.
            string PluginDLL = ".\\hubbancario_" + plugin + ".dll";

            Assembly pluginsClientes = Assembly.LoadFrom(PluginDLL);
            hubbancariocomum.Log.WriteLine("Procurando hubbancario " + PluginDLL + "...");
            foreach (Type type in pluginsClientes.GetTypes())
            {
                if (type.FullName.Equals("hubbancario.hubbancario_" + plugin))
                {
                    object instance = pluginsClientes.CreateInstance(type.FullName);
                    // Reflection writes a by-ref result back into index 1; with no matching type,
                    // retorno stays the default message.
                    object[] parameters = new object[2] { BeltaroEnviarPagamentosEnvio, retorno };
                    hubbancariocomum.Log.WriteLine("Invocando BeltaroEnviarPagamentos...");
                    type.InvokeMember("BeltaroEnviarPagamentos", BindingFlags.InvokeMethod, null, instance, parameters);
                    retorno = (string)parameters[1];
                    break;
                }
            }
           
            return retorno;
        }
    }

}
