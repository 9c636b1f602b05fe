/*
 * Builds a BNB collection remittance file from a request of titles and returns the outcome as XML
 * in the ref string. After sorting the titles, it appends a header line, one line per title and a
 * trailer line to a shared StringBuilder, numbering them through the NumeroDoRegistro field. Each
 * line maps request data onto a BNB layout object with TransferMapValue, adjusts some fields, and
 * renders it with GeneratesArchiveString; missing title parts are created on the request itself.
 * The text goes to the named file, or back as UTF-8 bytes when no name is given.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using hubbancarioframework;
using hubbancariocomum;
using hubbancariomodelo.recebimentos;
using hubbancariomodelo.recebimentos._400;
using hubbancariotipos;
using hubbancario_bnb.modelo.recebimentos._400;

namespace hubbancario
{
    public class BeltaroEnviarRecebimentos_bnb
    {        
        HeaderArchive _headerArchive = null;
        Transacao _transacao = null;        
        /// <summary>
        /// Holds the file text across the header, title and trailer steps; it is recreated at the
        /// start of each call.
        /// </summary>
        StringBuilder arq = null;
        /// <summary>
        /// Sequence number of the current line: the header is 1, each title adds one, and the
        /// trailer takes the next, so three titles give 1, 2 to 4, and 5.
        /// </summary>
        int NumeroDoRegistro;

        /// <summary>
        /// Exceptions raised while building or writing the file are caught and turned into the
        /// message "Erro: " plus the exception text, and resposta is always rewritten by the
        /// finally block with a serialized BeltaroEnviarRecebimentosResposta.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroEnviarRecebimentosResposta pResposta = new BeltaroEnviarRecebimentosResposta();
            List<Rotinas.listaRetorno> retornos = new List<Rotinas.listaRetorno>();
            Rotinas.listaRetorno itemRetorno = new Rotinas.listaRetorno();
            
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");

                // Sorting happens before numbering, so record numbers follow the sorted order
                // rather than the request order.
                envio.Titulos = Rotinas.OrdenacaoRecebimento(envio);

                arq = new StringBuilder();

                Log.WriteLine("Processando... HeaderArquivo");
                BNBHeaderArquive ha = (BNBHeaderArquive)TransferMapValue.TransferValueObject<BNBHeaderArquive>(envio, typeof(BNBHeaderArquive));
                // Reset here so that a reused instance starts again at 1.
                NumeroDoRegistro = 1;
                arq.AppendLine(GeneratesArchiveString.GenerateString(ha).ToString());
                Log.WriteLine("Gravando Header de Arquivo...");

                foreach (BeltaroEnviarRecebimentosEnvioTitulo t in envio.Titulos)
                {
                    Log.WriteLine("Processando... Transacao");
                    NumeroDoRegistro++;
                    
                    BNBTransacao tr = (BNBTransacao)TransferMapValue.TransferValueObject<BNBTransacao>(t, typeof(BNBTransacao));
                    tr.NumeroDoRegistro = NumeroDoRegistro.ToString();
                    // Collection type "1" always sends contract "0"; other titles use the
                    // cedente's contract number, or "0" when it is null.
                    if (t.TipoCobranca != null && t.TipoCobranca == "1")
                    {
                        tr.NumeroContrato = "0";
                    }
                    else if(envio.Cedente.NumeroContrato != null)
                    {
                        tr.NumeroContrato = envio.Cedente.NumeroContrato;
                    }
                    else
                    {
                        tr.NumeroContrato = "0";
                    }
                    
                    // Missing sacado or address objects are created on the request itself so the
                    // address can be built below without further null checks.
                    if (t.Sacado == null)
                        t.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();

                    if(t.Sacado.Endereco == null)
                        t.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();

                    if (t.Sacado.Endereco.Rua == null || t.Sacado.Endereco.Rua.Trim().Equals(""))
                        t.Sacado.Endereco.Rua = "";

                    if (t.Sacado.Endereco.Numero == null || t.Sacado.Endereco.Numero.Trim().Equals(""))
                        t.Sacado.Endereco.Numero = "";

                    // Null or blank parts become empty, so Rua "Av Central" and Numero "100" give
                    // "Av Central 100", while both missing give a single space.
                    tr.Endereco = t.Sacado.Endereco.Rua + " " + t.Sacado.Endereco.Numero;

                    // A one-element default discount keeps the index 0 reads below valid.
                    if (t.Descontos == null)
                    {
                        t.Descontos = new BeltaroEnviarRecebimentosEnvioTituloDesconto[1];
                        t.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                    }
                    
                    // A null, blank, zero or non-numeric discount date is no date, as in BNBTransacao's dates.
                    if (!int.TryParse(t.Descontos[0].DataDesconto, out int dataDesconto) || dataDesconto == 0)
                        tr.DataDesconto = "0";

                    if (t.Descontos[0].ValorDesconto == 0)
                        tr.ValorDesconto = "0";

                    // A valid nonzero date keeps characters 0 to 1, 2 to 3 and 6 to 7 of the
                    // zero-padded string, so 15012024 becomes 150124.
                    if (tr.DataDesconto != "0")
                        tr.DataDesconto = t.Descontos[0].DataDesconto.PadLeft(6, '0').Substring(0, 2) + t.Descontos[0].DataDesconto.PadLeft(6, '0').Substring(2, 2) + t.Descontos[0].DataDesconto.PadLeft(6, '0').Substring(6, 2);

                    // The value is reformatted only when a date is sent; without a date it stays
                    // "0" when zero, or as mapped otherwise.
                    if (tr.DataDesconto != "0")
                        tr.ValorDesconto = Rotinas.TrataCasasDecimais(t.Descontos[0].ValorDesconto, 2, 0);

                    // Only the first message is used; a null or empty first entry sends an empty
                    // message.
                    if (t.Mensagens != null && t.Mensagens.Length > 0 && t.Mensagens[0] != null && !t.Mensagens[0].Equals(""))
                        tr.Mensagem = t.Mensagens[0];
                    else
                        tr.Mensagem = "";

                    if (t.Instrucoes == null)
                    {
                        t.Instrucoes = new BeltaroEnviarRecebimentosEnvioTituloInstrucao[1];
                        t.Instrucoes[0] = new BeltaroEnviarRecebimentosEnvioTituloInstrucao();
                    }
                    
                    // Request codes 99 to 102 are translated to bank codes; any other code passes
                    // through unchanged and a missing code sends "00".
                    if (t.Instrucoes[0].Codigo != null)
                    {
                        tr.CodigoInstrucao1 = t.Instrucoes[0].Codigo;
                        if (tr.CodigoInstrucao1 == "99") tr.CodigoInstrucao1 = "05";     //5 Protestar  - 5 - Ok
                        if (tr.CodigoInstrucao1 == "100") tr.CodigoInstrucao1 = "08"; // Em BX Por Decurso Prazo 8 ||Baixar se nao Pago
                        if (tr.CodigoInstrucao1 == "101") tr.CodigoInstrucao1 = "15"; // Em Carteira 15 // Ok
                        if (tr.CodigoInstrucao1 == "102") tr.CodigoInstrucao1 = "00"; // Em C/ Cob 00 Ok
                    }
                    else
                        tr.CodigoInstrucao1 = "00"; // 00

                    // Instruction 1 has already been copied into tr, so rebuilding the array here
                    // with a fresh second entry does not change CodigoInstrucao1.
                    if (t.Instrucoes.Length < 2 || t.Instrucoes[1] == null)
                    {
                        t.Instrucoes = new BeltaroEnviarRecebimentosEnvioTituloInstrucao[2];
                        t.Instrucoes[1] = new BeltaroEnviarRecebimentosEnvioTituloInstrucao();
                    }
                    
                    // Uses the same translation as the first instruction.
                    if (t.Instrucoes[1].Codigo != null)
                    {
                        tr.CodigoInstrucao2 = t.Instrucoes[1].Codigo;
                        if (tr.CodigoInstrucao2 == "99") tr.CodigoInstrucao2 = "05";     //5 Protestar  - 5 - Ok
                        if (tr.CodigoInstrucao2 == "100") tr.CodigoInstrucao2 = "08"; // Em BX Por Decurso Prazo 8 ||Baixar se nao Pago
                        if (tr.CodigoInstrucao2 == "101") tr.CodigoInstrucao2 = "15"; // Em Carteira 15 // Ok
                        if (tr.CodigoInstrucao2 == "102") tr.CodigoInstrucao2 = "00"; // Em C/ Cob 00 Ok
                    }
                    else
                        tr.CodigoInstrucao2 = "00";

                    arq.AppendLine(GeneratesArchiveString.GenerateString(tr).ToString());
                    Log.WriteLine("Gravando Transacao...");
                }

                Log.WriteLine("Processando... TrailerArquivo");
                NumeroDoRegistro++;
                // The trailer carries the final sequence number, one past the last title.
                BNBTrailerArquive ta = (BNBTrailerArquive)TransferMapValue.TransferValueObject<BNBTrailerArquive>(envio, typeof(BNBTrailerArquive));
                ta.NumeroDoRegistro = NumeroDoRegistro.ToString();
                arq.AppendLine(GeneratesArchiveString.GenerateString(ta).ToString());
                Log.WriteLine("Gravando Trailer de Arquivo...");
                
                String a = arq.ToString();

                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter sw = null;
                    // The existing file is deleted first, so opening with Append writes the text
                    // into a new empty file.
                    if (File.Exists(envio.NomeArquivo)) File.Delete(envio.NomeArquivo);
                    sw = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    sw.AutoFlush = true;
                    sw.Write(a);
                    sw.Close();
                }
                else
                {
                    // The bytes are returned only when no file name is given; with a name, Arquivo
                    // is left unset.
                    pResposta.Arquivo = System.Text.Encoding.UTF8.GetBytes(a);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends here, and the error text becomes the only
                // return message.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);

                pResposta.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    pResposta.ListaMensagemRetorno[i] = "";
                    pResposta.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                s.Serialize(ms, pResposta);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);

                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }
            finally
            {
                // Runs on both paths and overwrites resposta; after an error, retornos already
                // holds the error, so only a clean run adds the success message.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    retornos.Add(itemRetorno);
                }

                pResposta.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    pResposta.ListaMensagemRetorno[i] = "";
                    pResposta.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // The response is XML-serialized into a memory stream with a 512000-byte starting
                // capacity, rewound, read back in full, and decoded as UTF-8 into resposta.
                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                s.Serialize(ms, pResposta);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);

                resposta = System.Text.Encoding.UTF8.GetString(bytes);
            }

            // Logged after the finally block, both on success and after a caught error.
            Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
