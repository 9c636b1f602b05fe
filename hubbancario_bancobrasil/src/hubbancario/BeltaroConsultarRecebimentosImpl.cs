/*
 * Turns a bank return file into an XML-serialized BeltaroConsultarRecebimentosResposta, returned
 * through the ref string. Lines from Rotinas.LeituraArquivo are told apart by their leading
 * characters. A "02" line is parsed into the header object, whose values TransferMapHub copies
 * onto the reply. A "7" line becomes a titulo with optional occurrence and discount entries. The
 * finally block always attaches the collected titles and the messages, then serializes the reply
 * into resposta, so a result is produced even after a failure. Results are held in instance
 * fields, and lista_titulo is never cleared, so a second call on the same instance would also
 * return the first call's titles.
 */
using hubbancariocomum;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using framework = hubbancarioframework;
using modelo = hubbancario_bancobrasil.modelo;

namespace hubbancario {
    public class BeltaroConsultarRecebimentosImpl {

        const string VERSAO = "v1 - 18/11/2019";

        BeltaroConsultarRecebimentosResposta respHub = null;

        /// <summary>
        /// retornos and itemRetorno are recreated at the start of each call. The single itemRetorno
        /// carries either the error text or the success text.
        /// </summary>
        List<Rotinas.listaRetorno> retornos = null;
        Rotinas.listaRetorno itemRetorno = null;

        List<BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();

        /// <summary>
        /// One header object and one detail object are reused: each parse receives the current
        /// object and its result replaces it.
        /// </summary>
        modelo.recebimentos._400.BBHeaderArchiveRetorno pHeaderArchive = new modelo.recebimentos._400.BBHeaderArchiveRetorno();
        modelo.recebimentos._400.BBDetalhesRetorno pDetalhes = new modelo.recebimentos._400.BBDetalhesRetorno();

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta) {

            try {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB400- v1 - 18/11/2019");

                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<Rotinas.listaRetorno>();
                itemRetorno = new Rotinas.listaRetorno();

                // Lines that match neither prefix checked below are skipped without a message.
                List<string> linhas_txt = Rotinas.LeituraArquivo(envio.Arquivo, envio.NomeArquivo, 400);

                foreach (var item in linhas_txt) {

                    //Header Arquivo
                    string sDado = item as string;
                    // A line shorter than two characters makes Substring throw, which ends the
                    // loop and routes control to the catch block.
                    if (sDado.Substring(0, 2).Equals("02")) {
                        Log.WriteLine("Processando... HeaderArquivo");
                        pHeaderArchive = (modelo.recebimentos._400.BBHeaderArchiveRetorno)
                        framework.ParseArchiveString.ParseArchiveTransfObjetos<modelo.recebimentos._400.BBHeaderArchiveRetorno>(sDado, pHeaderArchive);
                        //construção local
                        respHub = (BeltaroConsultarRecebimentosResposta)
                        framework.TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pHeaderArchive);
                        Log.WriteLine("Gravando Header de Arquivo...");
                    } else if (sDado.Substring(0, 1).Equals("7")) {

                        Log.WriteLine("Processando... Detalhes...");
                        pDetalhes = (modelo.recebimentos._400.BBDetalhesRetorno)
                        framework.ParseArchiveString.ParseArchiveTransfObjetos<modelo.recebimentos._400.BBDetalhesRetorno>(sDado, pDetalhes);

                        BeltaroConsultarRecebimentosRespostaTitulo titulo = new BeltaroConsultarRecebimentosRespostaTitulo();

                        // A non-blank Comando gives the titulo exactly one occurrence, whose code
                        // is Comando and whose description is looked up in hubbancario_notas.json
                        // under "MotivoRejeicaoComando" for "Brasil".
                        if (!(pDetalhes.Comando == null || pDetalhes.Comando.Trim().Equals(""))) {
                            titulo.TipoOcorrencia = pDetalhes.Comando;
                            titulo.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[1];
                            titulo.Ocorrencias[0] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                            titulo.Ocorrencias[0].Codigo = pDetalhes.Comando;
                            titulo.Ocorrencias[0].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", "", pDetalhes.Comando, "Brasil", "hubbancario_notas.json");
                        }

                        if (!(pDetalhes.ValorDesconto == null || pDetalhes.ValorDesconto.Equals(""))) {

                            long vdesconto = 0;
                            // A value that fails to parse leaves vdesconto at 0, so no discount is
                            // written.
                            Int64.TryParse(pDetalhes.ValorDesconto.Trim(), out vdesconto);

                            // A discount entry is added only when the parsed amount is positive,
                            // so an all-zero field adds none.
                            if (vdesconto > 0) {

                                titulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                                titulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                                titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(pDetalhes.ValorDesconto, 2);
                                // Setting the Specified flag makes XmlSerializer emit
                                // ValorDesconto; without it the element would be left out.
                                titulo.Descontos[0].ValorDescontoSpecified = true;
                            }
                        }

                        // Runs after the occurrence and discount fields have been set by hand, and
                        // copies the detail record's values onto the titulo.
                        titulo = (BeltaroConsultarRecebimentosRespostaTitulo)framework.TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(titulo, pDetalhes);

                        Log.WriteLine("Gravando... Detalhes...");
                        lista_titulo.Add(titulo);
                        titulo = null;
                        

                    }

                }
            } catch (Exception e) {
                // Recording the error in retornos makes the list non-empty, so the finally block
                // later skips the success message.
                itemRetorno.mensagem = "Erro: " + e.Message.ToString();
                retornos.Add(itemRetorno);

                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++) {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // This serialization sets resposta, but the finally block then serializes again
                // and assigns resposta. The caller therefore receives the later XML, which also
                // contains the titles read before the failure.
                Stream st_ = new MemoryStream(512000);
                XmlSerializer xs_ = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xs_.Serialize(st_, respHub);
                st_.Seek(0, SeekOrigin.Begin);
                byte[] b_ = new byte[st_.Length];
                st_.Read(b_, 0, (int)st_.Length);

                resposta = Encoding.UTF8.GetString(b_);


            } finally {
                // Runs whether or not parsing failed, so the titles collected up to that point are
                // always included.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++) {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // The success text is used only when no error was recorded.
                if (retornos.Count == 0) {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";


                    retornos.Add(itemRetorno);
                }

                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++) {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // The MemoryStream starts with a 512000-byte capacity and grows as needed. All of
                // its bytes are read back and decoded as UTF-8 into resposta.
                Stream st_ = new MemoryStream(512000);
                XmlSerializer xs_ = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xs_.Serialize(st_, respHub);
                st_.Seek(0, SeekOrigin.Begin);
                byte[] b_ = new byte[st_.Length];
                st_.Read(b_, 0, (int)st_.Length);

                resposta = Encoding.UTF8.GetString(b_);

            }

            // Reached only if the finally block itself does not throw.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }
}
