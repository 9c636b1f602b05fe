/*
 * Reads a fixed-width 240-column bank return file and turns it into an XML response string with
 * one entry per collected title. The constructor first picks, from the supplied object list, one
 * template object for each record interface it finds, and sets a flag for each. It then loads the
 * file lines from bytes or from disk, and sends each line by its record columns to a parser and a
 * value mapper. T and U segments are merged into the current title, and a lot trailer closes that
 * title. The finally block always builds the title array and the message list, then serializes the
 * response into resposta.
 */
#region Libraries

using hubbancariocomum;
using static hubbancariocomum.Rotinas;
using hubbancariotipos;

using hubbancariomodelo.recebimentos._240;

using hubbancarioframework;

using System;
using System.Text;
using System.Collections.Generic;

using System.IO;

using System.Xml.Serialization;

#endregion Libraries

#region Namespace

namespace hubbancariobuild
{
    public class BeltaroConsultarRecebimentos240
    {

        /// <summary>
        /// Appended to the start log line only.
        /// </summary>
        private const string VERSAO = "v2 - 11/01/2019";


        #region Variables

        /// <summary>
        /// Response being built; header and trailer records of the file are mapped straight into it
        /// rather than into a title.
        /// </summary>
        BeltaroConsultarRecebimentosResposta           respHub                = null;
        List<listaRetorno>                          retornos               = null;
        listaRetorno                                itemRetorno            = null;
        /// <summary>
        /// Finished titles, copied into respHub.Titulos in the finally block.
        /// </summary>
        List<BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo         = null;
        /// <summary>
        /// Title currently being assembled: a T segment opens it, U segments and the lot trailer
        /// add to it, and the lot trailer moves it into lista_titulo and resets it to null.
        /// </summary>
        BeltaroConsultarRecebimentosRespostaTitulo     titulo                 = null;

        /// <summary>
        /// Each flag is true only when _listObj held an object implementing the matching interface;
        /// a record type whose flag is false is skipped while parsing.
        /// </summary>
        bool bHeaderArchive         = false;
        bool bHeaderLote            = false;
        bool bLoteDetailSegmentoT   = false;
        bool bLoteDetailSegmentoU   = false;
        bool bTrailerLote           = false;
        bool bTrailerArchive        = false;

        /// <summary>
        /// Each holds the template object from _listObj, then the result of the latest parse of
        /// that record type, which the next parse of the same type receives.
        /// </summary>
        object pHeaderArchive           = null;
        object pHeaderLote              = null;
        object pLoteDetailSegmentoT     = null;
        object pLoteDetailSegmentoU     = null;
        object pTrailerLote             = null;
        object pTrailerArchive          = null;

        #endregion


        #region Functions

        /// <summary>
        /// Builds nothing: all fields stay null and no parsing or response is produced.
        /// </summary>
        public BeltaroConsultarRecebimentos240()
        {

        }


