/*
 * Reads integrador_hubbancario.xml into parametros, bancos, urls, filial and Complemento objects
 * with XmlSerializer, then picks a filial entry by bank and optionally by CNPJ. From that entry it
 * picks the token or boleto endpoint by environment and looks up named Complemento values. Each
 * lookup calls carregaParametrosHubBancarioXML, which re-opens and deserializes the file; nothing
 * is cached between calls.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hubbancariotipos
{
    public class parametros
    {
        [XmlElement("bancos")]
        public bancos[] bancos;

        [XmlElement("filial")]
        public filial[] filial;

    }

    public class bancos
    {
        public string banco { get; set; }
        public string plugin { get; set; }
        public string ambiente { get; set; }

        [XmlElement("urls")]
        public urls urls;

    }

    public class urls
    {
        [XmlElement("url")]
        public url[] url;


    }

    public class url
    {
        public string operacao { get; set; }
        public string ambiente { get; set; }
        public string endpointhomo { get; set; }
        public string endpointprod { get; set; }


    }
    public class filial
    {
        public string cnpj { get; set; }
        public string banco { get; set; }
        public string plugin { get; set; }
        public string certificado { get; set; }
        public string senha { get; set; }
        public string criptografia { get; set; }

        public string ambiente { get; set; }

        public string endpointhomotoken { get; set; }
        public string endpointprodtoken { get; set; }

        public string endpointhomoboleto { get; set; }
        public string endpointprodboleto { get; set; }

        [XmlElement("Complemento")]
        public Complemento[] Complemento;

    }

    public class Complemento // Classe Complemento no XML
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
    }

    public class BeltaroParametros
    {


        /// <summary>
        /// Looks two directory levels above the application base directory. For example, a base of
        /// C:\app\bin\Debug\ becomes C:\app\bin\Debug, then C:\app\bin, then C:\app, giving
        /// C:\app\integrador_hubbancario.xml. If that file is absent, the bare relative name is
        /// returned, which resolves against the current working directory.
        /// </summary>
        private static string arquivoXml()
        {
            string strPath = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

            strPath = System.IO.Directory.GetParent(System.IO.Directory.GetParent(strPath).FullName).FullName;
            strPath += "\\integrador_hubbancario.xml";
            if (!File.Exists(strPath))
            {
                strPath = "integrador_hubbancario.xml";
            }

            return strPath;

        }
        public static parametros carregaParametrosHubBancarioXML() // Carrega os parametros do arquivo integrador_hubbancario.xml
        {
            // The file is opened read-only and shared for reading. FileMode.Open throws if the
            // file does not exist at the resolved path.
            StreamReader reader = new StreamReader(new FileStream(arquivoXml(), FileMode.Open, FileAccess.Read, FileShare.Read));
            XmlSerializer serializer = new XmlSerializer(typeof(parametros));


            parametros paramBancarioXML = (parametros)serializer.Deserialize(reader);
            reader.Close();

            return paramBancarioXML;

        }

        /// <summary>
        /// An entry matching both cnpj and banco is returned at once. Otherwise an entry for the
        /// same bank with an empty cnpj serves as the default, and the last such entry in the file
        /// wins. For example, with entries (cnpj "", bank 001) and (cnpj X, bank 001), asking for
        /// cnpj Y and bank 001 yields the first entry. The method returns null when neither kind of
        /// entry exists.
        /// </summary>
        public static filial carregaParametroFilial(string cnpj, string banco)
        {
            parametros paramHubXML = carregaParametrosHubBancarioXML();

            filial filialMatriz = null;
            for (int i = 0; i < paramHubXML.filial.Length; i++)
            {
                if ((paramHubXML.filial[i].cnpj == cnpj) && (paramHubXML.filial[i].banco == banco))
                {
                    return paramHubXML.filial[i]; // se tiver parametro para o cnpj informado retorna ele, caso contrário entra no prox if
                }
                else if ((paramHubXML.filial[i].cnpj == "") && (paramHubXML.filial[i].banco == banco))
                {
                    filialMatriz = paramHubXML.filial[i]; // se não tiver parametros para o cnpj informado, verifica se tem uma filial do banco com cnpj vazio sendo assim o parametro geral e salva no temp. 
                }
            }

            if (filialMatriz != null)
            {
                return filialMatriz; // caso tenha não faz return nenhum no primeiro if, e retorna filial de matriz.
            }


            return null;

        }

        /// <summary>
        /// Ignores cnpj entirely and returns the first entry for the bank in file order, whether
        /// that entry is CNPJ-specific or the empty-cnpj default.
        /// </summary>
        public static filial carregaParametroFilial(string banco)
        {
            parametros paramHubXML = carregaParametrosHubBancarioXML();
            for (int i = 0; i < paramHubXML.filial.Length; i++)
            {
                if (paramHubXML.filial[i].banco == banco)
                {
                    return paramHubXML.filial[i]; // retorna o primeiro parametro encontrado para o banco informado
                }
            }

            return null;
        }

        public static string urlToken(filial f)
        {
            // Only the exact lowercase "h" selects homologation. Any other value, including "H" or
            // null, selects production.
            if (f.ambiente == "h")
            {
                return f.endpointhomotoken;
            }
            else
            {
                return f.endpointprodtoken;
            }

        }


        public static string urlBoleto(filial f)
        {
            // Uses the same environment rule as urlToken.
            if (f.ambiente == "h")
            {
                return f.endpointhomoboleto;
            }
            else
            {
                return f.endpointprodboleto;
            }

        }





        /************************* Pega parametros da Filiais do XML *************************/
        public static string BuscaComplementoConfigurador(filial paramFilial, string nomeParametro)
        {

            // The empty string is returned when paramFilial or its Complemento list is null, or
            // when no name matches.
            string retorno = "";
            try
            {
                if (paramFilial != null && paramFilial.Complemento != null)
                {
                    foreach (Complemento parametro in paramFilial.Complemento)
                    {
                        // Matching ignores case because both sides are lowercased. Only the stored
                        // Nome is trimmed, so surrounding spaces in nomeParametro prevent a match.
                        // The first match wins.
                        if (parametro.Nome.ToLower().Trim() == nomeParametro.ToLower())
                        {
                            return parametro.Valor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        public static string BuscaComplementoConfigurador(string cnpj, string banco, string nomeParametro) // sobrecarrega caso possuir cnpj nos parâmetros
        {
            // An empty cnpj uses the bank-only lookup, which returns the first entry for the bank.
            // Any other cnpj uses the CNPJ lookup, which falls back to the bank's empty-cnpj
            // entry.
            if (cnpj == "")
            {
                return BeltaroParametros.BuscaComplementoConfigurador(carregaParametroFilial(banco), nomeParametro);
            }
            else
            {
                return BeltaroParametros.BuscaComplementoConfigurador(carregaParametroFilial(cnpj, banco), nomeParametro);
            }
        }
        /************************* Pega parametros da Filiais do XML *************************/

    }
}
