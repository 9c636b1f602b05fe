/*
 * Reads integrador_hubbancario.xml from the current directory and walks the entries under the
 * document's first node. For the entry whose first child text equals banco, it sets plugin to that
 * entry's second child text; if no entry matches, it throws.
 */
using System;
using System.Web;
using System.Xml;
using hubbancariocomum;


namespace hubbancariows
{
    public class Parametros
    {
        public string plugin;
        public void carrega(string banco)
        {
            XmlDocument d  = new XmlDocument();
            d.Load("integrador_hubbancario.xml");

            XmlNode node;
            node = d.FirstChild;

            hubbancariocomum.Log.WriteLine("Pametros:" + node.InnerText);
            // Sentinel kept when no entry matches, which the check below turns into an exception;
            // an entry with children banco and abc yields plugin abc.
            plugin = "?";
            
            foreach (XmlNode banco_n in node)
            {
                XmlNode node_detalhe = banco_n.FirstChild;
                if (node_detalhe.InnerText.Equals(banco))
                {
                    node_detalhe = node_detalhe.NextSibling;
                    plugin = node_detalhe.InnerText;
                    Log.WriteLine("Carrega:" + plugin);
                    break;
                }
            }
            if (plugin.Equals("?"))
            {
                throw new System.Exception("Parametros de configuracao nao encontrados para o banco");
            }
        }
            public void SelecionaPlugin()
        {

        }
    }
}
