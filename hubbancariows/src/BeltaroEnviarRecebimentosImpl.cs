/*
 * Sends receivables. The request is parsed, passed to the schema validator and deserialized into
 * BeltaroEnviarRecebimentosEnvio. The assignor's CPF/CNPJ number, the domain and the bank code are
 * read from it before any plugin is chosen. Rotinas.SelecionaPlugin picks the plugin from that
 * number and bank code, and the plugin's BeltaroEnviarRecebimentos method is called by reflection;
 * its string is returned without further parsing.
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
    public class BeltaroEnviarRecebimentosImpl
    {
        public string executa(string envio, ref string CNPJ_Cliente, ref string vertical)
        {
            string retorno = "Plugin nao encontrado";
            XmlDocument envioXML = new XmlDocument();
            // External DTDs or entities in the request are not fetched.
            envioXML.XmlResolver = null;

            envioXML.LoadXml(envio);
            hubbancariocomum.Log.WriteLine("Validando o XML...");
            ValidadorXml.ValidaXML("", "BeltaroEnviarRecebimentosEnvio.xsd", envioXML);
            hubbancariocomum.Log.WriteLine("Deserializando o XML...");


            Stream memXML1 = new MemoryStream(512000);
            byte[] enc = Encoding.UTF8.GetBytes(envioXML.OuterXml);
            memXML1.Write(enc, 0, enc.Length);
            memXML1.Seek(0, SeekOrigin.Begin);

            XmlSerializer charSerializer = new XmlSerializer(typeof(BeltaroEnviarRecebimentosEnvio));

            BeltaroEnviarRecebimentosEnvio BeltaroEnviarRecebimentosEnvio = (BeltaroEnviarRecebimentosEnvio)charSerializer.Deserialize(memXML1);

            hubbancariocomum.Log.WriteLine("Carregando parametros integrador_hubbancario.xml...");

            // Stays empty when Cedente or its Banco is missing, since the exception skips the
            // assignment below and is only logged.
            string Banco = "";

            try
            {
                if (BeltaroEnviarRecebimentosEnvio.Cedente.NumeroCPFCGC != null)
                    CNPJ_Cliente = BeltaroEnviarRecebimentosEnvio.Cedente.NumeroCPFCGC;

                if (BeltaroEnviarRecebimentosEnvio.Dominio != null)
                    vertical = BeltaroEnviarRecebimentosEnvio.Dominio;

                Banco = BeltaroEnviarRecebimentosEnvio.Cedente.Banco.Codigo;
            }
            catch (Exception ex)
            {
                hubbancariocomum.Log.WriteLine(ex.Message);
            }

            // CNPJ_Cliente here is the request's number when present, otherwise the value the
            // caller passed in.
            string plugin = hubbancariocomum.Rotinas.SelecionaPlugin(CNPJ_Cliente, Banco);

            if (plugin == "" || plugin == "?")
            {
                return retorno;
            }
            // Plugin abc loads .\hubbancario_abc.dll from the current directory.
            string PluginDLL = ".\\hubbancario_" + plugin + ".dll";

            Assembly pluginsClientes = Assembly.LoadFrom(PluginDLL);
            hubbancariocomum.Log.WriteLine("Procurando hubbancario " + PluginDLL+"...");
            foreach (Type type in pluginsClientes.GetTypes())
            {
                if (type.FullName.Equals("hubbancario.hubbancario_" + plugin))
                {
                    object instance = pluginsClientes.CreateInstance(type.FullName);
                    // Index 1 starts as "Plugin nao encontrado", and a by-ref plugin parameter
                    // gets its result copied back by reflection.
                    object[] parameters = new object[2] { BeltaroEnviarRecebimentosEnvio, retorno };
                    hubbancariocomum.Log.WriteLine("Invocando BeltaroEnviarRecebimentos...");
                    type.InvokeMember("BeltaroEnviarRecebimentos", BindingFlags.InvokeMethod, null, instance, parameters);
                    retorno = (string)parameters[1];
                    break;
                }
            }
            
            return retorno;
        }
    }

}
