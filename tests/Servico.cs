using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using hubbancariows;
using Xunit;

// The service keeps one log, one working directory and one registration log for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace hubbancario.Tests
{
    /// <summary>
    /// Calls the service in process, as the web server does, with the receiver of registrations
    /// that the tests' settings point at.
    /// </summary>
    public static class Servico
    {
        public const string Receptor = "http://127.0.0.1:8190/";
        private static readonly HttpListener receptor = stubs.Program.Inicia(Receptor);

        public static IntegradorHubBancario Novo()
        {
            return new IntegradorHubBancario();
        }

        public static T Resposta<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        public static string[] Linhas(byte[] arquivo)
        {
            return Encoding.UTF8.GetString(arquivo).Split('\n');
        }

        public static string Dados(string nome)
        {
            return File.ReadAllText(Path.Combine("data", nome));
        }

        public static string Registros()
        {
            using (WebClient cliente = new WebClient { Encoding = Encoding.UTF8 })
                return cliente.DownloadString(Receptor + "registra");
        }
    }
}
