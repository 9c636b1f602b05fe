/*
 * Reads a JSON document, from the file named in envio.NomeArquivo or else from the bytes in
 * envio.Arquivo, deserializes it into ItauOnlineResposta and maps each sucessoResp entry to a
 * BeltaroConsultarRecebimentosRespostaTitulo: beneficiario goes to Cedente, pagador to Sacado,
 * sacador_avalista to Avalista, and the amount strings are parsed into decimals. The titles are
 * gathered in a list and copied into the response's Titulos array only after every entry has
 * mapped. The try, catch and finally blocks share objRespostaMensagem and listaRetornoMensagens.
 * The catch only records an "Erro:" message, and the finally block serializes the response to XML
 * into resposta, so a failure while reading or mapping reaches the caller as XML holding the
 * exception text rather than as a thrown exception.
 */
using System;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using hubbancariocomum;
using hubbancariotipos;
using static hubbancariocomum.Rotinas;
using hubbancario_itauonline;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

namespace hubbancario
{
    /// <summary>
    /// Retorno on line ITAU
    /// </summary>
    public class BeltaroConsultarRecebimentosImplOnline
    {
        /// <summary>
        /// The reply is built in objRespostaMensagem and the message list, and both outlive the try
        /// block. The finally block reads the list to choose between the error text the catch left
        /// and the success text.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroConsultarRecebimentosResposta objRespostaMensagem = new BeltaroConsultarRecebimentosResposta();
            List<listaRetorno> listaRetornoMensagens = new List<listaRetorno>();
            // Deserialize assigns a new object to cs_online, and the lists created here go with
            // the object it replaces.
            ItauOnlineResposta cs_online = new ItauOnlineResposta();
            cs_online.sucessoResp = new List<ItauOnlineRespostaSucesso>();
            cs_online.erroResp = new List<ItauOnlineRespostaErro>();
            Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio online");
            // A fresh title is assigned at the top of every pass, so no two titles in the list
            // share state.
            BeltaroConsultarRecebimentosRespostaTitulo beltaroRecTitulo = null;
            List<BeltaroConsultarRecebimentosRespostaTitulo> beltaroRecListTitulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();
            try
            {
                #region Validao o Arquivo
                // This throws only when both inputs are absent: Arquivo is null or has zero length
                // and NomeArquivo is null or empty. The catch turns the message into the "Erro:"
                // text of the XML reply.
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
                {
                    throw new Exception("Arquivo não informado");
                }

                // A name that is given must point to an existing file, and there is no fallback to
                // Arquivo in that case, even when Arquivo is filled.
                if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    if (!File.Exists(envio.NomeArquivo))
                        throw new Exception("Arquivo não existente");
                }
                #endregion

                JavaScriptSerializer js = new JavaScriptSerializer();
                // File.Exists returns false for a null or empty name, so this branch runs when
                // only bytes were sent. When a name was given, the check above already guaranteed
                // the file exists and the else branch reads it, so a file name takes precedence
                // over Arquivo.
                if (!File.Exists(envio.NomeArquivo))
                {
                    MemoryStream msTemp = new MemoryStream(envio.Arquivo);
                    // StreamReader decodes the bytes as UTF-8 unless a byte order mark names
                    // another encoding.
                    StreamReader sr = new StreamReader(msTemp);
                    cs_online = js.Deserialize<ItauOnlineResposta>(sr.ReadToEnd());
                }
                else
                {
                    // The lines are joined with no separator, so every line break is dropped. JSON
                    // that breaks lines only between tokens still parses the same way.
                    String[] jsonTemp = File.ReadAllLines(envio.NomeArquivo);
                    string jsonTemp2 = "";
                    foreach (string s in jsonTemp)
                        jsonTemp2 += s;

                    cs_online = js.Deserialize<ItauOnlineResposta>(jsonTemp2);
                }

                // totalMensagens is raised once at the end of each pass, so it always equals
                // contador and indexes the same sucessoResp entry.
                int totalMensagens = 0;

