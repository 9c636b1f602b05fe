using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancariows
{
    public class EnvioRegistra
    {
        public EnvioRegistra(string CNPJ_Cliente,string vertical,string processo,string versao, string erro)
        {
            string registra = "";
        }
    }
}