        /// <summary>
        /// Enviar Classe Obj para preenchimento de retorno.
        /// de acordo com arquivo enviado object
        /// </summary>
        public BeltaroConsultarRecebimentos240(object obj, BeltaroConsultarRecebimentosEnvio envio, ref string resposta, List<object> _listObj)
        {
            
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB240 - "+ VERSAO);

                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<listaRetorno>();
                itemRetorno = new listaRetorno();
                lista_titulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();

                foreach (Object t in _listObj)
                {
                    // Every interface of every object is checked, so one object implementing
                    // several record interfaces fills several slots, and a later object with the
                    // same interface replaces an earlier one.
                    Type[] _predit = t.GetType().GetInterfaces();
                    foreach (Type _p in _predit)
                    {
                        if (_p.Equals(typeof(HeaderArchive)))
                        {
                            bHeaderArchive = true;
                            pHeaderArchive = t;
                        }
                        else if (_p.Equals(typeof(HeaderLote)))
                        {
                            bHeaderLote = true;
                            pHeaderLote = t;
                        }
                        else if (_p.Equals(typeof(LoteDetailSegmentoT)))
                        {
                            bLoteDetailSegmentoT = true;
                            pLoteDetailSegmentoT = t;
                        }
                        else if (_p.Equals(typeof(LoteDetailSegmentoU)))
                        {
                            bLoteDetailSegmentoU = true;
                            pLoteDetailSegmentoU = t;
                        }
                        else if (_p.Equals(typeof(TrailerLote)))
                        {
                            bTrailerLote = true;
                            pTrailerLote = t;
                        }
                        else if (_p.Equals(typeof(TrailerArchive)))
                        {
                            bTrailerArchive = true;
                            pTrailerArchive = t;
                        }

                    }
                }


                List<string> lines = new List<string>();
                string line = null;

                // Bytes in Arquivo take precedence; NomeArquivo is read from disk only when
                // Arquivo is null or empty.
                if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                {
                    var memoryStream = new MemoryStream(envio.Arquivo);

                    using (var streamReader = new System.IO.StreamReader(memoryStream))
                    {
                        while ((line = streamReader.ReadLine()) != null)
                        {
                            // A line is padded only when its trimmed length is under 240, so
                            // longer lines are kept unchanged. PadRight adds blanks at the end,
                            // so every field stays in its columns.
                            if (line.Trim().Length < 240)
                            {
                                // Also trims a line with trailing blanks to exactly 240; for
                                // example, a 250-character line whose last 15 characters are
                                // spaces trims to 235, so Substring cuts it to 240.
                                line = line.PadRight(240, ' ').Substring(0, 240);
                            }

                            lines.Add(line);

                        }
                    }
                }
                else
                {
                    // Gets the same padding as the byte path, so after both paths every line has
                    // at least 240 characters and the Substring calls below cannot run past the
                    // end.
                    string[] arquivo = System.IO.File.ReadAllLines(envio.NomeArquivo);
                    foreach (string _row in arquivo)
                    {
                        line = _row;
                        if (line.Trim().Length < 240)
                        {
                            line = line.PadRight(240, ' ').Substring(0, 240);
                        }

                        lines.Add(line);
                    }
                }


                foreach (string _row in lines)
                {

                    line = _row;

                    // Zero-based characters 3 to 6 hold the lot field; "0000" marks the file
                    // header and "9999" the file trailer, and they are tested first because
                    // character 7 of those lines would otherwise be read as a record type.
                    if (line.Substring(3, 4).Equals("0000"))
                    {
                        if (bHeaderArchive)
                        {
                            Log.WriteLine("Processando... HeaderArquivo");
                            pHeaderArchive = (HeaderArchive)ParseArchiveString.ParseArchiveTransfObjetos<HeaderArchive>(line, (HeaderArchive)pHeaderArchive);
                            respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pHeaderArchive);
                            Log.WriteLine("Gravando Header de Arquivo...");
                        }

                    }
                    else if (line.Substring(3, 4).Equals("9999"))
                    {

                        if (bTrailerArchive)
                        {
                            Log.WriteLine("Processando... Trailer de Lote...");
                            pTrailerArchive = (TrailerArchive)ParseArchiveString.ParseArchiveTransfObjetos<TrailerArchive>(line, (TrailerArchive)pTrailerArchive);
                            respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pTrailerArchive);
                            Log.WriteLine("Gravando... Trailer de Lote...");
                        }
                    }
                    else if (line.Substring(7, 1).Equals("1"))
                    {

                        if (bHeaderLote)
                        {
                            Log.WriteLine("Processando - Header de Lote...");
                            // Only parsed here, not mapped; its values are copied into each title
                            // when the title's T segment arrives, so every title takes the latest
                            // lot header before it.
                            pHeaderLote = (HeaderLote)ParseArchiveString.ParseArchiveTransfObjetos<HeaderLote>(line, (HeaderLote)pHeaderLote);
                            Log.WriteLine("Gravando - Header de Lote...");
                        }
                    }
                    else if (line.Substring(7, 1).Equals("3"))
                    {
                        // Character 13 is the segment code; only T and U are handled, other
                        // segments are ignored.
                        switch (line.Substring(13, 1))
                        {
                            case "T":

                                // A T line closes the previous title when no lot trailer has done
                                // so; after a lot trailer titulo is null, so nothing is added
                                // twice.
                                if (titulo != null)
                                    lista_titulo.Add(titulo);

                                titulo = new BeltaroConsultarRecebimentosRespostaTitulo();


                                if (bHeaderLote)
                                {
                                    // Lot header values go in first, so fields that the T segment
                                    // also maps are overwritten by the segment's values.
                                    titulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(titulo, pHeaderLote);
                                }


                                if (bLoteDetailSegmentoT)
                                {

                                    Log.WriteLine("Processando... Recebimentos... SegmentoT...");
                                    pLoteDetailSegmentoT = (LoteDetailSegmentoT)ParseArchiveString.ParseArchiveTransfObjetos<LoteDetailSegmentoT>(line, (LoteDetailSegmentoT)pLoteDetailSegmentoT);
                                    titulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(titulo, pLoteDetailSegmentoT);

                                    ((hubbancariomodelo.recebimentos.build.BeltaroConsultarRecebimentos240Methods)obj).LoteDetailSegmentoTMontagem(titulo, (LoteDetailSegmentoT)pLoteDetailSegmentoT);

                                    Log.WriteLine("Gravando... Recebimentos... SegmentoT...");
                                }


                                break;
                            case "U":
                                if (bLoteDetailSegmentoU)
                                {
                                    Log.WriteLine("Processando... Recebimentos... SegmentoU...");
                                    pLoteDetailSegmentoU = (LoteDetailSegmentoU)ParseArchiveString.ParseArchiveTransfObjetos<LoteDetailSegmentoU>(line, (LoteDetailSegmentoU)pLoteDetailSegmentoU);
                                    // Adds onto the title opened by the last T line; U lines do
                                    // not start a new title.
                                    titulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(titulo, pLoteDetailSegmentoU);
                                    ((hubbancariomodelo.recebimentos.build.BeltaroConsultarRecebimentos240Methods)obj).LoteDetailSegmentoUMontagem(titulo, (LoteDetailSegmentoU)pLoteDetailSegmentoU);

                                    Log.WriteLine("Gravando... Recebimentos... SegmentoU...");
                                }
                                break;
                        }
                    }
                    else if (line.Substring(7, 1).Equals("5"))
                    {
                        if (bTrailerLote)
                        {
                            Log.WriteLine("Processando Recebimentos - Header de Lote...");
                            pTrailerLote = (TrailerLote)ParseArchiveString.ParseArchiveTransfObjetos<TrailerLote>(line, (TrailerLote)pTrailerLote);
                            // Lot trailer values are mapped into the title still open, which is
                            // the last title of the lot.
                            titulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(titulo, pTrailerLote);
                            Log.WriteLine("Gravando Recebimentos - Header de Lote...");
                        }
                        // Adds whatever titulo holds, null for a lot that had no T line; a title
                        // still open when the lines run out is never added, since only a T line or
                        // a lot trailer adds it.
                        lista_titulo.Add(titulo);
                        titulo = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The shared itemRetorno gets the error text, so retornos is no longer empty and
                // the finally block does not add the success message.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);
                
                // Each slot is first set to empty and then to the message of the matching retornos
                // item.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int j = 0; j < retornos.Count; j++)
                {
                    respHub.ListaMensagemRetorno[j] = "";
                    respHub.ListaMensagemRetorno[j] = retornos[j].mensagem;
                }
                
                // Initial capacity only; the stream grows if the XML is larger.
                MemoryStream respHubStream = new MemoryStream(512000);
                XmlSerializer respHubSerialize = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                respHubSerialize.Serialize(respHubStream, respHub);
                respHubStream.Seek(0, SeekOrigin.Begin);
                byte[] _result = new byte[respHubStream.Length];
                respHubStream.Read(_result, 0, (int)respHubStream.Length);
                // The finally block runs after this too and serializes again into resposta, so the
                // error text reaches the caller through the list built there.
                resposta = System.Text.Encoding.UTF8.GetString(_result);
            }
            finally
            {
                
                // Runs on success and on failure, so the titles gathered before an error still
                // appear in the response.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int k = 0; k < lista_titulo.Count; k++)
                {
                    respHub.Titulos[k] = lista_titulo[k];
                }

                
                // With no error recorded, a single success message is added; for example, a clean
                // file gives a ListaMensagemRetorno of length 1.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    retornos.Add(itemRetorno);
                }
                
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int j = 0; j < retornos.Count; j++)
                {
                    respHub.ListaMensagemRetorno[j] = "";
                    respHub.ListaMensagemRetorno[j] = retornos[j].mensagem;
                }
                
                // Serializes the whole response to UTF-8 text in resposta, the constructor's only
                // result for the caller.
                MemoryStream respHubStream = new MemoryStream(512000);
                XmlSerializer respHubSerialize = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                respHubSerialize.Serialize(respHubStream, respHub);
                respHubStream.Seek(0, SeekOrigin.Begin);
                byte[] _result = new byte[respHubStream.Length];
                respHubStream.Read(_result, 0, (int)respHubStream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(_result);
            }
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }

        #endregion
    }
}

#endregion Namespace