                // An empty sucessoResp produces no titles and a zero-length Titulos array. If
                // deserialization leaves a nested object such as beneficiario null, the access
                // throws, control goes to the catch and every title built so far is dropped,
                // because Titulos is assigned only after the loop.
                for (int contador = 0; contador < cs_online.sucessoResp.Count; contador++)
                {
                    beltaroRecTitulo = new BeltaroConsultarRecebimentosRespostaTitulo();
                    #region Cedente = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                    beltaroRecTitulo.Cedente = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                    beltaroRecTitulo.Cedente.ContaBancaria = new BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria();
                    beltaroRecTitulo.Cedente.ContaBancaria.CodigoAgencia = cs_online.sucessoResp[totalMensagens].beneficiario.agencia_beneficiario;
                    beltaroRecTitulo.Cedente.ContaBancaria.NumeroConta = cs_online.sucessoResp[totalMensagens].beneficiario.conta_beneficiario;
                    beltaroRecTitulo.Cedente.ContaBancaria.DigitoConta = cs_online.sucessoResp[totalMensagens].beneficiario.digito_verificador_conta_beneficiario;
                    beltaroRecTitulo.Cedente.NumeroCPFCGC = cs_online.sucessoResp[totalMensagens].beneficiario.cpf_cnpj_beneficiario;
                    beltaroRecTitulo.Cedente.Nome = cs_online.sucessoResp[totalMensagens].beneficiario.nome_razao_social_beneficiario;

                    beltaroRecTitulo.Cedente.Endereco = new BeltaroConsultarRecebimentosRespostaTituloCedenteEndereco();
                    beltaroRecTitulo.Cedente.Endereco.Rua = cs_online.sucessoResp[totalMensagens].beneficiario.logradouro_beneficiario;
                    beltaroRecTitulo.Cedente.Endereco.Bairro = cs_online.sucessoResp[totalMensagens].beneficiario.bairro_beneficiario;
                    beltaroRecTitulo.Cedente.Endereco.Complemento = cs_online.sucessoResp[totalMensagens].beneficiario.complemento_beneficiario;
                    beltaroRecTitulo.Cedente.Endereco.Cidade = cs_online.sucessoResp[totalMensagens].beneficiario.cidade_beneficiario;
                    beltaroRecTitulo.Cedente.Endereco.Estado = cs_online.sucessoResp[totalMensagens].beneficiario.uf_beneficiario;
                    beltaroRecTitulo.Cedente.Endereco.CEP = cs_online.sucessoResp[totalMensagens].beneficiario.cep_beneficiario;
                    #endregion

                    #region Sacado = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                    beltaroRecTitulo.Sacado = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                    beltaroRecTitulo.Sacado.NumeroCPFCGC = cs_online.sucessoResp[totalMensagens].pagador.cpf_cnpj_pagador;
                    beltaroRecTitulo.Sacado.Nome = cs_online.sucessoResp[totalMensagens].pagador.nome_razao_social_pagador;

                    beltaroRecTitulo.Sacado.Endereco = new BeltaroConsultarRecebimentosRespostaTituloSacadoEndereco();
                    beltaroRecTitulo.Sacado.Endereco.Rua = cs_online.sucessoResp[totalMensagens].pagador.logradouro_pagador;
                    beltaroRecTitulo.Sacado.Endereco.Complemento = cs_online.sucessoResp[totalMensagens].pagador.complemento_pagador;
                    beltaroRecTitulo.Sacado.Endereco.Bairro = cs_online.sucessoResp[totalMensagens].pagador.bairro_pagador;
                    beltaroRecTitulo.Sacado.Endereco.Cidade = cs_online.sucessoResp[totalMensagens].pagador.cidade_pagador;
                    beltaroRecTitulo.Sacado.Endereco.Estado = cs_online.sucessoResp[totalMensagens].pagador.uf_pagador;
                    beltaroRecTitulo.Sacado.Endereco.CEP = cs_online.sucessoResp[totalMensagens].pagador.cep_pagador;
                    #endregion

                    #region Avalista = new BeltaroConsultarRecebimentosRespostaTituloAvalista();
                    beltaroRecTitulo.Avalista = new BeltaroConsultarRecebimentosRespostaTituloAvalista();
                    beltaroRecTitulo.Avalista.NumeroCPFCGC = cs_online.sucessoResp[totalMensagens].sacador_avalista.cpf_cnpj_sacador_avalista;
                    beltaroRecTitulo.Avalista.Nome = cs_online.sucessoResp[totalMensagens].sacador_avalista.nome_razao_social_sacador_avalista;
                    #endregion

                    // Segmento T
                    beltaroRecTitulo.CodMoeda = cs_online.sucessoResp[totalMensagens].moeda.sigla_moeda;
                    // With the invariant culture and NumberStyles.Number, "1234.56" and "1,234.56"
                    // both parse to 1234.56. "1234,56" parses to 123456, because the comma is read
                    // as a group separator.
                    Decimal vlr_moeda = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.QtdeMoedaSpecified = true;
                    // TryParse uses the invariant culture and leaves 0 on failure. The Specified
                    // flag is already true, so an unparsable amount is emitted as 0 rather than
                    // omitted. The same applies to every amount below.
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].moeda.quantidade_moeda, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_moeda);
                    beltaroRecTitulo.QtdeMoeda = vlr_moeda;
                    beltaroRecTitulo.CotacaoMoeda = cs_online.sucessoResp[totalMensagens].moeda.cotacao_moeda;
                    beltaroRecTitulo.DataVencimento = Rotinas.ConvertDataInvertida(cs_online.sucessoResp[totalMensagens].vencimento_titulo);
                    beltaroRecTitulo.Carteira = cs_online.sucessoResp[totalMensagens].tipo_carteira_titulo;
                    beltaroRecTitulo.NossoNumero = cs_online.sucessoResp[totalMensagens].nosso_numero;
                    beltaroRecTitulo.SeuNumero = cs_online.sucessoResp[totalMensagens].seu_numero;
                    beltaroRecTitulo.EspecieDocumento = cs_online.sucessoResp[totalMensagens].especie_documento;
                    beltaroRecTitulo.CodigoBarras = cs_online.sucessoResp[totalMensagens].codigo_barras;
                    beltaroRecTitulo.LinhaDigitavel = cs_online.sucessoResp[totalMensagens].numero_linha_digitavel;
                    beltaroRecTitulo.BancoCobrador = cs_online.sucessoResp[totalMensagens].local_pagamento;
                    
