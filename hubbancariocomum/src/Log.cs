using System;
using System.IO;
using System.Reflection;

namespace hubbancariocomum
{
    /// <summary>
    /// Log of the service, one file a day in the folder the assembly was loaded from (CodeBase:
    /// the service's bin, not ASP.NET's shadow copy), hubbancario_yyyyMMdd.log; the
    /// service opens it for each call and closes it at the end. WriteLine does nothing while it is
    /// closed, so plugins may write at any time.
    /// </summary>
    public static class Log
    {
        private static readonly object trava = new object();
        private static StreamWriter arqWriter;

        public static void Open()
        {
            lock (trava)
            {
                if (arqWriter != null)
                    return;
                string pasta = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                try
                {
                    arqWriter = File.AppendText(Path.Combine(pasta, "hubbancario_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.Message);
                }
                catch (UnauthorizedAccessException e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        public static void Close()
        {
            lock (trava)
            {
                if (arqWriter != null)
                    arqWriter.Close();
                arqWriter = null;
            }
        }

        public static void WriteLine(string mensagem)
        {
            lock (trava)
            {
                if (arqWriter == null)
                    return;
                arqWriter.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss ") + mensagem);
                arqWriter.Flush();
            }
        }
    }
}
