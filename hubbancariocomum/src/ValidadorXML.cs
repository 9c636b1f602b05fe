/*
 * Checks an XmlDocument against one XSD schema, gathers every validation message and throws one
 * exception listing them if any arose.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace hubbancariocomum
{
    public class ValidadorXml
    {
        /// <summary>
        /// Thread-static, so validations on separate threads keep their own flag and messages.
        /// </summary>
        [ThreadStatic]
        static bool valido;
        [ThreadStatic]
        static string erros;
        public static void ValidaXML(string xsdNamespace, string xsdFilename, XmlDocument xml)
        {
            // Reset on each call because these fields persist between calls on the same thread.
            valido = true;
            erros = "";

            XmlValidatingReader rd = new XmlValidatingReader(xml.OuterXml, XmlNodeType.Document, null);

            XmlSchemaCollection sc = new XmlSchemaCollection();
            sc.Add(xsdNamespace, xsdFilename);
            rd.ValidationType = ValidationType.Auto;
            rd.Schemas.Add(sc);
            rd.ValidationEventHandler += new ValidationEventHandler(rd_ValidationEventHandler);

            // Reading to the end drives validation, and each schema problem goes to the handler
            // instead of throwing.
            while (rd.Read()) { }

            rd.Close();

            if (!valido) throw new Exception("Erro na validacao do XML\r\n" + erros);

        }

        static void rd_ValidationEventHandler(object sender, ValidationEventArgs args)
        {
            valido = false;
            erros += args.Message + "\r\n";
        }

    }
}
