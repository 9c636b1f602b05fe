/*
 * Turns a bank return file of fixed-width lines into a BeltaroConsultarRecebimentosResposta and
 * returns it serialized as XML in resposta. Each line is sorted by its leading code: "02" lines
 * fill the response header, "1" lines each become one title with its occurrence, rejection and
 * discount details, and "92" lines add trailer data to the same response. Titles collect in a list
 * and are copied into the response array in the finally block. That block also adds either the
 * error message from the catch or a success message, then serializes the response. The finally
 * block always runs last, so its XML is what the caller receives, even after an error.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using hubbancariotipos;
using hubbancariocomum;
using hubbancariomodelo;
using hubbancarioframework;
using System.IO;
using hubbancario_sofisa.modelo.recebimentos._400;

namespace hubbancario
{
    /// <summary>
    /// The response being built and the parse targets are instance fields, shared by every call
    /// made on the same instance.
    /// </summary>
    public class BeltaroConsultarRecebimentos_sofisa
    {
        /// <summary>
        /// Response, message list and message item are recreated at the start of each call; the
        /// catch and finally blocks read them.
        /// </summary>
        BeltaroConsultarRecebimentosResposta respHub = null;
        List<hubbancariocomum.Rotinas.listaRetorno> retornos = null;
        hubbancariocomum.Rotinas.listaRetorno itemRetorno = null;
        /// <summary>
        /// Created with the instance and not cleared in the method, so titles from earlier calls on
        /// the same instance stay in it and reach later responses.
        /// </summary>
        List<BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();

        #region Campos_pesquisa

        /// <summary>
        /// Parse targets are passed into ParseArchiveTransfObjetos and reused for every matching
        /// line rather than recreated per line.
        /// </summary>
        SofisaHeaderArchiveRetorno pHeaderArchive = new SofisaHeaderArchiveRetorno();
        SofisaTransacaoRetorno pTransacao = new SofisaTransacaoRetorno();
        SofisaTrailerArchiveRetorno pTrailerArchive = new SofisaTrailerArchiveRetorno();

        #endregion

        /// <summary>
        /// Version tag appended only to the start log line.
        /// </summary>
        private const string VERSAO = "v1 - 14/02/2018";

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB400" + "- " + VERSAO);

                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<hubbancariocomum.Rotinas.listaRetorno>();
                itemRetorno = new hubbancariocomum.Rotinas.listaRetorno();

                // Gets the file's lines from the shared reader, called with 400 for this
                // 400-position layout.
                List<string> arq = hubbancariocomum.Rotinas.LeituraArquivo(envio.Arquivo, envio.NomeArquivo, 400);

                foreach (string _Linha in arq)
                {
                    #region [TIPO REGISTRO 02]

                    // The record type is decided by the first characters: "02" header, "1"
                    // transaction, "92" trailer; any other line is skipped. A line starting "02"
                    // or "92" never matches the single-character "1" test. A line shorter than two
                    // characters throws here and ends the loop through the catch.
                    if (_Linha.Substring(0, 2).Equals("02"))
                    {
                        Log.WriteLine("Processando... HeaderArquivo");
                        pHeaderArchive = (SofisaHeaderArchiveRetorno)ParseArchiveString.ParseArchiveTransfObjetos<SofisaHeaderArchiveRetorno>(_Linha, pHeaderArchive);
                        // Header fields are copied onto the response itself, not onto a title.
                        respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pHeaderArchive);
                        Log.WriteLine("Gravando Header de Arquivo...");
                    }

                    #endregion

                    #region [TIPO REGISTRO 1]

                    else if (_Linha.Substring(0, 1).Equals("1"))
                    {
                        Log.WriteLine("Processando... Transacao...");

                        pTransacao = (SofisaTransacaoRetorno)ParseArchiveString.ParseArchiveTransfObjetos<SofisaTransacaoRetorno>(_Linha, pTransacao);

                        // A fresh title per transaction line, so its arrays start null and only
                        // the sections that apply get filled.
                        BeltaroConsultarRecebimentosRespostaTitulo _Titulo = new BeltaroConsultarRecebimentosRespostaTitulo();

                        #region [Ocorrencias Confirmação]

                        //Ocorrencia
                        if (pTransacao.CodigoOcorrencia != null && !pTransacao.CodigoOcorrencia.Trim().Equals(""))
                        {
                            _Titulo.TipoOcorrencia = pTransacao.CodigoOcorrencia;

                            // Codes other than 03, 15 and 16 become a single Ocorrencia whose
                            // description comes from the notes file under C044; those three are
                            // handled as rejections below instead.
                            if (!_Titulo.TipoOcorrencia.Equals("03") && !_Titulo.TipoOcorrencia.Equals("15") && !_Titulo.TipoOcorrencia.Equals("16"))
                            {
                                _Titulo.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[1];
                                _Titulo.Ocorrencias[0] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                                _Titulo.Ocorrencias[0].Codigo = pTransacao.CodigoOcorrencia;
                                _Titulo.Ocorrencias[0].Descricao = Rotinas.RetornaNotasTecnicas("TipoOcorrencia", "", pTransacao.CodigoOcorrencia, "C044", "hubbancario_notas.json");
                            }
                        }
                        #endregion

                        #region [Ocorrencias Rejeição]

                        // TipoOcorrencia is only assigned when CodigoOcorrencia is not blank; a
                        // blank code leaves it unset, and the title has no rejections.
                        if (_Titulo.TipoOcorrencia != null && (_Titulo.TipoOcorrencia.Trim().Equals("03") || _Titulo.TipoOcorrencia.Trim().Equals("15") || _Titulo.TipoOcorrencia.Trim().Equals("16")))
                        {
                            //Comando Recusado
                            if (pTransacao.RetornoErros != null && !pTransacao.RetornoErros.Trim().Equals(""))
                            {
                                // The command rejection description uses the same C044 lookup of
                                // the occurrence code as the Ocorrencia above.
                                _Titulo.DescricaoMotivoRejeicaoComando = Rotinas.RetornaNotasTecnicas("TipoOcorrencia", "", pTransacao.CodigoOcorrencia, "C044", "hubbancario_notas.json");
                                int nRejeicoes = 0;
                                // This first pass counts the non-blank two-character codes among
                                // up to four in the first eight characters, to size the array
                                // exactly. Example: "0512" pads to "0512    ", giving codes 05 and
                                // 12 and an array of 2. Characters past the eighth are never read.
                                for (int m = 0; m < 8; m = m + 2)
                                {
                                    if (!pTransacao.RetornoErros.PadRight(8).Substring(m, 2).Trim().Equals(""))
                                    {
                                        nRejeicoes += 1;
                                    }
                                }

                                _Titulo.Rejeicoes = new BeltaroConsultarRecebimentosRespostaTituloRejeicao[nRejeicoes];
                                int i = 0;
                                // The parser trims RetornoErros, so it is padded back to 8
                                // characters and blank codes are skipped.
                                for (int m = 0; m < 8; m = m + 2)
                                {
                                    string codigo = pTransacao.RetornoErros.PadRight(8).Substring(m, 2).Trim();
                                    if (!codigo.Equals(""))
                                    {
                                        if (m == 0)
                                        {
                                            _Titulo.DescricaoMotivoRejeicaoComando = Rotinas.RetornaNotasTecnicas("TipoOcorrencia", "", pTransacao.CodigoOcorrencia, "C044", "hubbancario_notas.json");
                                        }

                                        _Titulo.Rejeicoes[i] = new BeltaroConsultarRecebimentosRespostaTituloRejeicao();
                                        _Titulo.Rejeicoes[i].Codigo = codigo;
                                        // Each reason is looked up under key
                                        // MotivoRejeicaoComando, with the occurrence code as
                                        // context, in the SOFISA section.
                                        _Titulo.Rejeicoes[i].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", pTransacao.CodigoOcorrencia, codigo, "SOFISA", "hubbancario_notas.json");
                                        i += 1;
                                    }
                                }
                            }
                        }

                        #endregion

                        //Descontos
                        if (pTransacao.ValorDesconto != null && !pTransacao.ValorDesconto.Equals(""))
                        {
                            int _ValorDesconto = 0;
                            // Non-numeric text, or a value too large for int, leaves 0 and so
                            // produces no discount entry. The original string, not the int, is
                            // what gets converted.
                            int.TryParse(pTransacao.ValorDesconto.Trim(), out _ValorDesconto);
                            if (_ValorDesconto > 0)
                            {
                                _Titulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                                _Titulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                                _Titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(pTransacao.ValorDesconto, 2);
                                _Titulo.Descontos[0].ValorDescontoSpecified = true;
                            }
                        }

                        // Copies the parsed transaction fields into the title after the hand-built
                        // arrays and codes are set.
                        _Titulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(_Titulo, pTransacao);

                        Log.WriteLine("Gravando... Transacao...");

                        //Grava novo Titulo
                        lista_titulo.Add(_Titulo);
                        _Titulo = null;
                    }
                    #endregion

                    #region [TIPO REGISTRO 92]

                    else if (_Linha.Substring(0, 2).Equals("92"))
                    {
                        Log.WriteLine("Processando Recebimentos - Trailer Arquivo...");
                        pTrailerArchive = (SofisaTrailerArchiveRetorno)ParseArchiveString.ParseArchiveTransfObjetos<SofisaTrailerArchiveRetorno>(_Linha, pTrailerArchive);
                        // Trailer data is merged into the same response that holds the header
                        // values.
                        respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pTrailerArchive);
                        Log.WriteLine("Gravando Recebimentos - Trailer Arquivo...");
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // An error response is serialized here, but the finally block runs afterward and
                // rebuilds resposta from the same state. That later XML is what the caller gets,
                // with the error message and any titles parsed before the failure.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }
                Stream fsm = new MemoryStream(512000);
                XmlSerializer xs = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xs.Serialize(fsm, respHub);
                fsm.Seek(0, SeekOrigin.Begin);
                Byte[] buffer = new byte[fsm.Length];
                fsm.Read(buffer, 0, (int)fsm.Length);
                resposta = Encoding.UTF8.GetString(buffer);
            }
            finally
            {
                // Runs on success and failure alike, so titles parsed before an exception are
                // still returned.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++)
                {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // The success message is added only when the catch recorded nothing, so a failed
                // run reports only its error.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    retornos.Add(itemRetorno);
                }

                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // Serializes into a memory stream (512000 is only its starting capacity), rewinds,
                // and decodes the whole buffer as UTF-8 into resposta.
                Stream fsm = new MemoryStream(512000);
                XmlSerializer xs = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xs.Serialize(fsm, respHub);
                fsm.Seek(0, SeekOrigin.Begin);

                Byte[] buffer = new byte[fsm.Length];
                fsm.Read(buffer, 0, (int)fsm.Length);
                resposta = Encoding.UTF8.GetString(buffer);
            }

            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }
}
