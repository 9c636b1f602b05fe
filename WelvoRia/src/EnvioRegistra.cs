/*
 * Builds an access record from a Parametros object, serializes it to JSON and POSTs it to the URL
 * the parameters carry. The request body, the status and the response body all go to a daily log
 * file. EnvioRegistra does all its work in its constructors and hands the outcome back through
 * resp. Log keeps one static writer shared by every caller: Abrir must run first, or each Write is
 * silently skipped.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using WelvoRia.modelo;

namespace WelvoRia
{
    public class EnvioRegistra
    {
        /// <summary>
        /// Sends the record and discards the outcome, so the status text reaches only the log.
        /// </summary>
        public EnvioRegistra(Parametros parametro)
        {
            String resp ="";
            ChamadaRegistra(parametro, ref resp);
        }

        public EnvioRegistra(Parametros parametro,ref String resp)
        {
            ChamadaRegistra(parametro,ref resp);
        }

        /// <summary>
        /// On success resp is left as the server's status description. On a WebException it holds
        /// the exception message, replaced by the error response's status description when the
        /// server replied. Other exceptions, such as a UriFormatException from a malformed URL,
        /// propagate to the caller.
        /// </summary>
        private void ChamadaRegistra(Parametros parametro, ref String resp)
        {
            Acessos acesso;

            try
            {
                acesso = new Acessos();
                acesso.set_id(parametro.getCNPJ_Cliente());
                acesso.setProcesso(parametro.getProcesso());
                acesso.setProduto(parametro.getProduto());
                acesso.setVertical(parametro.getVertical());
                // Date and time are stored as digit-packed ints, so 09:05:07 gives "090507", which
                // parses to 90507 and loses the leading zero. At 00:00:00 hora is 0, and because
                // Acessos omits default values, the JSON then has no hora key.
                acesso.setData(Int32.Parse((DateTime.Now.ToString("yyyyMMdd"))));
                acesso.setHora(Int32.Parse((DateTime.Now.ToString("HHmmss"))));
                acesso.setVersao(parametro.getVersao());
                acesso.setAmbiente(parametro.getAmbiente());
                acesso.setErro(parametro.getErro());

                // 512000 is only the initial capacity; the stream grows if the JSON is longer.
                MemoryStream stream1 = new MemoryStream(512000);
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(Acessos));
                ser.WriteObject(stream1, acesso);
                stream1.Seek(0, SeekOrigin.Begin);

                byte[] ByteArray = new Byte[stream1.Length];
                stream1.Read(ByteArray, 0, (int)stream1.Length);

                // The decoded text is used for the log. Re-encoding it with UTF8Encoding yields
                // the same bytes for the request body, with no byte order mark.
                String Texto = Encoding.UTF8.GetString(ByteArray);

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] bytes = encoding.GetBytes(Texto);

                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(new Uri(parametro.getURL_Registra()).ToString());
                httpWReq.ProtocolVersion = HttpVersion.Version11;
                httpWReq.Method = "POST";
                httpWReq.ContentType = "application/json";
                httpWReq.ContentLength = bytes.Length;

                Stream os = httpWReq.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
                os.Close();

                Log.Write("");
                Log.Write("Comunicação Registra");
                Log.Write("====================");
                Log.Write(Texto);
                // HttpWebRequest throws WebException here for error status codes, so only
                // successful responses reach the lines below.
                HttpWebResponse response = (HttpWebResponse)httpWReq.GetResponse();
                resp = response.StatusDescription;
                Log.Write(resp);
                Stream streamr = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(streamr);
                String r=streamReader.ReadToEnd();
                Log.Write(r);
                streamReader.Close();
                response.Close();
            }
            catch (System.Net.WebException e)
            {
                resp = e.Message;
                Log.Write(resp);
                // e.Response is null when no reply arrived, for example on a connection failure or
                // a timeout; resp then keeps the exception message.
                using (var response = e.Response) {
                    HttpWebResponse respErr = (HttpWebResponse)response;
                    if (respErr != null)
                    {
                        resp = respErr.StatusDescription;
                        Log.Write(resp);
                        Stream streamr = respErr.GetResponseStream();
                        StreamReader streamReader = new StreamReader(streamr);
                        String r = streamReader.ReadToEnd();
                        Log.Write(r);
                        streamReader.Close();
                        response.Close();
                    }
                }
            }
        }
    }

    public class Log
    {
        private static Boolean Aberto = false;
        private static StreamWriter arqWriter;

        /// <summary>
        /// Appends to today's WelvoRia_yyyyMMdd.log in the executing assembly's directory and
        /// creates the file if needed. On IOException Aberto stays false, so every later Write does
        /// nothing.
        /// </summary>
        public static void Abrir(String versao)
        {
            System.DateTime dia = System.DateTime.Now;
            String Path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Deletes the log dated exactly one month before today, e.g. on 15 March it removes
            // WelvoRia_yyyy0215.log. Logs from days with no run on the matching date are never
            // removed.
            String nomeArq = Path + "\\WelvoRia_" + dia.AddMonths(-1).ToString("yyyyMMdd") + ".log";

            if (File.Exists(nomeArq))
                File.Delete(nomeArq);

            nomeArq = Path + "\\WelvoRia_" + dia.ToString("yyyyMMdd") + ".log";
            try
            {
                arqWriter = File.AppendText(nomeArq);
                Aberto = true;
                Log.Write("Log WelvoRia " + versao + " - " + dia.ToString("dd-MM-yyyy hh:mm:ss"));
                Log.Write("==========================================");
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Aberto is cleared even when Close throws, so the next Abrir starts with a fresh writer.
        /// </summary>
        public static void Fechar()
        {
            if (Aberto)
            {
                try
                {
                    arqWriter.Close();
                }
                catch (System.IO.IOException e)
                {
                    System.Console.WriteLine(e.StackTrace);
                }
                Aberto = false;
            }
        }

        /// <summary>
        /// Flushing after every line keeps the file current even if Fechar is never reached.
        /// </summary>
        public static void Write(String mensagem)
        {
            if (Aberto)
            {
                try
                {
                    arqWriter.WriteLine(mensagem);
                    arqWriter.Flush();
                }
                catch (System.IO.IOException e)
                {
                    System.Console.WriteLine(e.StackTrace);
                }
            }
        }
    }
}
