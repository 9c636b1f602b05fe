using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Configuration;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancariows
{
    public class EnvioRegistra
    {
        /// <summary>
        /// Registers the call with WelvoRia; product, environment and address come from the
        /// service's settings (appSettings WelvoRia.produto, WelvoRia.ambiente, WelvoRia.url).
        /// </summary>
        public EnvioRegistra(string CNPJ_Cliente,string vertical,string processo,string versao, string erro)
        {
            string registra = "";
            new WelvoRia.WelvoRia().EnvioRegistra(CNPJ_Cliente, ConfigurationManager.AppSettings["WelvoRia.produto"], vertical, processo, versao,
                ConfigurationManager.AppSettings["WelvoRia.ambiente"], erro, ConfigurationManager.AppSettings["WelvoRia.url"], ref registra);
            hubbancariocomum.Log.WriteLine("Registro WelvoRia: " + registra);
        }
    }
}
