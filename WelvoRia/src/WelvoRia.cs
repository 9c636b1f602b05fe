/*
 * Opens the day's log, rejects a call that is missing a required argument, builds the parameters
 * and hands them to EnvioRegistra, then closes the log whatever the outcome. Results and errors
 * come back only through resp. erro and URL_Registra may be null.
 */
using System;
using WelvoRia.modelo;

namespace WelvoRia
{
    public class WelvoRia
    {
        
        /// <summary>
        /// resp is both input and output. After a send it holds the server status text, and each
        /// null check overwrites it with its own message. Exceptions not handled below pass to the
        /// caller once the log is closed.
        /// </summary>
        public void EnvioRegistra(String CNPJ_Cliente,String produto,String vertical, String processo, String versao, String ambiente, String erro, String URL_Registra, ref String resp)
        {
            try
            {
                // The log is opened before the checks so that their messages are recorded; "1.0"
                // appears only in the log header.
                Log.Abrir("1.0");

                // A missing required argument puts the message in resp and ends this call; the
                // finally block still closes the log.
                if (CNPJ_Cliente == null)
                {
                    resp = "Parâmetro CNPJ do cliente inválido!";
                    Log.Write(resp);
                    return;
                }

                if (produto == null)
                {
                    resp = "Parâmetro produto inválido!";
                    Log.Write(resp);
                    return;
                }

                if (vertical == null)
                {
                    resp = "Parâmetro vertical inválido!";
                    Log.Write(resp);
                    return;
                }

                if (processo == null)
                {
                    resp = "Parâmetro processo inválido!";
                    Log.Write(resp);
                    return;
                }

                if (versao == null)
                {
                    resp = "Parâmetro versao inválido!";
                    Log.Write(resp);
                    return;
                }

                if (ambiente == null)
                {
                    resp = "Parâmetro ambiente inválido!";
                    Log.Write(resp);
                    return;
                }

                //Carga da Parametrizacao
                Parametros param = null;
                try
                {
                    param = new Parametros(CNPJ_Cliente, produto, vertical, processo, versao, ambiente, erro, URL_Registra);
                }
                catch (System.Exception e)
                {
                    resp = e.Message;
                    Log.Write(resp);
                }

                // URL_Registra passes this check even when null was given, because Parametros then
                // substitutes its default address.
                if ((param.getURL_Registra() != null) &&
               (param.getCNPJ_Cliente() != null) &&
               (param.getProduto() != null) &&
               (param.getVertical() != null) &&
               (param.getProcesso() != null) &&
               (param.getVersao() != null) &&
               (param.getAmbiente() != null))
                {
                    param.setErro(erro);
                    new EnvioRegistra(param,ref resp);
                }
                else
                {
                    resp = "Erro na Parametrização do WelvoRia!";
                    Log.Write(resp);
                }
            }
            finally
            {
                Log.Fechar();
            }
        }
    }
}
