// STAND-IN: receiver of the usage registrations (WelvoRia's POST of application/json). A POST
// with a JSON object is kept and answered 201; a GET lists what was kept, newest last.
using System.Collections.Generic;

namespace stubs
{
    public static class Registra
    {
        private static readonly List<string> recebidos = new List<string>();

        public static void Atende(string metodo, string corpo, ref int status, ref string resposta)
        {
            lock (recebidos)
            {
                if (metodo == "GET")
                {
                    status = 200;
                    resposta = "[" + string.Join(",", recebidos) + "]";
                }
                else if (metodo == "POST" && corpo.Trim().StartsWith("{") && corpo.Trim().EndsWith("}"))
                {
                    recebidos.Add(corpo.Trim());
                    status = 201;
                    resposta = "{\"registrado\":" + recebidos.Count + "}";
                }
                else
                {
                    status = 400;
                    resposta = "{\"erro\":\"registro invalido\"}";
                }
            }
        }
    }
}
