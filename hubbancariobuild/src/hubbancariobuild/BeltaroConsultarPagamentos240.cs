/*
 * Parses a 240-column payment return file into a BeltaroConsultarPagamentosResposta and hands it
 * back as an XML string in resposta. The objects in _listObj are first matched to layout
 * interfaces, and one is kept per layout. The file lines then come from envio.Arquivo or from the
 * file named by envio.NomeArquivo. Each line is routed by its record code and segment letter: the
 * layout object parses it, its values are mapped onto respHub or the open titulo, and a Montagem
 * method on obj adds to that. Titulos close at the next starting segment or at a batch trailer,
 * and the finally block serializes the result whether or not an exception was caught.
 */
using System;
using System.Collections.Generic;

namespace hubbancariobuild
{
    /// <summary>
    /// Turns one 240-column payment return file into a BeltaroConsultarPagamentosResposta
    /// serialized as XML. All the work happens in the constructor, and the result is handed back
    /// through the ref parameter resposta. Each instance is meant for a single run: the per-file
    /// state lives in fields and is reset at the start of the constructor.
    /// </summary>
    public class BeltaroConsultarPagamentos240
    {
        /// <summary>
        /// Appended to the start-of-processing log line so the log shows which revision of this
        /// layout handled the file.
        /// </summary>
        private const string VERSAO = "v1 - 14/02/2018";

        //Build
        private bool bPag = false;
        /// <summary>
        /// Together with bPag and bTri, this flag is cleared at each batch header and then passed
        /// by ref to IdentificarFormaLancamento, so the three flags describe the batch being read.
        /// </summary>
        private bool bCob = false;
        private bool bTri = false;
        private bool bTriO = false;
        private bool bTriN = false;
        private bool bSegI = false;

        /// <summary>
        /// The response built over the whole file. File header and file trailer values are mapped
        /// onto it, and HeaderLoteMontagem and TrailerLoteMontagem receive it as well.
        /// </summary>
        private hubbancariotipos.BeltaroConsultarPagamentosResposta respHub = null;

        /// <summary>
        /// Collects return messages. Only the catch adds one before the finally runs, so a non-zero
        /// count in the finally means an exception was caught.
        /// </summary>
        private List<hubbancariocomum.Rotinas.listaRetorno> retornos = null;
        /// <summary>
        /// A single message object. The catch or the finally fills its mensagem and adds it, so
        /// retornos never holds more than one entry.
        /// </summary>
        private hubbancariocomum.Rotinas.listaRetorno itemRetorno = null;

        /// <summary>
        /// Closed titulos in the order they were closed; the finally copies them into
        /// respHub.Titulos.
        /// </summary>
        private List<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo> lista_titulo = null;
        /// <summary>
        /// The titulo being filled now. A starting segment (A, J other than J52, O, I, N) closes it
        /// into lista_titulo and replaces it. B, C, J52, W, Z and the batch trailer add to it, and
        /// the batch trailer then sets it to null.
        /// </summary>
        private hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo = null;

        // Header Archive
        private bool bHeaderArchive = false;
        // Header Lote
        private bool bHeaderLote = false;

        // LoteDetailSegmentoA
        private bool bLoteDetailSegmentoA = false;
        // LoteDetailSegmentoB
        private bool bLoteDetailSegmentoB = false;
        // LoteDetailSegmentoC
        private bool bLoteDetailSegmentoC = false;
        // LoteDetailSegmentoJ
        private bool bLoteDetailSegmentoJ = false;
        // LoteDetailSegmentoJ52
        private bool bLoteDetailSegmentoJ52 = false;
        // LoteDetailSegmentoI
        private bool bLoteDetailSegmentoI = false;
        // LoteDetailSegmentoN
        private bool bLoteDetailSegmentoN = false;
          // LoteDetailSegmentoN_DARF
          private bool bLoteDetailSegmentoN_DARF = false;
          // LoteDetailSegmentoN_DARF-Simples
          private bool bLoteDetailSegmentoN_DARF_Simples = false;
          // LoteDetailSegmentoN_DARJ
          private bool bLoteDetailSegmentoN_DARJ = false;
          // LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE
          private bool bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = false;
          // LoteDetailSegmentoN_GARE_SP
          private bool bLoteDetailSegmentoN_GARE_SP = false;
          // LoteDetailSegmentoN_GPS
          private bool bLoteDetailSegmentoN_GPS = false;
          // LoteDetailSegmentoN_IPVA
          private bool bLoteDetailSegmentoN_IPVA = false;
        // LoteDetailSegmentoO
        private bool bLoteDetailSegmentoO = false;
        // LoteDetailSegmentoW
        private bool bLoteDetailSegmentoW = false;
        // LoteDetailSegmentoZ
        private bool bLoteDetailSegmentoZ = false;
        // Trailer Lote
        private bool bTrailerLote = false;
        // Trailer Archive
        private bool bTrailerArchive = false;


