/*
 * Converts a bank return file with 400-column lines into a hub response object, then hands that
 * object back to the caller as XML text through a ref string. BeltaroConsultarRecebimentos reads
 * the file into lines and maps the "02" header line onto the response. Each line starting with "1"
 * becomes a title entry, carrying a discount and a list of occurrences decoded from a flag string.
 * Parsed lines pass through ParseArchiveString into the fields pHeaderArchive and pTransacao, then
 * through TransferMapHub onto hub objects, and titles collect in lista_titulo. The finally block
 * builds the titles array and message list and serializes the response, so the caller gets XML
 * whether or not processing threw.
 */
using hubbancariocomum;
using hubbancariomodelo.recebimentos;
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos._400;
using hubbancarioframework;
using hubbancariotipos;
using hubbancario_bnb.modelo.recebimentos._400;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace hubbancario
{
    /// <summary>
    /// Keeps its working state in instance fields rather than locals, so the response, the message
    /// list and the collected titles are shared by the try, catch and finally blocks of one call.
    /// </summary>
    public class BeltaroConsultarRecebimentos_bnb
    {       
        /// <summary>
        /// Response being built; created fresh at the start of each call and then replaced by the
        /// object returned from the header mapping.
        /// </summary>
        BeltaroConsultarRecebimentosResposta respHub = null;
        /// <summary>
        /// Messages copied into ListaMensagemRetorno; only the single itemRetorno is ever added,
        /// once with the error text in the catch or once with the success text in the finally, so
        /// it ends each call with exactly one entry.
        /// </summary>
        List<Rotinas.listaRetorno> retornos = null;
        /// <summary>
        /// One message holder shared by the error and success paths; its mensagem field is the text
        /// that reaches the response.
        /// </summary>
        Rotinas.listaRetorno itemRetorno = null;

        /// <summary>
        /// Reads envio.Arquivo under the name envio.NomeArquivo and writes the serialized response
        /// into resposta; the catch does not rethrow, so a processing error reaches the caller only
        /// as a message inside the XML.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {          
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB400 ");

                // These three objects are created before the file is read because the catch and
                // finally blocks use them, and they must already exist when reading the file
                // fails.
                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<Rotinas.listaRetorno>();
                itemRetorno = new Rotinas.listaRetorno();

                //Leitura do Arquivo de Retorno Bnb -- 400 --
                List<String> ListaArquivo = Rotinas.LeituraArquivo(envio.Arquivo, envio.NomeArquivo, 400);

                // Each line is classified only by its leading characters, and lines starting with
                // neither "02" nor "1" are passed over. A line shorter than two characters,
                // including an empty one, makes the first Substring throw, which ends the loop and
                // takes the catch path.
                foreach (String linha in ListaArquivo)
                {
                    // The "02" header test runs before the one-character detail test, so each line
                    // goes to at most one branch.
                    if (linha.Substring(0, 2).Equals("02"))
                    {
                        Log.WriteLine("Processando... HeaderArquivo Retorno");
                        // The parser receives the current pHeaderArchive field and its result
                        // replaces that field, so the field always holds the most recently parsed
                        // header.
                        pHeaderArchive = (BNBHeaderArquiveRetorno)ParseArchiveString.ParseArchiveTransfObjetos<BNBHeaderArquiveRetorno>(linha, pHeaderArchive);
                        // Header fields are copied onto respHub, and the returned object becomes
                        // respHub, which is the object serialized later in the finally block.
                        respHub = TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pHeaderArchive);
                        Log.WriteLine("Gravando Header de Arquivo Retorno...");
                    }
                    else if (linha.Substring(0, 1).Equals("1"))
                    {
                        // Detail line: each one becomes one title object, built in the order
                        // discount, occurrences, then general field mapping, and is then appended
                        // to lista_titulo.
                        Log.WriteLine("Processando... Transacao Retorno...");
                        // As with the header, the shared pTransacao field is passed in and
                        // overwritten, so it holds the current line's values when the discount and
                        // error table are read below.
                        pTransacao = (BNBTransacaoRetorno)ParseArchiveString.ParseArchiveTransfObjetos<BNBTransacaoRetorno>(linha, pTransacao);
                        BeltaroConsultarRecebimentosRespostaTitulo pContainer = new BeltaroConsultarRecebimentosRespostaTitulo();

                        #region Precessando Descontos
                        // Numeric form of the discount, used only to decide whether a discount
                        // entry is created; the stored amount is converted from the text instead.
                        long temp;
                        // A null or empty discount field skips this block, and no Descontos are
                        // assigned to the container here.
                        if (pTransacao.DescontoConsedido != null && !pTransacao.DescontoConsedido.Equals(""))
                        {
                            // TryParse leaves temp at 0 when the trimmed text is not a whole
                            // number. So "0000000001250" gives 1250, while "12.50" or an all-blank
                            // field gives 0 and no discount.
                            Int64.TryParse(pTransacao.DescontoConsedido.Trim(), out temp);
                            // Only a positive value creates a discount, so all-zero fields and
                            // signed values such as "-5" produce none.
                            if (temp > 0)
                            {
                                // At most one discount per title is produced, held in a
                                // one-element array.
                                pContainer.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                                pContainer.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                                // The original field text, not temp, is passed to
                                // Rotinas.ConvertDecimal with 2 as its second argument, so the
                                // conversion rule for the amount lives in that helper.
                                pContainer.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(pTransacao.DescontoConsedido, 2);
                                // XmlSerializer writes ValorDesconto only when its companion
                                // Specified flag is true; without this line the amount would be
                                // left out of the XML.
                                pContainer.Descontos[0].ValorDescontoSpecified = true;
                            }
                        }
                        #endregion

                        #region Processando Ocorrencias

                        // Occurrences are gathered in a list first because their count is known
                        // only after the whole flag string is scanned.
                        List<BeltaroConsultarRecebimentosRespostaTituloOcorrencia> listaOcorr = new List<BeltaroConsultarRecebimentosRespostaTituloOcorrencia>();
                        // TabelaErros is read as a string of flags, one per character position; a
                        // null value throws here and leads to the catch path.
                        for (int i = 0; i < pTransacao.TabelaErros.Length; i++)
                        {
                            // Only the character '1' marks an occurrence; any other character in
                            // that position, such as '0' or a space, is ignored.
                            if (pTransacao.TabelaErros[i] == '1')
                            {
                                BeltaroConsultarRecebimentosRespostaTituloOcorrencia ocorrBnb = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();

                                // The switch label is the character index plus 280, so index 0
                                // selects case 280 and code "01", and index 5 selects case 285 and
                                // code "06". In every listed case the code is the index plus one,
                                // padded to two digits, ending at index 76 with code "77".
                                switch (i + 280)
	                            {
		                            case 280:
                                        ocorrBnb.Codigo = "01";
                                        ocorrBnb.Descricao = "Falta valor do IOC.";
                                        break;
                                    case 281:
                                        ocorrBnb.Codigo = "02";
                                        ocorrBnb.Descricao = "Não permite desconto/ abatimento.";
                                        break;
                                    case 282:
                                        ocorrBnb.Codigo = "03";
                                        ocorrBnb.Descricao = "Código do serviço inválido.";
                                        break;
                                    case 283:
                                        ocorrBnb.Codigo = "04";
                                        ocorrBnb.Descricao = "Novo vencimento igual/ menor que o da entrada.";
                                        break;
                                    case 284:
                                        ocorrBnb.Codigo = "05";
                                        ocorrBnb.Descricao = "Novo vencimento igual ao do Título.";
                                        break;
                                    case 285:
                                        ocorrBnb.Codigo = "06";
                                        ocorrBnb.Descricao = "Espécie Documento Inválida.";
                                        break;
                                    case 286:
                                        ocorrBnb.Codigo = "07";
                                        ocorrBnb.Descricao = "Espécie Documento Inexistente.";
                                        break;
                                    case 287:
                                        ocorrBnb.Codigo = "08";
                                        ocorrBnb.Descricao = "Tipo Operação Inválida.";
                                        break;
                                    case 288:
                                        ocorrBnb.Codigo = "09";
                                        ocorrBnb.Descricao = "Tipo Operação Inexistente.";
                                        break;
                                    case 289:
                                        ocorrBnb.Codigo = "10";
                                        ocorrBnb.Descricao = "Contrato Proibido para esta Carteira.";
                                        break;
                                    case 290:
                                        ocorrBnb.Codigo = "11";
                                        ocorrBnb.Descricao = "Falta Número do Contrato.";
                                        break;
                                    case 291:
                                        ocorrBnb.Codigo = "12";
                                        ocorrBnb.Descricao = "Proibido Informar Tipo de Conta.";
                                        break;
                                    case 292:
                                        ocorrBnb.Codigo = "13";
                                        ocorrBnb.Descricao = "Tipo de Conta do Contrato Inexistente.";
                                        break;
                                    case 293:
                                        ocorrBnb.Codigo = "14";
                                        ocorrBnb.Descricao = "Dígito de Contrato não confere.";
                                        break;
                                    case 294:
                                        ocorrBnb.Codigo = "15";
                                        ocorrBnb.Descricao = "Contrato Inexistente.";
                                        break;
                                    case 295:
                                        ocorrBnb.Codigo = "16";
                                        ocorrBnb.Descricao = "Data de Emissão Inválida.";
                                        break;
                                    case 296:
                                        ocorrBnb.Codigo = "17";
                                        ocorrBnb.Descricao = "Falta Valor do Título.";
                                        break;
                                    case 297:
                                        ocorrBnb.Codigo = "18";
                                        ocorrBnb.Descricao = "Vencimento Inválido.";
                                        break;
                                    case 298:
                                        ocorrBnb.Codigo = "19";
                                        ocorrBnb.Descricao = "Data Vencimento Anterior a Emissão.";
                                        break;
                                    case 299:
                                        ocorrBnb.Codigo = "20";
                                        ocorrBnb.Descricao = "Falta Vencimento Desconto.";
                                        break;
                                    case 300:
                                        ocorrBnb.Codigo = "21";
                                        ocorrBnb.Descricao = "Data Desconto Inválida.";
                                        break;
                                    case 301:
                                        ocorrBnb.Codigo = "22";
                                        ocorrBnb.Descricao = "Data Desconto Posterior ao Vencimento.";
                                        break;
                                    case 302:
                                        ocorrBnb.Codigo = "23";
                                        ocorrBnb.Descricao = "Falta Valor Desconto.";
                                        break;
                                    case 303:
                                        ocorrBnb.Codigo = "24";
                                        ocorrBnb.Descricao = "Falta Mora-1-Dia.";
                                        break;
                                    case 304:
                                        ocorrBnb.Codigo = "25";
                                        ocorrBnb.Descricao = "Banco/Agência Cobrador Inexistente.";
                                        break;
                                    case 305:
                                        ocorrBnb.Codigo = "26";
                                        ocorrBnb.Descricao = "BCO/AGE Cobrador não Cadastrado.";
                                        break;
                                    case 306:
                                        ocorrBnb.Codigo = "27";
                                        ocorrBnb.Descricao = "Código Pessoa Inválido.";
                                        break;
                                    case 307:
                                        ocorrBnb.Codigo = "28";
                                        ocorrBnb.Descricao = "Falta CEP, Banco e Agência Cobrador.";
                                        break;
                                    case 308:
                                        ocorrBnb.Codigo = "29";
                                        // The trailing space is part of the literal and is copied
                                        // into the XML unchanged, as with code "43" below.
                                        ocorrBnb.Descricao = "Falta Nome Sacado. ";
                                        break;
                                    case 309:
                                        ocorrBnb.Codigo = "30";
                                        ocorrBnb.Descricao = "Falta Endereço.";
                                        break;
                                    case 310:
                                        ocorrBnb.Codigo = "31";
                                        ocorrBnb.Descricao = "Falta Cidade.";
                                        break;
                                    case 311:
                                        ocorrBnb.Codigo = "32";
                                        ocorrBnb.Descricao = "Falta Estado.";
                                        break;
                                    case 312:
                                        ocorrBnb.Codigo = "33";
                                        ocorrBnb.Descricao = "Estado Inválido.";
                                        break;
                                    case 313:
                                        ocorrBnb.Codigo = "34";
                                        ocorrBnb.Descricao = "Falta CPF/ CGC do Sacado.";
                                        break;
                                    case 314:
                                        ocorrBnb.Codigo = "35";
                                        ocorrBnb.Descricao = "Falta numeração - Bloquete emitido.";
                                        break;
                                    case 315:
                                        ocorrBnb.Codigo = "36";
                                        ocorrBnb.Descricao = "Título Pré-Numerado já Existente.";
                                        break;
                                    case 316:
                                        ocorrBnb.Codigo = "37";
                                        ocorrBnb.Descricao = "Dígito do Título Não Confere.";
                                        break;
                                    case 317:
                                        ocorrBnb.Codigo = "38";
                                        ocorrBnb.Descricao = "Proibido Protestar.";
                                        break;
                                    case 318:
                                        ocorrBnb.Codigo = "39";
                                        ocorrBnb.Descricao = "Proibido título pré-numerado p/ Correspondente.";
                                        break;
                                    case 319:
                                        ocorrBnb.Codigo = "40";
                                        ocorrBnb.Descricao = "Dígito Cliente/ Contrato com Erro.";
                                        break;
                                    case 320:
                                        ocorrBnb.Codigo = "41";
                                        ocorrBnb.Descricao = "Dígito Nosso Número com Erro.";
                                        break;
                                    case 321:
                                        ocorrBnb.Codigo = "42";
                                        ocorrBnb.Descricao = "Título Inexistente.";
                                        break;
                                    case 322:
                                        ocorrBnb.Codigo = "43";
                                        ocorrBnb.Descricao = "Título Liquidado. ";
                                        break;
                                    case 323:
                                        ocorrBnb.Codigo = "44";
                                        ocorrBnb.Descricao = "Título Não Pode Ser Baixado.";
                                        break;
                                    case 324:
                                        ocorrBnb.Codigo = "45";
                                        ocorrBnb.Descricao = "Valor Nominal Incorreto.";
                                        break;
                                    case 325:
                                        ocorrBnb.Codigo = "46";
                                        ocorrBnb.Descricao = "Proibido Taxa – Multa p/ Correspondente.";
                                        break;
                                    case 326:
                                        ocorrBnb.Codigo = "47";
                                        ocorrBnb.Descricao = "Falta Tipo de Conta do Contrato.";
                                        break;
                                    case 327:
                                        ocorrBnb.Codigo = "48";
                                        ocorrBnb.Descricao = "Tipo de Conta Inexistente.";
                                        break;
                                    case 328:
                                        ocorrBnb.Codigo = "49";
                                        ocorrBnb.Descricao = "Dígito Contrato Não Confere.";
                                        break;
                                    case 329:
                                        ocorrBnb.Codigo = "50";
                                        ocorrBnb.Descricao = "Dígito do Título Não Confere.";
                                        break;
                                    case 330:
                                        ocorrBnb.Codigo = "51";
                                        ocorrBnb.Descricao = "Título Inexistente ou Liquidado.";
                                        break;
                                    case 331:
                                        ocorrBnb.Codigo = "52";
                                        ocorrBnb.Descricao = "Valor Abatimento Inválido.";
                                        break;
                                    case 332:
                                        ocorrBnb.Codigo = "53";
                                        ocorrBnb.Descricao = "Data Vencimento Inválida.";
                                        break;
                                    case 333:
                                        ocorrBnb.Codigo = "54";
                                        ocorrBnb.Descricao = "Estado Inválido.";
                                        break;
                                    case 334:
                                        ocorrBnb.Codigo = "55";
                                        ocorrBnb.Descricao = "Falta Tipo de Pessoa P/ Alteração de CGC/ CPF.";
                                        break;
                                    case 335:
                                        ocorrBnb.Codigo = "56";
                                        ocorrBnb.Descricao = "CPF/ CGC com Erro.";
                                        break;
                                    case 336:
                                        ocorrBnb.Codigo = "57";
                                        ocorrBnb.Descricao = "Data Emissão Inválida.";
                                        break;
                                    case 337:
                                        ocorrBnb.Codigo = "58";
                                        ocorrBnb.Descricao = "Data Vencimento Desconto Inválida.";
                                        break;
                                    case 338:
                                        ocorrBnb.Codigo = "59";
                                        ocorrBnb.Descricao = "Aceite Inválido para Espécie Documento.";
                                        break;
                                    case 339:
                                        ocorrBnb.Codigo = "60";
                                        ocorrBnb.Descricao = "Não Aceite Inválido para Espécie Documento.";
                                        break;
                                    case 340:
                                        ocorrBnb.Codigo = "61";
                                        ocorrBnb.Descricao = "Banco/ Agência Cobrador Inválido.";
                                        break;
                                    case 341:
                                        ocorrBnb.Codigo = "62";
                                        ocorrBnb.Descricao = "Limite Operacional Não Cadastrado.";
                                        break;
                                    case 342:
                                        ocorrBnb.Codigo = "63";
                                        ocorrBnb.Descricao = "Título já em situação de protesto.";
                                        break;
                                    case 343:
                                        ocorrBnb.Codigo = "64";
                                        ocorrBnb.Descricao = "Proibido alterar vencimento título descontado.";
                                        break;
                                    case 344:
                                        // Same description as code "33"; codes "37" and "50" also
                                        // share a text, as do "69" and "70", so Codigo rather than
                                        // Descricao identifies the occurrence.
                                        ocorrBnb.Codigo = "65";
                                        ocorrBnb.Descricao = "Proibido informar nosso número p/ cod. carteira.";
                                        break;
                                    case 345:
                                        ocorrBnb.Codigo = "66";
                                        ocorrBnb.Descricao = "Falta vencimento desconto-2.";
                                        break;
                                    case 346:
                                        ocorrBnb.Codigo = "67";
                                        ocorrBnb.Descricao = "Data desconto-2 inválida.";
                                        break;
                                    case 347:
                                        ocorrBnb.Codigo = "68";
                                        ocorrBnb.Descricao = "Data desconto-2 posterior ao vencimento.";
                                        break;
                                    case 348:
                                        ocorrBnb.Codigo = "69";
                                        ocorrBnb.Descricao = "Data vencimento desconto-2 inválida.";
                                        break;
                                    case 349:
                                        ocorrBnb.Codigo = "70";
                                        ocorrBnb.Descricao = "Data vencimento desconto-2 inválida.";
                                        break;
                                    case 350:
                                        ocorrBnb.Codigo = "71";
                                        ocorrBnb.Descricao = "IOC maior que valor do título.";
                                        break;
                                    case 351:
                                        ocorrBnb.Codigo = "72";
                                        ocorrBnb.Descricao = "CEP não pertence ao Estado.";
                                        break;
                                    case 352:
                                        ocorrBnb.Codigo = "73";
                                        ocorrBnb.Descricao = "Seu número já existente.";
                                        break;
                                    case 353:
                                        ocorrBnb.Codigo = "74";
                                        ocorrBnb.Descricao = "Moeda Inválida para o tipo de Operação.";
                                        break;
                                    case 354:
                                        ocorrBnb.Codigo = "75";
                                        ocorrBnb.Descricao = "Moeda inexistente";
                                        break;
                                    case 355:
                                        ocorrBnb.Codigo = "76";
                                        ocorrBnb.Descricao = "Nosso número/ dígito com erro.";
                                        break;
                                    case 356:
                                        ocorrBnb.Codigo = "77";
                                        ocorrBnb.Descricao = "Dias vencidos superior ao prazo de devolução.";
                                        break;
                                    // A '1' at index 77 or later reaches this branch, which
                                    // assigns neither Codigo nor Descricao to that occurrence.
                                    default:
                                        break;
	                            }

                                // Every flagged position adds one entry, so the number of
                                // occurrences equals the number of '1' characters in TabelaErros.
                                listaOcorr.Add(ocorrBnb);
                            }
                        }

                        // The array is sized from the list, so a title with no flagged positions
                        // gets an empty array rather than null.
                        pContainer.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[listaOcorr.Count];                        
                        int j = 0;
                        foreach (BeltaroConsultarRecebimentosRespostaTituloOcorrencia item in listaOcorr)
                        {
                            // Each entry is copied into a new object that carries only Codigo and
                            // Descricao, so the array holds none of the objects built in the loop
                            // above.
                            pContainer.Ocorrencias[j] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                            pContainer.Ocorrencias[j].Codigo = item.Codigo;
                            pContainer.Ocorrencias[j].Descricao = item.Descricao;
                            j++;
                        }

                        #endregion

                        // The general field mapping from pTransacao runs after Descontos and
                        // Ocorrencias are filled, and the object it returns is the one stored.
                        pContainer = TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(pContainer, pTransacao);

                        Log.WriteLine("Gravando... Transacao Retorno...");
                        // Titles are added in file order, and that order carries through into
                        // respHub.Titulos.
                        lista_titulo.Add(pContainer);
                        // Clearing the local reference leaves the entry already stored in
                        // lista_titulo untouched.
                        pContainer = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text, prefixed with "Erro: ", becomes the only entry in retornos,
                // which also keeps the finally block from adding the success message.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);

                // This message array and the XML below are built again by the finally block, which
                // runs after this catch and assigns resposta last. The finally output is what the
                // caller receives, and it still holds this error text because retornos keeps it.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // The stream starts with room for 512000 bytes and grows if the serialized XML is
                // larger.
                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                s.Serialize(ms, respHub);
                // Serialize leaves the position at the end of the data, so it is moved back to the
                // start before the bytes are read out.
                ms.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);

                // The serialized bytes are decoded as UTF-8 into the caller's string.
                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }
            finally
            {
                // Titles collected before a failure are kept: if an exception stopped the loop,
                // this array holds the titles from the lines processed before it.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++)
                {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // An empty list means no exception was caught, so the success message is added;
                // after an error, retornos already holds the error text and this step is skipped.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    retornos.Add(itemRetorno);
                }

                // One string per message, copied from retornos; since retornos holds exactly one
                // entry on both paths, this array has one element.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // Same serialization as in the catch block; because it runs last, its output is
                // the final value of resposta on both the success and error paths.
                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                s.Serialize(ms, respHub);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);

                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }

            // Reached only when the finally block completes; an exception thrown inside the catch
            // or finally skips this log line and propagates to the caller.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }

        #region Arq Hub
        /// <summary>
        /// Created once with the instance and never cleared by BeltaroConsultarRecebimentos, so
        /// calling the method twice on one instance puts the titles of both files into the second
        /// response.
        /// </summary>
        private List<BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();
        #endregion

        #region Arq Bnb
        /// <summary>
        /// Parse targets reused across lines: each parser receives one of these as its second
        /// argument, and the parse result is stored back into the same field.
        /// </summary>
        BNBHeaderArquiveRetorno pHeaderArchive = new BNBHeaderArquiveRetorno();
        BNBTransacaoRetorno pTransacao = new BNBTransacaoRetorno();
        #endregion
    }
}
