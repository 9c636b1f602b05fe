/*
 * Holds the settings for one registration: seven values about the client and the run, plus the
 * target URL. One constructor reads the values from a text file by line position and takes the URL
 * from the WELVORIA environment variable. The other takes the values as arguments along with an
 * explicit URL. Both fall back to the same default URL and write what they load to the log, which
 * records nothing unless Log.Abrir has run.
 */
using System;
using System.IO;

namespace WelvoRia.modelo
{
    public class Parametros
    {
        private String CNPJ_Cliente;
        private String Produto;
        private String Vertical;
        private String Processo;
        private String Versao;
        private String Ambiente;
        private String Erro;
        private String URL_Registra;

        /// <summary>
        /// args[0] is the path of the settings file; an empty array throws
        /// IndexOutOfRangeException, which is not caught.
        /// </summary>
        public Parametros(String[] args)
        {
            Log.Write("");
            Log.Write("Parametros");
            Log.Write("==========");

            String linha;
            int i = 0;
            StreamReader arq = null;
            try
            {
                // Only FileNotFoundException is handled here: the message is logged, arq stays
                // null, the loop is skipped and all seven fields stay null. A missing directory
                // raises DirectoryNotFoundException, which this catch does not take.
                arq = File.OpenText(args[0]);
            }
            catch (System.IO.FileNotFoundException e)
            {
                Log.Write(e.Message);
            }

            try
            {
                // The loop ends at end of file. An IOException while reading keeps whatever fields
                // were set before it.
                while (arq != null && (linha = arq.ReadLine()) != null)
                {
                    switch (i)
                    {
                        case 0:
                            this.setCNPJ_Cliente(linha);
                            break;
                        case 1:
                            this.setProduto(linha);
                            break;
                        case 2:
                            this.setVertical(linha);
                            break;
                        case 3:
                            this.setProcesso(linha);
                            break;
                        case 4:
                            this.setVersao(linha);
                            break;
                        case 5:
                            this.setAmbiente(linha);
                            break;
                        case 6:
                            this.setErro(linha);
                            break;
                    }
                    Log.Write("Linha " + i + " : " + linha);
                    i++;

                }
            }
            catch (System.IO.IOException e)
            {
                Log.Write(e.Message);
            }

            // Assuma que nós temos uma variável de ambiente configurada.
            String path_URL = "http://stats.example:8081/registra";

            Log.Write("");
            Log.Write("Variaveis de ambiente");
            Log.Write("=====================");

            // Obtenham o valor da variável de ambiente.
            if (!(Environment.GetEnvironmentVariable("WELVORIA") == null))
                path_URL = Environment.GetEnvironmentVariable("WELVORIA");

            Log.Write("WELVORIA : " + path_URL);
            this.setURL_Registra(path_URL);
        }

        /// <summary>
        /// Stores the values as given, nulls included, and defaults only the URL. This constructor
        /// does not read the WELVORIA environment variable, although the log still labels the URL
        /// with that name.
        /// </summary>
        public Parametros(String pCNPJ_Cliente, String pProduto, String pVertical, String pProcesso, String pVersao, String pAmbiente, String pErro, String pURL_Registra)
        {
            Log.Write("");
            Log.Write("Parametros");
            Log.Write("==========");

            this.setCNPJ_Cliente(pCNPJ_Cliente);
            this.setProduto(pProduto);
            this.setVertical(pVertical);
            this.setProcesso(pProcesso);
            this.setVersao(pVersao);
            this.setAmbiente(pAmbiente);
            this.setErro(pErro);

            String path_URL = "http://stats.example:8081/registra";

            if (pURL_Registra != null)
                path_URL = pURL_Registra;

            Log.Write("");
            Log.Write("Variaveis de ambiente");
            Log.Write("=====================");

            Log.Write("WELVORIA : " + path_URL);
            this.setURL_Registra(path_URL);
        }

        public String getCNPJ_Cliente()
        {
            return CNPJ_Cliente;
        }

        public void setCNPJ_Cliente(String cNPJ_Cliente)
        {
            CNPJ_Cliente = cNPJ_Cliente;
        }

        public String getProduto()
        {
            return Produto;
        }

        public void setProduto(String produto)
        {
            Produto = produto;
        }

        public String getVertical()
        {
            return Vertical;
        }

        public void setVertical(String vertical)
        {
            Vertical = vertical;
        }

        public String getProcesso()
        {
            return Processo;
        }

        public void setProcesso(String processo)
        {
            Processo = processo;
        }

        public String getVersao()
        {
            return Versao;
        }

        public void setVersao(String versao)
        {
            Versao = versao;
        }

        public String getAmbiente()
        {
            return Ambiente;
        }

        public void setAmbiente(String ambiente)
        {
            Ambiente = ambiente;
        }

        public String getErro()
        {
            return Erro;
        }

        public void setErro(String erro)
        {
            Erro = erro;
        }

        public String getURL_Registra()
        {
            return URL_Registra;
        }

        public void setURL_Registra(String uRL_Registra)
        {
            URL_Registra = uRL_Registra;
        }
    }
}