        //Interface
        private object pHeaderArchive = null;
        // Header Lote
        private object pHeaderLote = null;

        // LoteDetailSegmentoA
        private object pLoteDetailSegmentoA = null;
        // LoteDetailSegmentoB
        private object pLoteDetailSegmentoB = null;
        // LoteDetailSegmentoC
        private object pLoteDetailSegmentoC = null;
        // LoteDetailSegmentoJ
        private object pLoteDetailSegmentoJ = null;
        // LoteDetailSegmentoJ52
        private object pLoteDetailSegmentoJ52 = null;
        // LoteDetailSegmentoI
        private object pLoteDetailSegmentoI = null;
        // LoteDetailSegmentoN
        private object pLoteDetailSegmentoN = null;
          // LoteDetailSegmentoN_DARF
          private object pLoteDetailSegmentoN_DARF = null;
          // LoteDetailSegmentoN_DARF-Simples
          private object pLoteDetailSegmentoN_DARF_Simples = null;
          // LoteDetailSegmentoN_DARJ
          private object pLoteDetailSegmentoN_DARJ = null;
          // LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE
          private object pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = null;
          // LoteDetailSegmentoN_GARE_SP
          private object pLoteDetailSegmentoN_GARE_SP = null;
          // LoteDetailSegmentoN_GPS
          private object pLoteDetailSegmentoN_GPS = null;
          // LoteDetailSegmentoN_IPVA
          private object pLoteDetailSegmentoN_IPVA = null;
        // LoteDetailSegmentoO
        private object pLoteDetailSegmentoO = null;
        // LoteDetailSegmentoW
        private object pLoteDetailSegmentoW = null;
        // LoteDetailSegmentoZ
        private object pLoteDetailSegmentoZ = null;
        // Trailer Lote
        private object pTrailerLote = null;
        // Trailer Archive
        private object pTrailerArchive = null;


        /// <summary>
        /// Leaves every field at its initial value and reads nothing; only the other constructor
        /// produces resposta.
        /// </summary>
        public BeltaroConsultarPagamentos240()
        {
        }