                    // Segmento U
                    beltaroRecTitulo.DataProcessamento = Rotinas.ConvertDataInvertida(cs_online.sucessoResp[totalMensagens].data_processamento);
                    beltaroRecTitulo.DataDocumento = Rotinas.ConvertDataInvertida(cs_online.sucessoResp[totalMensagens].data_emissao);
                    // ValorPago is taken from valor_titulo, and ValorDocumento further down comes
                    // from valor_total_cobrado.
                    Decimal vlr_pago = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.ValorPagoSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_titulo, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_pago);
                    beltaroRecTitulo.ValorPago = vlr_pago;

                    // The discount array is always created with one element, so a title whose
                    // valor_desconto is missing or unparsable still carries one Desconto with
                    // value 0.
                    beltaroRecTitulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];

                    Decimal vlr_desconto = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                    beltaroRecTitulo.Descontos[0].ValorDescontoSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_desconto, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_desconto);
                    beltaroRecTitulo.Descontos[0].ValorDesconto = vlr_desconto;
                    
                    Decimal vlr_outras_desp = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.ValorOutrasDespesasSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_outra_deducao, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_outras_desp);
                    beltaroRecTitulo.ValorOutrasDespesas = vlr_outras_desp;
                    // Go by the field read, not by the local name: vlr_outros_creditos carries
                    // valor_juro_multa into ValorMoraJuros, and vlr_doc below carries
                    // valor_outro_acrescimo into ValorOutrosCreditos.
                    Decimal vlr_outros_creditos = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.ValorMoraJurosSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_juro_multa, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_outros_creditos);
                    beltaroRecTitulo.ValorMoraJuros = vlr_outros_creditos;

                    
                    Decimal vlr_doc = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.ValorOutrosCreditosSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_outro_acrescimo, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_doc);
                    beltaroRecTitulo.ValorOutrosCreditos = vlr_doc;
                    Decimal vlr_documento = Convert.ToDecimal(0.0);
                    beltaroRecTitulo.ValorDocumentoSpecified = true;
                    Decimal.TryParse(cs_online.sucessoResp[totalMensagens].valor_total_cobrado, NumberStyles.Number, CultureInfo.InvariantCulture, out vlr_documento);
                    beltaroRecTitulo.ValorDocumento = vlr_documento;

                    // A null list and an empty list both leave Mensagens unset, because the array
                    // is created only when there is at least one entry.
                    if (cs_online.sucessoResp[totalMensagens].lista_texto_informacao_cliente_beneficiario != null)
                    {
                        if (cs_online.sucessoResp[totalMensagens].lista_texto_informacao_cliente_beneficiario.Count > 0)
                        {
                            int quantidadeMensagens = cs_online.sucessoResp[totalMensagens].lista_texto_informacao_cliente_beneficiario.Count;
                            // The array has the list's length so that positions line up. An entry
                            // whose text is "" is not skipped: its slot is left null. For three
                            // entries with an empty middle one, the result is [text0, null,
                            // text2].
                            beltaroRecTitulo.Mensagens = new String[quantidadeMensagens];
                            for (int i = 0; i < quantidadeMensagens; i++)
                            {
                                if (cs_online.sucessoResp[totalMensagens].lista_texto_informacao_cliente_beneficiario[i].texto_informacao_cliente_beneficiario != "")
                                    beltaroRecTitulo.Mensagens[i] = cs_online.sucessoResp[totalMensagens].lista_texto_informacao_cliente_beneficiario[i].texto_informacao_cliente_beneficiario;                                    
                            }
                        }
                    }
                    // The success entry's codigo_mensagem_erro is passed through unchanged as
                    // MotivoRejeicaoComando.
                    beltaroRecTitulo.MotivoRejeicaoComando = cs_online.sucessoResp[totalMensagens].codigo_mensagem_erro;
                    beltaroRecListTitulo.Add(beltaroRecTitulo);
                    totalMensagens++;
                }

                // Titulos receives the same title objects as the list, in sucessoResp order.
                objRespostaMensagem.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[beltaroRecListTitulo.Count];
                for (int i = 0; beltaroRecListTitulo.Count > i; i++)
                {
                    objRespostaMensagem.Titulos[i] = new BeltaroConsultarRecebimentosRespostaTitulo();
                    objRespostaMensagem.Titulos[i] = beltaroRecListTitulo[i];
                }
            }
            catch (Exception e)
            {
                // The resposta written in this catch is not final. The finally block runs next,
                // finds the list non-empty, skips the success text and writes resposta again with
                // this same error message.
                listaRetorno lr = new listaRetorno();
                lr.mensagem = "Erro: " + e.Message.ToString();
                listaRetornoMensagens.Add(lr);
                objRespostaMensagem.ListaMensagemRetorno = new String[listaRetornoMensagens.Count];

                for (int i = 0; i < listaRetornoMensagens.Count; i++)
                {
                    objRespostaMensagem.ListaMensagemRetorno[i] = "";
                    objRespostaMensagem.ListaMensagemRetorno[i] = listaRetornoMensagens[i].mensagem;
                }

                // 512000 is only the starting capacity, and the stream grows if the XML is larger.
                Stream ms = new MemoryStream(512000);
                XmlSerializer xmlTeste = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xmlTeste.Serialize(ms, objRespostaMensagem);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                resposta = System.Text.Encoding.UTF8.GetString(buffer);
            }
            finally
            {
                // The catch adds exactly one message and nothing else adds any, so the reply
                // carries either "Gerado XML a partir do arquivo!" or the "Erro:" text, never
                // both.
                if (listaRetornoMensagens.Count == 0)
                {
                    listaRetorno lr = new listaRetorno();
                    lr.mensagem = "Gerado XML a partir do arquivo!";
                    listaRetornoMensagens.Add(lr);
                }
                // The array is rebuilt from the list here, replacing any array the catch set.
                objRespostaMensagem.ListaMensagemRetorno = new String[listaRetornoMensagens.Count];

                for (int i = 0; i < listaRetornoMensagens.Count; i++)
                {
                    objRespostaMensagem.ListaMensagemRetorno[i] = "";
                    objRespostaMensagem.ListaMensagemRetorno[i] = listaRetornoMensagens[i].mensagem;
                }

                // The XML is written to memory, rewound to the start, read back whole into a byte
                // array and decoded as UTF-8 into resposta, replacing any value the catch wrote.
                Stream ms = new MemoryStream(512000);
                XmlSerializer xmlTeste = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xmlTeste.Serialize(ms, objRespostaMensagem);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                resposta = System.Text.Encoding.UTF8.GetString(buffer);
            }

            // An exception thrown by serialization in the finally block propagates to the caller
            // and skips this log line.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }}
