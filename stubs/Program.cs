// STAND-IN: not part of the product. One small HTTP server on 127.0.0.1 that stands in for the
// servers the hub talks to and that can't be had here: the receiver of the usage registrations
// that WelvoRia posts (Registra.cs) and the Itaú collection API of the itau plugin's online
// registration (ItauCobranca.cs). The service's settings point at it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace stubs
{
    public class Program
    {
        /// <summary>
        /// Serves on the given prefix (default http://127.0.0.1:8090/) until the process ends.
        /// </summary>
        public static void Main(string[] args)
        {
            Inicia(args.Length > 0 ? args[0] : "http://127.0.0.1:8090/");
            Console.WriteLine("stubs: ouvindo");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Inicia(string prefixo)
        {
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add(prefixo);
            servidor.Start();
            new Thread(() =>
            {
                while (servidor.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = servidor.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Atende(contexto));
                }
            }) { IsBackground = true }.Start();
            return servidor;
        }

        private static void Atende(HttpListenerContext contexto)
        {
            string corpo = new StreamReader(contexto.Request.InputStream, Encoding.UTF8).ReadToEnd();
            int status = 404;
            string resposta = "{\"erro\":\"rota desconhecida\"}";
            string rota = contexto.Request.Url.AbsolutePath.TrimEnd('/');
            if (rota == "/registra")
                Registra.Atende(contexto.Request.HttpMethod, corpo, ref status, ref resposta);
            if (rota.StartsWith("/itau/")) ItauCobranca.Atende(rota, contexto.Request, corpo, ref status, ref resposta);

            byte[] bytes = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "application/json";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }
}