        /// <summary>
        /// obj must be a BeltaroConsultarPagamentos240Methods, because every "Montagem" call casts
        /// to that type. If the cast fails, the exception is caught and the response goes out with
        /// Status "3". _listObj supplies the layout objects. Each one is matched by the interfaces
        /// it implements. A segment whose interface no object implements is skipped silently.
        /// </summary>
        public BeltaroConsultarPagamentos240(object obj, hubbancariotipos.BeltaroConsultarPagamentosEnvio envio, ref string resposta, List<object> _listObj)
        {
            // Sets the per-run state back to its starting values before any layout object is
            // matched; the collections are created again inside the try.
            respHub = null;
            retornos = null;
            itemRetorno = null;
            lista_titulo = null;
            titulo = null;

            //Header Archive
            bHeaderArchive = false;
            // Header Lote
            bHeaderLote = false;

            // LoteDetailSegmentoA
            bLoteDetailSegmentoA = false;
            // LoteDetailSegmentoB
            bLoteDetailSegmentoB = false;
            // LoteDetailSegmentoC
            bLoteDetailSegmentoC = false;
            // LoteDetailSegmentoJ
            bLoteDetailSegmentoJ = false;
            // LoteDetailSegmentoJ52
            bLoteDetailSegmentoJ52 = false;
            // LoteDetailSegmentoI
            bLoteDetailSegmentoI = false;
            // LoteDetailSegmentoN
            bLoteDetailSegmentoN = false;
              // LoteDetailSegmentoN_DARF
              bLoteDetailSegmentoN_DARF = false;
              // LoteDetailSegmentoN_DARF-Simples
              bLoteDetailSegmentoN_DARF_Simples = false;
              // LoteDetailSegmentoN_DARJ
              bLoteDetailSegmentoN_DARJ = false;
              // LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE
              bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = false;
              // LoteDetailSegmentoN_GARE_SP
              bLoteDetailSegmentoN_GARE_SP = false;
              // LoteDetailSegmentoN_GPS
              bLoteDetailSegmentoN_GPS = false;
              // LoteDetailSegmentoN_IPVA
              bLoteDetailSegmentoN_IPVA = false;
            // LoteDetailSegmentoO
            bLoteDetailSegmentoO = false;
            // LoteDetailSegmentoW
            bLoteDetailSegmentoW = false;
            // LoteDetailSegmentoZ
            bLoteDetailSegmentoZ = false;
            // Trailer Lote
            bTrailerLote = false;
            // Trailer Archive
            bTrailerArchive = false;

            // Header Archive
            pHeaderArchive = null;
            // Header Lote
            pHeaderLote = null;

            // LoteDetailSegmentoA
            pLoteDetailSegmentoA = null;
            // LoteDetailSegmentoB
            pLoteDetailSegmentoB = null;
            // LoteDetailSegmentoC
            pLoteDetailSegmentoC = null;
            // LoteDetailSegmentoJ
            pLoteDetailSegmentoJ = null;
            // LoteDetailSegmentoJ52
            pLoteDetailSegmentoJ52 = null;
            // LoteDetailSegmentoI
            pLoteDetailSegmentoI = null;
            // LoteDetailSegmentoN
            pLoteDetailSegmentoN = null;
              // LoteDetailSegmentoN_DARF
              pLoteDetailSegmentoN_DARF = null;
              // LoteDetailSegmentoN_DARF-Simples
              pLoteDetailSegmentoN_DARF_Simples = null;
              // LoteDetailSegmentoN_DARJ
              pLoteDetailSegmentoN_DARJ = null;
              // LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE
              pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = null;
              // LoteDetailSegmentoN_GARE_SP
              pLoteDetailSegmentoN_GARE_SP = null;
              // LoteDetailSegmentoN_GPS
              pLoteDetailSegmentoN_GPS = null;
              // LoteDetailSegmentoN_IPVA
              pLoteDetailSegmentoN_IPVA = null;
            // LoteDetailSegmentoO
            pLoteDetailSegmentoO = null;
            // LoteDetailSegmentoW
            pLoteDetailSegmentoW = null;
            // LoteDetailSegmentoZ
            pLoteDetailSegmentoZ = null;
            // Trailer Lote
            pTrailerLote = null;
            // Trailer Archive
            pTrailerArchive = null;

            // Object matching, file reading, parsing and every Montagem call run inside this try.
            // A failure at any step ends the line loop and goes to the catch, and titulos already
            // in lista_titulo are still reported by the finally.
            try
            {
                // VERSAO tags the log with the layout revision in use.
                hubbancariocomum.Log.WriteLine("Inicio Processando... BeltaroConsultarPagamentosEnvio - Build CNB240 - " + VERSAO);

                // The response, the message list and the single message object are created before
                // anything reads input, so the catch and the finally can use them when matching or
                // reading fails.
                respHub = new hubbancariotipos.BeltaroConsultarPagamentosResposta();
                retornos = new List<hubbancariocomum.Rotinas.listaRetorno>();
                itemRetorno = new hubbancariocomum.Rotinas.listaRetorno();

                // Starts empty, and titulo stays null until the first starting detail segment.
                lista_titulo = new List<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>();

                // Matches each supplied object to the layouts it serves. An object that implements
                // several layout interfaces fills several slots. When two objects implement the
                // same interface, the later one in _listObj wins because its assignment runs last.
                // Objects that implement none of these interfaces are ignored.
                foreach (var o in _listObj)
                {
                    // GetInterfaces lists every interface the runtime type implements, inherited
                    // ones included, so an object also reaches a slot through an interface that
                    // extends a layout interface.
                    Type[] interfaces = o.GetType().GetInterfaces();

                    // Each interface type is compared by exact Type equality, and the else-if
                    // chain lets one interface fill at most one slot.
                    foreach (Type tipo in interfaces)
                    {
                        // Header Archive
                        if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.HeaderArchive)))
                        {
                            // The flag gates every later use of the slot. If no object serves a
                            // layout, lines of that layout are passed over without error.
                            bHeaderArchive = true;
                            // The supplied object is the starting instance given to the first
                            // parse of this layout; after that the slot holds whatever the parser
                            // returned.
                            pHeaderArchive = o;
                        }
                        // Header Lote
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.HeaderLote)))
                        {
                            // Re-parsed at every batch header and mapped onto each new titulo of
                            // that batch.
                            bHeaderLote = true;
                            pHeaderLote = o;
                        }

                        // LoteDetailSegmentoA - 1º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA)))
                        {
                            // A segment A line opens a new titulo when it is read.
                            bLoteDetailSegmentoA = true;
                            pLoteDetailSegmentoA = o;
                        }
                        // LoteDetailSegmentoB - 1º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB)))
                        {
                            // Segment B opens nothing and adds to the titulo opened by the
                            // preceding starting segment.
                            bLoteDetailSegmentoB = true;
                            pLoteDetailSegmentoB = o;
                        }
                        // LoteDetailSegmentoC - 1º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC)))
                        {
                            // Segment C adds values to the open titulo, and no Montagem method
                            // runs for it.
                            bLoteDetailSegmentoC = true;
                            pLoteDetailSegmentoC = o;
                        }
                        // LoteDetailSegmentoJ - 2º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ)))
                        {
                            // A J line with a code other than 52 opens a new titulo; the J52 slot
                            // handles the follow-up line.
                            bLoteDetailSegmentoJ = true;
                            pLoteDetailSegmentoJ = o;
                        }
                        // LoteDetailSegmentoJ52 - 2º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52)))
                        {
                            // J52 lines add to the titulo their J line opened.
                            bLoteDetailSegmentoJ52 = true;
                            pLoteDetailSegmentoJ52 = o;
                        }
                        // LoteDetailSegmentoI - 3º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI)))
                        {
                            bLoteDetailSegmentoI = true;
                            pLoteDetailSegmentoI = o;
                        }
                        // LoteDetailSegmentoN - 3º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN)))
                        {
                            bLoteDetailSegmentoN = true;
                            // The generic N layout is parsed for every N line, and one of the N_
                            // slots below adds the tax-specific fields.
                            pLoteDetailSegmentoN = o;
                        }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF)))
                          {
                            // The N_ sub-layout slots are used only inside the N case, where the
                            // two characters at index 17 pick one of them.
                            bLoteDetailSegmentoN_DARF = true;
                            pLoteDetailSegmentoN_DARF = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples)))
                          {
                            bLoteDetailSegmentoN_DARF_Simples = true;
                            pLoteDetailSegmentoN_DARF_Simples = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ)))
                          {
                            bLoteDetailSegmentoN_DARJ = true;
                            pLoteDetailSegmentoN_DARJ = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)))
                          {
                            bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = true;
                            pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP)))
                          {
                            bLoteDetailSegmentoN_GARE_SP = true;
                            pLoteDetailSegmentoN_GARE_SP = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS)))
                          {
                            bLoteDetailSegmentoN_GPS = true;
                            pLoteDetailSegmentoN_GPS = o;
                          }
                          else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_IPVA)))
                          {
                            bLoteDetailSegmentoN_IPVA = true;
                            pLoteDetailSegmentoN_IPVA = o;
                          }
                        // LoteDetailSegmentoO - 3º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO)))
                        {
                            bLoteDetailSegmentoO = true;
                            // Segment O opens a new titulo.
                            pLoteDetailSegmentoO = o;
                        }
                        // LoteDetailSegmentoW - 4º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW)))
                        {
                            bLoteDetailSegmentoW = true;
                            // Segment W adds to the open titulo and has its own Montagem call.
                            pLoteDetailSegmentoW = o;
                        }
                        // LoteDetailSegmentoZ - 5º Tipo Correspondencia;
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ)))
                        {
                            bLoteDetailSegmentoZ = true;
                            // Segment Z adds to the open titulo, and no Montagem method runs for
                            // it.
                            pLoteDetailSegmentoZ = o;
                        }

                        // Trailer Lote
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.TrailerLote)))
                        {
                            bTrailerLote = true;
                            // Batch trailer values go onto the last titulo of the batch, and the
                            // trailer also reaches respHub through TrailerLoteMontagem.
                            pTrailerLote = o;
                        }

                        // Trailer Archive
                        else if (tipo.Equals(typeof(hubbancariomodelo.pagamentos._240.TrailerArchive)))
                        {
                            bTrailerArchive = true;
                            // File trailer values are mapped onto respHub, as the file header
                            // values are.
                            pTrailerArchive = o;
                        }
                    }
                }

                // All lines are collected and padded before any is parsed. The whole file is held
                // in memory, and a read failure happens before any record is processed.
                List<string> lineList = new List<string>();
                string linha = null;
                // Bytes in envio.Arquivo take precedence, and NomeArquivo is read only when
                // Arquivo is null or empty.
                if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                {
                    System.IO.MemoryStream m = new System.IO.MemoryStream(envio.Arquivo);
                    // StreamReader decodes the buffer as UTF-8 unless a byte order mark names
                    // another encoding. ReadLine splits on CR, LF or CRLF and drops them.
                    System.IO.StreamReader sr = new System.IO.StreamReader(m);
                    while ((linha = sr.ReadLine()) != null)
                    {
                        // The length test uses the trimmed text, and a shorter line gets blanks on
                        // the right up to 240, so every field stays in its columns. A line whose
                        // trimmed text is 240 characters or longer is kept whole.
                        if (linha.Trim().Length < 240)
                            linha = linha.PadRight(240).Substring(0, 240);
                        // For example, a 200-character line becomes 240 with 40 blanks added. A
                        // 250-character line ending in 20 blanks trims to 230, so it is cut back
                        // to its first 240 characters. A 245-character line with no outer blanks
                        // stays at 245. Every stored line therefore has at least 240 characters,
                        // and the fixed Substring calls below stay within it.
                        lineList.Add(linha);
                    }
                }
                else
                {
                    // ReadAllLines reads the whole named file at once. A missing or unreadable
                    // file throws, and control goes to the catch.
                    string[] lines = System.IO.File.ReadAllLines(envio.NomeArquivo);
                    foreach (var line in lines)
                    {
                        var theLine = line;
                        linha = theLine;
                        // Same padding rule as for the byte buffer, so both sources give lines of
                        // at least 240 characters.
                        if (linha.Trim().Length < 240)
                            linha = theLine.PadRight(240).Substring(0, 240);
                        lineList.Add(linha);
                    }
                }

                // Lines are routed by fixed zero-based positions: index 3 to 6 for the file header
                // and trailer codes, index 7 for the record type, index 13 for the segment letter,
                // and index 17 to 18 for sub-codes. A line that matches none of the tests is
                // passed over.
                foreach (var l in lineList)
                {
                    var theLinha = l;
                    #region HeaderArchive
                    // The file header and trailer tests come before the index-7 tests. A line with
                    // "0000" or "9999" at index 3 is therefore never treated as a batch record,
                    // whatever its character at index 7.
                    if (theLinha.Substring(3, 4).Equals("0000"))
                    {
                        // Without a HeaderArchive object, the file header line is passed over.
                        if (bHeaderArchive)
                        {
                            // Header Archive
                            hubbancariocomum.Log.WriteLine("Processando... HeaderArquivo");
                            // The parser fills the layout object from the line and the result
                            // replaces the slot. Its values are then mapped onto respHub through
                            // TransferMapHub, and the returned response replaces respHub.
                            pHeaderArchive = (hubbancariomodelo.pagamentos._240.HeaderArchive)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.HeaderArchive>(theLinha, (hubbancariomodelo.pagamentos._240.HeaderArchive)pHeaderArchive);
                            respHub = (hubbancariotipos.BeltaroConsultarPagamentosResposta)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosResposta>(respHub, pHeaderArchive);
                            hubbancariocomum.Log.WriteLine("Gravando Header de Arquivo...");
                        }
                    }
                    #endregion HeaderArchive
                    #region TrailerArchive
                    else if (theLinha.Substring(3, 4).Equals("9999"))
                    {
                        // Without a TrailerArchive object, the file trailer line is passed over.
                        if (bTrailerArchive)
                        {
                            hubbancariocomum.Log.WriteLine("Processando... Trailer de Lote...");

                            // Trailer Archive
                            pTrailerArchive = (hubbancariomodelo.pagamentos._240.TrailerArchive)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.TrailerArchive>(theLinha, (hubbancariomodelo.pagamentos._240.TrailerArchive)pTrailerArchive);
                            // Mapped onto the same respHub as the file header, after it when the
                            // file is in normal order.
                            respHub = (hubbancariotipos.BeltaroConsultarPagamentosResposta)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosResposta>(respHub, pTrailerArchive);

                            hubbancariocomum.Log.WriteLine("Gravando... Trailer de Lote...");
                        }
                    }
                    #endregion TrailerArchive
                    #region Header Lote
                    else if (theLinha.Substring(7, 1).Equals("1"))
                    {
                        // Cleared before each batch header so no flag from an earlier batch
                        // carries over into this one.
                        bPag = false;
                        bCob = false;
                        bTri = false;
                        bTriO = false;
                        bTriN = false;
                        bSegI = false;

                        // The two characters at index 11 and 12 go to IdentificarFormaLancamento,
                        // which can set bPag, bTri and bCob through ref; bTriO, bTriN and bSegI
                        // stay cleared until a detail sets them.
                        hubbancariocomum.Rotinas.IdentificarFormaLancamento(theLinha.Substring(11, 2), ref bPag, ref bTri, ref bCob);

                        // The batch header is parsed into pHeaderLote but not mapped here. Each
                        // starting detail segment of the batch maps it onto its new titulo and
                        // passes it to HeaderLoteMontagem.
                        if (bHeaderLote)
                        {
                            // Header Lote
                            hubbancariocomum.Log.WriteLine("Processando Pagamentos - Header de Lote...");
                            // Because this runs at every batch header, titulos in a later batch
                            // get that batch's header values.
                            pHeaderLote = (hubbancariomodelo.pagamentos._240.HeaderLote)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.HeaderLote>(theLinha, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                            hubbancariocomum.Log.WriteLine("Gravando Pagamentos - Header de Lote...");
                        }
                    }
                    #endregion Header Lote
                    #region Detalhe
                    else if (theLinha.Substring(7, 1).Equals("3"))
                    {
                        // The segment letter at index 13 decides whether the line opens a new
                        // titulo or adds to the open one. Letters with no case are passed over.
                        switch (theLinha.Substring(13, 1))
                        {
                            #region Transferencia
                            case "A":
                                // Closes the open titulo, if there is one, before this segment
                                // starts its own. The first A of a file, or of a batch after a
                                // trailer, finds titulo null and adds nothing.
                                if (titulo != null)
                                    lista_titulo.Add(titulo);
                                // The new titulo starts empty, and the batch header and segment
                                // values are mapped onto it in that order.
                                titulo = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo();

                                //Pagamentos = Header_Detail - Cada detalhe é um registro no banco;
                                if (bHeaderLote)
                                {
                                    // Batch header values are mapped first and HeaderLoteMontagem
                                    // runs with respHub; only then is the segment line parsed and
                                    // mapped. Every starting segment keeps this order.
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pHeaderLote);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).HeaderLoteMontagem(respHub, titulo, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                                }

                                // Without a SegmentoA object, the new titulo keeps only the batch
                                // header values.
                                if (bLoteDetailSegmentoA)
                                {
                                    // LoteDetailSegmentoA - TRANSFERÊNCIA;
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos... SegmentoA...");
                                    // Parsed into the SegmentoA slot, then mapped onto titulo and
                                    // passed with it to LoteDetailSegmentoAMontagem. That call
                                    // casts obj to BeltaroConsultarPagamentos240Methods, so any
                                    // other type throws and ends the run in the catch.
                                    pLoteDetailSegmentoA = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA)pLoteDetailSegmentoA);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pLoteDetailSegmentoA);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoAMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA)pLoteDetailSegmentoA);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos... SegmentoA...");
                                }
                                break;
                            #endregion Transferencia
                            #region DOC
                            case "B":
                                // No new titulo is opened here; B values join the titulo of the
                                // last starting segment.
                                if (bLoteDetailSegmentoB)
                                {
                                    // LoteDetailSegmentoB
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos... SegmentoB...");
                                    pLoteDetailSegmentoB = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB)pLoteDetailSegmentoB);

                                    // Mapped onto the open titulo after the values already on it,
                                    // and then LoteDetailSegmentoBMontagem runs.
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pLoteDetailSegmentoB);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoBMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB)pLoteDetailSegmentoB);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos... SegmentoB...");
                                }
                                break;
                            #endregion DOC
                            #region TED
                            case "C":
                                // C values are mapped onto the open titulo only.
                                if (bLoteDetailSegmentoC)
                                {
                                    // LoteDetailSegmentoC
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos... SegmentoC...");
                                    pLoteDetailSegmentoC = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC)pLoteDetailSegmentoC);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pLoteDetailSegmentoC);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos... SegmentoC...");
                                }
                                break;
                            #endregion TED
                            #region Pagamento de Titulos de Cobrança
                            case "J":
                                // The two characters at index 17 and 18 set "52" apart. A J52 line
                                // adds to the titulo its J line opened, and any other J line opens
                                // a new titulo.
                                if (theLinha.Substring(17, 2).Equals("52"))
                                {
                                    if (bLoteDetailSegmentoJ52)
                                    {
                                        hubbancariocomum.Log.WriteLine("Processando... Pagamento de Titulos de Cobranca... SegmentoJ52...");
                                        pLoteDetailSegmentoJ52 = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52)pLoteDetailSegmentoJ52);

                                        // J52 has no Montagem call; only its mapped values reach
                                        // titulo.
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52)pLoteDetailSegmentoJ52);

                                        hubbancariocomum.Log.WriteLine("Gravando... Pagamento de Titulos de Cobranca... SegmentoJ52...");
                                    }
                                }
                                else
                                {
                                    // Same opening steps as segment A: close the open titulo,
                                    // start a new one, apply the batch header, then the J segment.
                                    if (titulo != null)
                                        lista_titulo.Add(titulo);

                                    titulo = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo();

                                    //Pagamentos = Header_Detail - Cada detalhe é um registro no banco;
                                    if (bHeaderLote)
                                    {
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pHeaderLote);
                                        ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).HeaderLoteMontagem(respHub, titulo, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                                    }

                                    if (bLoteDetailSegmentoJ)
                                    {
                                        hubbancariocomum.Log.WriteLine("Processando... Pagamento de Titulos de Cobranca... SegmentoJ...");
                                        pLoteDetailSegmentoJ = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ)pLoteDetailSegmentoJ);

                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ)pLoteDetailSegmentoJ);
                                        ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoJMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ)pLoteDetailSegmentoJ);

                                        hubbancariocomum.Log.WriteLine("Gravando... Pagamento de Titulos de Cobranca... SegmentoJ...");
                                    }
                                }
                                break;
                            #endregion Pagamento de Titulos de Cobrança
                            #region DARF_Normal
                            case "O":
                                // Marks that an O segment was seen in this batch; the titulo is
                                // then opened as for segment A.
                                bTriO = true;
                                if (titulo != null)
                                    lista_titulo.Add(titulo);
                                titulo = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo();

                                //Pagamentos = Header_Detail - Cada detalhe é um registro no banco;
                                if (bHeaderLote)
                                {
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pHeaderLote);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).HeaderLoteMontagem(respHub, titulo, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                                }

                                // Without an O object, the titulo holds only batch header values.
                                if (bLoteDetailSegmentoO)
                                {
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos de Tributos... SegmentoO...");
                                    pLoteDetailSegmentoO = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO)pLoteDetailSegmentoO);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO)pLoteDetailSegmentoO);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoOMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO)pLoteDetailSegmentoO);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos de Tributos... SegmentoO...");
                                }

                                break;
                            #endregion DARF_Normal
                            #region GPS
                            case "I":
                                bSegI = true;
                                if (titulo != null)
                                    lista_titulo.Add(titulo);
                                titulo = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo();

                                //Pagamentos = Header_Detail - Cada detalhe é um registro no banco;
                                if (bHeaderLote)
                                {
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pHeaderLote);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).HeaderLoteMontagem(respHub, titulo, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                                }

                                if (bLoteDetailSegmentoI)
                                {
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos de Tributos... SegmentoI...");
                                    pLoteDetailSegmentoI = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI)pLoteDetailSegmentoI);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI)pLoteDetailSegmentoI);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoIMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI)pLoteDetailSegmentoI);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos de Tributos... SegmentoI...");
                                }

                                break;
                            #endregion GPS
                            #region Arrecadação - DARF/GPS/FGTS/GARE-SP/DARJ
                            case "N":
                                // Marks that an N segment was seen in this batch; the titulo is
                                // then opened as for segment A.
                                bTriN = true;
                                if (titulo != null)
                                    lista_titulo.Add(titulo);
                                titulo = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo();

                                //Pagamentos = Header_Detail - Cada detalhe é um registro no banco;
                                if (bHeaderLote)
                                {
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pHeaderLote);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).HeaderLoteMontagem(respHub, titulo, (hubbancariomodelo.pagamentos._240.HeaderLote)pHeaderLote);
                                }

                                // Without an N object, no tax-specific layout is parsed either,
                                // because the sub-code switch sits inside this block.
                                if (bLoteDetailSegmentoN)
                                {
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos de Tributos... SegmentoN...");
                                    pLoteDetailSegmentoN = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN)pLoteDetailSegmentoN);

                                    // The generic N values are mapped first, and the sub-layout
                                    // picked below then adds its own fields to the same titulo
                                    // before LoteDetailSegmentoNMontagem runs.
                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN)pLoteDetailSegmentoN);

                                    // The code at index 17 and 18 picks one tax layout. For
                                    // example, "02" parses the line with the DARF layout and maps
                                    // it onto titulo. Codes with no case, such as "06", leave only
                                    // the generic N values.
                                    switch (theLinha.Substring(17, 2))
                                    {
                                      case "01":
                                        pLoteDetailSegmentoN_GPS = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS >(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS)pLoteDetailSegmentoN_GPS);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GPS)pLoteDetailSegmentoN_GPS);
                                        break;
                                      case "02":
                                        pLoteDetailSegmentoN_DARF = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF)pLoteDetailSegmentoN_DARF);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF)pLoteDetailSegmentoN_DARF);
                                        break;
                                      case "03":
                                        pLoteDetailSegmentoN_DARF_Simples = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples >(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples)pLoteDetailSegmentoN_DARF_Simples);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARF_Simples)pLoteDetailSegmentoN_DARF_Simples);
                                        break;
                                      case "04":
                                        pLoteDetailSegmentoN_DARJ = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ)pLoteDetailSegmentoN_DARJ);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_DARJ)pLoteDetailSegmentoN_DARJ);
                                        break;
                                      case "05":
                                        pLoteDetailSegmentoN_GARE_SP = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP >(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP)pLoteDetailSegmentoN_GARE_SP);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_GARE_SP)pLoteDetailSegmentoN_GARE_SP);
                                        break;
                                      // Codes "07" and "08" share the IPVA layout.
                                      case "07":
                                      case "08":
                                        pLoteDetailSegmentoN_IPVA = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_IPVA)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_IPVA >(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_IPVA)pLoteDetailSegmentoN_IPVA);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_IPVA)pLoteDetailSegmentoN_IPVA);
                                        break;
                                      // Code "11" uses the FGTS layout.
                                      case "11":
                                        pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE >(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE);
                                        titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE);
                                        break;
                                    }
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoNMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN)pLoteDetailSegmentoN);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos de Tributos... SegmentoN_GPS...");
                                }

                                break; 
                            #endregion Arrecadação - DARF/GPS/FGTS/GARE-SP/DARJ
                            #region DEB_CONVENIO
                            case "W":
                                // Segment W opens nothing; its values and
                                // LoteDetailSegmentoWMontagem apply to the open titulo.
                                if (bLoteDetailSegmentoW)
                                {
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos de Tributos... SegmentoW...");
                                    pLoteDetailSegmentoW = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW)pLoteDetailSegmentoW);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW)pLoteDetailSegmentoW);
                                    ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).LoteDetailSegmentoWMontagem(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW)pLoteDetailSegmentoW);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos de Tributos... SegmentoW...");
                                }

                                break;
                            #endregion DEB_CONVENIO
                            #region AUTENTICAÇÃO
                            case "Z":
                                // Segment Z opens nothing, and like C and J52 it has no Montagem
                                // call.
                                if (bLoteDetailSegmentoZ)
                                {
                                    hubbancariocomum.Log.WriteLine("Processando... Pagamentos de Tributos... SegmentoZ...");
                                    pLoteDetailSegmentoZ = (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ>(theLinha, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ)pLoteDetailSegmentoZ);

                                    titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, (hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ)pLoteDetailSegmentoZ);

                                    hubbancariocomum.Log.WriteLine("Gravando... Pagamentos de Tributos... SegmentoZ...");
                                }
                                break; 
                            #endregion AUTENTICAÇÃO
                        }
                    }
                    #endregion Detalhe
                    #region Trailer
                    else if (theLinha.Substring(7, 1).Equals("5"))
                    {
                        // An index-7 value of "5" is the batch trailer. If a trailer object
                        // exists, the trailer's values are mapped onto the open titulo, which is
                        // the last of the batch, and TrailerLoteMontagem receives respHub and the
                        // trailer.
                        if (bTrailerLote)
                        {
                            // Trailer Lote
                            hubbancariocomum.Log.WriteLine("Processando Pagamentos - Header de Lote...");
                            pTrailerLote = (hubbancariomodelo.pagamentos._240.TrailerLote)hubbancarioframework.ParseArchiveString.ParseArchiveTransfObjetos<hubbancariomodelo.pagamentos._240.TrailerLote>(theLinha, (hubbancariomodelo.pagamentos._240.TrailerLote)pTrailerLote);

                            titulo = (hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo)hubbancarioframework.TransferMapHub.TransferValueObject<hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo>(titulo, pTrailerLote);
                            ((hubbancariomodelo.pagamentos.build.BeltaroConsultarPagamentos240Methods)obj).TrailerLoteMontagem(respHub, (hubbancariomodelo.pagamentos._240.TrailerLote)pTrailerLote);

                            hubbancariocomum.Log.WriteLine("Gravando Pagamentos - Header de Lote...");
                        }
                      // The titulo is added whether or not a trailer object exists. If a batch has
                      // had no starting segment since the last flush, titulo is null here and a
                      // null entry is added. A titulo still open when the lines run out, with no
                      // trailer after it, is never added.
                      lista_titulo.Add(titulo);
                      // Reset so the next batch starts with no open titulo, and its first starting
                      // segment adds nothing before opening its own.
                      titulo = null;
                    }
                    #endregion Trailer
                }

            }
            catch (Exception ex)
            {
                // The exception message is prefixed with the class name and stored in the single
                // message object.
                itemRetorno.mensagem = "[BeltaroConsultarPagamentos240] Erro: " + ex.Message.ToString();
                // Status "3" marks a failed run. The finally sets it again, because retornos is no
                // longer empty.
                respHub.Status = "3";
                retornos.Add(itemRetorno);

                // The message array is built here and again in the finally.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // This serialization writes resposta, but the finally runs right after and
                // overwrites it with a result that also holds the titulos closed before the
                // failure.
                System.IO.MemoryStream stream = new System.IO.MemoryStream(512000);
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarPagamentosResposta));
                serializer.Serialize(stream, respHub);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }
            finally
            {
                // Runs on success and after a caught exception. The array holds every closed
                // titulo in closing order, null entries included. An open titulo is not part of
                // it.
                respHub.Titulos = new hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++)
                {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // An empty retornos means no exception was caught, since only the catch adds a
                // message before this point.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "[BeltaroConsultarPagamentos240] XML a partir do arquivo!";
                    // On success, the single message is this fixed text and Status is "4".
                    respHub.Status = "4";
                    retornos.Add(itemRetorno);
                }
                else
                {
                    // After an exception, retornos holds the catch's message, so Status stays "3".
                    respHub.Status = "3";
                }

                // Copies each message text into a fresh array sized to retornos, which has one
                // entry on both paths.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // 512000 is only the starting capacity; the MemoryStream grows if the XML is
                // larger.
                System.IO.MemoryStream stream = new System.IO.MemoryStream(512000);
                // XmlSerializer writes respHub, with its public members, into the stream as XML.
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarPagamentosResposta));
                serializer.Serialize(stream, respHub);
                // Rewinds so the read below starts at the first byte written.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // The buffer is sized from the stream length cast to int, and the whole stream is
                // read into it in one call.
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
                // The bytes are decoded as UTF-8 into the string returned through resposta.
                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }

            // Logged after the finally, on both the success path and the caught-exception path.
            hubbancariocomum.Log.WriteLine("Fim Processamento... BeltaroConsultarPagamentosEnvio");
        }
    }
}
