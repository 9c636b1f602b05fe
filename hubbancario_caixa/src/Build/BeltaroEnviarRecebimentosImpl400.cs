/*
 * Builds a CNAB 400 receivables remittance as text: a header record, then for each title a detail
 * record followed by optional message, partial-payment and e-mail records, and finally a trailer.
 * Each record is built the same way: TransferMapValue maps request data into a record object, the
 * running NumeroDoRegistro is stamped on it, and GeneratesArchiveString renders it into the shared
 * arq builder. Records must therefore be appended in the same order the counter is advanced. The
 * text is either written to envio.NomeArquivo or returned as UTF-8 bytes, and in every case a
 * serialized XML response with a status message ends up in resposta.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using hubbancario_caixa.modelo.Recebimentos._400;
using hubbancariocomum;
using listaRetorno = hubbancariocomum.Rotinas.listaRetorno;
using hubbancariomodelo;
using hubbancariomodelo.recebimentos._400;
using hubbancariotipos;
using hubbancarioframework;

namespace hubbancario_caixa.Build
{
    /// <summary>
    /// Keeps the output builder and the record counter in instance fields, which
    /// BeltaroEnviarRecebimentos resets at its start so every call numbers from 1.
    /// </summary>
    public class BeltaroEnviarRecebimentosImpl400
    {
        /// <summary>
        /// Used only in the opening log line.
        /// </summary>
        private const string VERSAO = "v1 - 23/03/2020";
        private HeaderArchive _headerArchive = null;
        private Transacao _detalhes = null;
        /// <summary>
        /// Accumulates the whole file text, one line per record, until it is written out or
        /// returned.
        /// </summary>
        private StringBuilder arq = null;
        /// <summary>
        /// 1-based sequence written into every record; after the trailer it equals the total number
        /// of lines.
        /// </summary>
        private int NumeroDoRegistro;

        /// <summary>
        /// Does not throw for failures inside the try block: they become an "Erro: " message in the
        /// response XML placed in resposta, and no file or Arquivo bytes are produced.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroEnviarRecebimentosResposta response = new BeltaroEnviarRecebimentosResposta();
            List<listaRetorno> listMsg = new List<listaRetorno>();
            // A single entry, filled with either the error text or the success text, never both.
            listaRetorno msgRetorno = new listaRetorno();

            try
            {
                Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos" + VERSAO);
                // Sorting happens before numbering, so sequence numbers follow the sorted order
                // rather than the request order.
                envio.Titulos = Rotinas.OrdenacaoRecebimento(envio);
                arq = new StringBuilder();
                // HeaderArquivo
                Log.WriteLine("Processando... HeaderArquivo");
                CaixaHeaderArchive _itauHeaderArchive = (CaixaHeaderArchive)TransferMapValue.TransferValueObject<CaixaHeaderArchive>(envio, typeof(CaixaHeaderArchive));
                // Example: two titles, the first with messages and e-mail and the second with
                // neither, give header 1, detail 2, message 3, e-mail 4, detail 5, trailer 6.
                NumeroDoRegistro = 1;
                _itauHeaderArchive.NumeroDoRegistro = NumeroDoRegistro.ToString();
                // AppendLine ends each record with Environment.NewLine, so line endings follow the
                // platform.
                arq.AppendLine(GeneratesArchiveString.GenerateString(_itauHeaderArchive).ToString());
                Log.WriteLine("Gravando Header de Arquivo...");
                foreach (BeltaroEnviarRecebimentosEnvioTitulo item in envio.Titulos)
                {
                    //Titulos
                    Log.WriteLine("Processando... Detalhes");
                    NumeroDoRegistro = NumeroDoRegistro + 1;
                    CaixaDetalhesTitulos _itauDetalhesTitulos = (CaixaDetalhesTitulos)TransferMapValue.TransferValueObject<CaixaDetalhesTitulos>(item, typeof(CaixaDetalhesTitulos));
                    _itauDetalhesTitulos.NumeroDoRegistro = NumeroDoRegistro.ToString();
                    // Missing payer or address parts are replaced with empty objects and strings,
                    // so the concatenation below and the e-mail check at the end of the loop
                    // cannot hit null.
                    if (item.Sacado == null) item.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();
                    if (item.Sacado.Endereco == null) item.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();
                    if (item.Sacado.Endereco.Rua == null) item.Sacado.Endereco.Rua = "";
                    if (item.Sacado.Endereco.Numero == null) item.Sacado.Endereco.Numero = "";
                    if (item.Sacado.Endereco.Complemento == null) item.Sacado.Endereco.Complemento = "";
                    // With every part empty this yields two spaces.
                    _itauDetalhesTitulos.Endereco = item.Sacado.Endereco.Rua + " " + item.Sacado.Endereco.Numero + " " + item.Sacado.Endereco.Complemento;
                    if (item.MensagemBoleto != null)
                    {
                        string msg = item.MensagemBoleto;
                        // Forces exactly 30 characters: a 12-character text gets 18 trailing
                        // spaces, and a 35-character text keeps its first 30.
                        if (msg.Length <= 30)
                        {
                            msg = msg.PadRight(30, ' ');
                        }
                        else
                        {
                            msg = msg.Substring(0, 30);
                        }

                        _itauDetalhesTitulos.Mensagem = msg;
                    }
                    else
                    {
                        // With no message the field is set to empty, overriding whatever the
                        // mapping put there.
                        _itauDetalhesTitulos.Mensagem = "";
                    }


                    //Descontos
                    string vrdata = "";
                    // Both loops act only on index 0, so only the first discount reaches the
                    // record.
                    if (item.Descontos != null)
                    {
                        for (int i = 0; i < item.Descontos.Length; i++)
                        {
                            if (i.Equals(0) && !item.Descontos[i].Equals(""))
                            {
                                vrdata = item.Descontos[i].DataDesconto;

                                if (vrdata == null) vrdata = "0";
                                int validaData;
                                // TryParse leaves 0 on non-numeric input, so such values are
                                // treated the same as a zero date.
                                Int32.TryParse(vrdata.Trim(), out validaData);
                                if (validaData == 00) vrdata = "0";

                                // A zero date leaves DataDesconto with whatever value the mapping
                                // gave it.
                                if (vrdata.Trim().Equals("0"))
                                {
                                }
                                else
                                {
                                    // Keeps characters 0-1, 2-3 and 6-7 of the zero-padded value,
                                    // e.g. "12345678" becomes "123478"; the third slice needs at
                                    // least eight characters.
                                    vrdata = vrdata.PadLeft(6, '0').Substring(0, 2) + vrdata.PadLeft(6, '0').Substring(2, 2) + vrdata.PadLeft(6, '0').Substring(6, 2);
                                    _itauDetalhesTitulos.DataDesconto = vrdata;
                                }
                            }
                        }
                        for (int i = 0; i < item.Descontos.Length; i++)
                        {
                            if (i.Equals(0) && !item.Descontos[i].Equals(""))
                                _itauDetalhesTitulos.ValorDesconto = item.Descontos[i].ValorDesconto.ToString("F2");
                        }
                    }
                    // Only slots 0 and 2 are set here: a missing group or slot becomes "0", while
                    // a present slot with a null code keeps the mapped value.
                    if (item.Instrucoes != null && item.Instrucoes.Length > 0)
                    {
                        if (item.Instrucoes[0].Codigo != null)
                        {
                            _itauDetalhesTitulos.CodigoInstrucao1 = item.Instrucoes[0].Codigo;
                        }
                    }
                    else
                    {
                        _itauDetalhesTitulos.CodigoInstrucao1 = "0";
                    }
                    if (item.Instrucoes != null && item.Instrucoes.Length > 2)
                    {
                        if (item.Instrucoes[2].Codigo != null)
                        {
                            _itauDetalhesTitulos.CodigoInstrucao3 = item.Instrucoes[2].Codigo;
                        }
                    }
                    else
                    {
                        _itauDetalhesTitulos.CodigoInstrucao3 = "0";
                    }

                    arq.AppendLine(GeneratesArchiveString.GenerateString(_itauDetalhesTitulos).ToString());
                    Log.WriteLine("Gravando Detalhes Titulos...");

                    // Mensagens
                    if (item.Mensagens != null && !item.Mensagens[0].Trim().Equals(""))
                    {
                        Log.WriteLine("Processando... Detalhes Mensagens");
                        NumeroDoRegistro = NumeroDoRegistro + 1;

                        CaixaDetalhesMensagens _itauDetalhesMensagens = (CaixaDetalhesMensagens)TransferMapValue.TransferValueObject<CaixaDetalhesMensagens>(item, typeof(CaixaDetalhesMensagens));
                        _itauDetalhesMensagens.NumeroDoRegistro = NumeroDoRegistro.ToString();
                        if (item.Mensagens != null && !item.Mensagens.Equals(""))
                            for (int i = 0; i < item.Mensagens.Length; i++)
                            {
                                // Up to six messages map to Mensagem..Mensagem5; entries beyond
                                // six are ignored, and empty entries keep the mapped value.
                                if (i.Equals(0) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem = item.Mensagens[i];
                                if (i.Equals(1) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem1 = item.Mensagens[i];
                                if (i.Equals(2) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem2 = item.Mensagens[i];
                                if (i.Equals(3) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem3 = item.Mensagens[i];
                                if (i.Equals(4) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem4 = item.Mensagens[i];
                                if (i.Equals(5) && !item.Mensagens[i].Equals("")) _itauDetalhesMensagens.Mensagem5 = item.Mensagens[i];
                            }

                        arq.AppendLine(GeneratesArchiveString.GenerateString(_itauDetalhesMensagens).ToString());
                        Log.WriteLine("Gravando Detalhes Mensagem...");
                    }
                    // Tipo Pagamento
                    if (item.IndPagamentoParcial != null)
                    {
                        Log.WriteLine("Processando... Detalhes Tipo Pagamento");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        CaixaDetalhesTipoPagamento _itauDetalhesTipoPagamento = (CaixaDetalhesTipoPagamento)TransferMapValue.TransferValueObject<CaixaDetalhesTipoPagamento>(item, typeof(CaixaDetalhesTipoPagamento));
                        _itauDetalhesTipoPagamento.NumeroDoRegistro = NumeroDoRegistro.ToString();
                        if (item.TipoValorPercentualRecebimento != null)
                        {
                            // "1" fills the percentage fields and zeroes the value fields, and "2"
                            // does the reverse. Any other code leaves all four as mapped, while a
                            // null code zeroes all four.
                            if (item.TipoValorPercentualRecebimento.Equals("1"))
                            {
                                _itauDetalhesTipoPagamento.ValorMaximoRecebimentoPercentual = item.ValorMaximoRecebimento.ToString("F2");
                                _itauDetalhesTipoPagamento.ValorMinimoRecebimentoPercetual = item.ValorMinimoRecebimento.ToString("F2");
                                _itauDetalhesTipoPagamento.ValorMaximoRecebimento = "0";
                                _itauDetalhesTipoPagamento.ValorMinimoRecebimento = "0";
                            }
                            else if (item.TipoValorPercentualRecebimento.Equals("2"))
                            {
                                _itauDetalhesTipoPagamento.ValorMaximoRecebimento = item.ValorMaximoRecebimento.ToString("F2");
                                _itauDetalhesTipoPagamento.ValorMinimoRecebimento = item.ValorMinimoRecebimento.ToString("F2");
                                _itauDetalhesTipoPagamento.ValorMaximoRecebimentoPercentual = "0";
                                _itauDetalhesTipoPagamento.ValorMinimoRecebimentoPercetual = "0";
                            }
                        }
                        else
                        {
                            _itauDetalhesTipoPagamento.ValorMaximoRecebimentoPercentual = "0";
                            _itauDetalhesTipoPagamento.ValorMinimoRecebimentoPercetual = "0";
                            _itauDetalhesTipoPagamento.ValorMaximoRecebimento = "0";
                            _itauDetalhesTipoPagamento.ValorMinimoRecebimento = "0";
                        }

                        arq.AppendLine(GeneratesArchiveString.GenerateString(_itauDetalhesTipoPagamento).ToString());
                        Log.WriteLine("Gravando Detalhes Detalhes Tipo Pagamento...");
                    }

                    //E-Mail
                    if (item.Sacado.EMail != null)
                    {
                        Log.WriteLine("Processando... E-mail");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        CaixaDetalhesEmail _itauDetalhesEmail = (CaixaDetalhesEmail)TransferMapValue.TransferValueObject<CaixaDetalhesEmail>(item, typeof(CaixaDetalhesEmail));
                        _itauDetalhesEmail.NumeroDoRegistro = NumeroDoRegistro.ToString();
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_itauDetalhesEmail).ToString());
                        Log.WriteLine("Gravando Detalhes E-mail...");
                    }
                }
                Log.WriteLine("Processando... TrailerArquivo");
                // TrailerArquivo
                NumeroDoRegistro = NumeroDoRegistro + 1;
                CaixaTrailerRemessa _itauTrailerRemessa = (CaixaTrailerRemessa)TransferMapValue.TransferValueObject<CaixaTrailerRemessa>(envio, typeof(CaixaTrailerRemessa));
                _itauTrailerRemessa.NumeroDoRegistro = NumeroDoRegistro.ToString();
                arq.AppendLine(GeneratesArchiveString.GenerateString(_itauTrailerRemessa).ToString());
                Log.WriteLine("Gravando Trailer de Arquivo...");
                string arqString = arq.ToString();
                // With a file name the text goes to disk and Arquivo stays unset; without one it
                // is returned only in the response bytes.
                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter stream = null;
                    // Deleting first means Append mode writes into an empty file, so the result
                    // holds only this run's text.
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);
                    stream = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    stream.AutoFlush = true;
                    stream.Write(arqString);
                    stream.Close();
                }
                else
                {
                    response.Arquivo = Encoding.UTF8.GetBytes(arqString);
                }
            }
            catch (Exception erro)
            {
                // Only the exception message is kept; the partially built text in arq is
                // discarded.
                msgRetorno.mensagem = "Erro: " + erro.Message.ToString();
                listMsg.Add(msgRetorno);

                response.ListaMensagemRetorno = new string[listMsg.Count];

                for (int i = 0; i < listMsg.Count; i++)
                {
                    response.ListaMensagemRetorno[i] = "";
                    response.ListaMensagemRetorno[i] = listMsg[i].mensagem;
                }

                // The 512000 figure is only an initial capacity; the stream grows as needed and
                // all of it is read back and decoded as UTF-8.
                Stream streamXml = new MemoryStream(512000);
                XmlSerializer serializationXml = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                serializationXml.Serialize(streamXml, response);
                streamXml.Seek(0, SeekOrigin.Begin);
                byte[] bytesXml = new byte[streamXml.Length];
                streamXml.Read(bytesXml, 0, (int)streamXml.Length);
                resposta = Encoding.UTF8.GetString(bytesXml);

            }
            finally
            {
                // finally also runs after the catch; the list then already holds the error, so no
                // success text is added, and resposta is rebuilt with the same content.
                if (listMsg.Count == 0)
                {
                    msgRetorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    listMsg.Add(msgRetorno);
                }
                response.ListaMensagemRetorno = new string[listMsg.Count];

                for (int i = 0; i < listMsg.Count; i++)
                {
                    response.ListaMensagemRetorno[i] = "";
                    response.ListaMensagemRetorno[i] = listMsg[i].mensagem;
                }

                Stream stream = new MemoryStream(512000);
                XmlSerializer serialization = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                serialization.Serialize(stream, response);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(bytes);
            }
            Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
