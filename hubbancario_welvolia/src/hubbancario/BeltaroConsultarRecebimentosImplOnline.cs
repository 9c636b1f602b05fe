/*
 * Turns a JSON payment-query return into a BeltaroConsultarRecebimentosResposta and hands it back
 * as XML text through the ref string. The JSON comes either from a file path or from a byte array
 * and is deserialized into BradescoOnlineRetornoTitulos. Its error code and message become one
 * occurrence. CEPs, agency, account, contract, file date and up to three discounts are rebuilt
 * into one title, which is then passed with the raw return through TransferMapHub. Any exception
 * becomes an "Erro: " message, and the finally block serializes the response whether or not an
 * exception occurred.
 */
using hubbancariocomum;
using hubbancarioframework;
using hubbancariomodelo;
using hubbancariotipos;
using hubbancario_bradescoonline;
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Web.Script.Serialization;
using listaRetorno = hubbancariocomum.Rotinas.listaRetorno;

namespace hubbancario
{
    public class BeltaroConsultarRecebimentosImplOnline
    {
        /// <summary>
        /// respostaJson is only assigned, never read, and ends up holding XML. Either envio.Arquivo
        /// or envio.NomeArquivo must be supplied; when both are, an existing file at NomeArquivo is
        /// used instead of the bytes.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string respostaJson)
        {
            // Montando o retorno
            BeltaroConsultarRecebimentosResposta respostaObject = new BeltaroConsultarRecebimentosResposta();
            BeltaroConsultarRecebimentosRespostaTitulo titulo = null;
            List<listaRetorno> ListaMensagemAuxRetorno = new List<listaRetorno>();
            try
            {
                //Abrindo o arquivo para tratar
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
                {
                    throw new Exception("Arquivo não informado");
                }

                //Se o arquivo for informado pelo parametro... Vai validar
                if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    //Teste se o arquivo existe
                    if (!File.Exists(envio.NomeArquivo))
                        throw new Exception("Arquivo não existente");
                }

                BradescoOnlineRetornoTitulos retorno = new BradescoOnlineRetornoTitulos();
                JavaScriptSerializer serializer = new JavaScriptSerializer();

                // By this point NomeArquivo is either empty or names an existing file. File.Exists
                // returns false for a null or empty path, so this branch means no path was given
                // and the bytes are read.
                if (!File.Exists(envio.NomeArquivo))
                {
                    MemoryStream ms = new MemoryStream(envio.Arquivo);
                    StreamReader Ler = new StreamReader(ms);
                    retorno = serializer.Deserialize<BradescoOnlineRetornoTitulos>(Ler.ReadToEnd());
                    //Ler Tudo
                }
                else
                {
                    // Lines are concatenated with no separator, so line breaks are dropped before
                    // the JSON is parsed.
                    string[] strLines = File.ReadAllLines(envio.NomeArquivo);
                    string strArq = "";
                    foreach (string strLinha in strLines)
                    {
                        strArq += strLinha;
                    }
                    retorno = serializer.Deserialize<BradescoOnlineRetornoTitulos>(strArq);
                }

                // Exactly one title and one occurrence are produced per call; the occurrence
                // carries the bank's error code and its HTML-decoded message.
                respostaObject.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[1];
                respostaObject.Ocorrencias = new BeltaroConsultarRecebimentosRespostaOcorrencia[1];
                respostaObject.Ocorrencias[0] = new BeltaroConsultarRecebimentosRespostaOcorrencia();
                respostaObject.Ocorrencias[0].Codigo = retorno.cdErro;
                respostaObject.Ocorrencias[0].Descricao = System.Web.HttpUtility.HtmlDecode(retorno.msgErro);

                // DADOS DO TITULO
                respostaObject.Titulos[0] = new BeltaroConsultarRecebimentosRespostaTitulo();

                respostaObject.Titulos[0].Cedente = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                respostaObject.Titulos[0].Cedente.Endereco = new BeltaroConsultarRecebimentosRespostaTituloCedenteEndereco();
                // Each CEP is a five-digit prefix plus a three-digit complement, e.g. "1310" pads
                // to "01310" and complement "1" pads to "001", giving "01310001"; longer values
                // keep only their leftmost digits. A null CEP or complement throws here and the
                // call ends in the catch.
                respostaObject.Titulos[0].Cedente.Endereco.CEP = (retorno.cepBeneficiario.PadLeft(5, '0').Substring(0, 5))
                    + (retorno.cepComplementoBeneficiario.PadLeft(3, '0').Substring(0, 3));

                respostaObject.Titulos[0].Sacado = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                respostaObject.Titulos[0].Sacado.Endereco = new BeltaroConsultarRecebimentosRespostaTituloSacadoEndereco();
                respostaObject.Titulos[0].Sacado.Endereco.CEP = (retorno.cepPagador.PadLeft(5, '0').Substring(0, 5))
                    + (retorno.cepComplementoPagador.PadLeft(3, '0').Substring(0, 3)); ;

                respostaObject.Titulos[0].Avalista = new BeltaroConsultarRecebimentosRespostaTituloAvalista();
                respostaObject.Titulos[0].Avalista.Endereco = new BeltaroConsultarRecebimentosRespostaTituloAvalistaEndereco();
                // The guarantor CEP follows the same 5+3 rule; none of the three CEP pairs is
                // null-checked, so all must be present.
                respostaObject.Titulos[0].Avalista.Endereco.CEP = (retorno.cepSacadorAvalista.PadLeft(5, '0').Substring(0, 5))
                    + (retorno.cepComplementoSacadorAvalista.PadLeft(3, '0').Substring(0, 3));

                respostaObject.Titulos[0].Cedente.ContaBancaria = new BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria();

                // negociacao packs agency and account; the agency is its first four characters
                // after left-padding to four.
                if (retorno.negociacao != null)
                    respostaObject.Titulos[0].Cedente.ContaBancaria.CodigoAgencia = (retorno.negociacao.PadLeft(4, '0').Substring(0, 4));

                // For the account the value is left-padded to 18 and characters 10 to 16 are
                // taken, dropping the last one: "1234" + "000000" + "01234567" gives agency "1234"
                // and account "0123456".
                if (retorno.negociacao != null)
                    respostaObject.Titulos[0].Cedente.ContaBancaria.NumeroConta = (retorno.negociacao.PadLeft(18, '0').Substring(10, 7));

                // The top-level Cedente is created only when a contract number is present.
                if (retorno.nuSequenciaContrato != null)
                {
                    respostaObject.Cedente = new BeltaroConsultarRecebimentosRespostaCedente();
                    respostaObject.Cedente.NumeroContrato = retorno.nuSequenciaContrato;
                }

                if (retorno.dtRegistro != null)
                {
                    respostaObject.DataArquivo = retorno.dtRegistro;
                }

                List<BeltaroConsultarRecebimentosRespostaTituloDesconto> ListaDesconto = new List<BeltaroConsultarRecebimentosRespostaTituloDesconto>();

                // A discount is emitted only when its value is present and non-zero. Slots are
                // checked in order, so the list has no gaps: only discounts 1 and 3 set gives two
                // entries. ValorDescontoSpecified = true makes XmlSerializer write the value
                // element.
                if ((retorno.vlDesconto1Bonificacao != 0) && (retorno.vlDesconto1Bonificacao != null))
                {
                    BeltaroConsultarRecebimentosRespostaTituloDesconto desconto = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                    desconto.DataDesconto = retorno.dtDesconto1Bonificacao;
                    desconto.ValorDesconto = retorno.vlDesconto1Bonificacao;
                    desconto.ValorDescontoSpecified = true;
                    desconto.TipoDesconto = retorno.tpDesconto1;
                    ListaDesconto.Add(desconto);
                }

                if ((retorno.vlDesconto2 != 0) && (retorno.vlDesconto2 != null))
                {
                    BeltaroConsultarRecebimentosRespostaTituloDesconto desconto = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                    desconto.DataDesconto = retorno.dtDesconto2;
                    desconto.ValorDesconto = retorno.vlDesconto2;
                    desconto.ValorDescontoSpecified = true;
                    desconto.TipoDesconto = retorno.tpDesconto2;
                    ListaDesconto.Add(desconto);
                }

                if ((retorno.vlDesconto3 != 0) && (retorno.vlDesconto3 != null))
                {
                    BeltaroConsultarRecebimentosRespostaTituloDesconto desconto = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                    desconto.DataDesconto = retorno.dtDesconto3;
                    desconto.ValorDesconto = retorno.vlDesconto3;
                    desconto.ValorDescontoSpecified = true;
                    desconto.TipoDesconto = retorno.tpDesconto3;
                    ListaDesconto.Add(desconto);
                }

                // With no discounts, Descontos is left unset rather than given an empty array.
                if (ListaDesconto.Count > 0)
                {
                    respostaObject.Titulos[0].Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[ListaDesconto.Count];
                    for (int k = 0; k < ListaDesconto.Count; k++)
                    {
                        respostaObject.Titulos[0].Descontos[k] = ListaDesconto[k];
                    }
                }

                // DADOS DO TITULO
                respostaObject.Titulos[0] = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(respostaObject.Titulos[0], retorno);
            }
            catch (Exception ex)
            {
                // The error becomes the list's only entry, so the finally block will not add the
                // success text.
                listaRetorno AuxRetorno = new listaRetorno();
                AuxRetorno.mensagem = "Erro: " + ex.Message.ToString();
                ListaMensagemAuxRetorno.Add(AuxRetorno);


                //Gravar as mensagens
                respostaObject.ListaMensagemRetorno = new string[ListaMensagemAuxRetorno.Count];
                for (int i = 0; i < ListaMensagemAuxRetorno.Count; i++)
                {
                    respostaObject.ListaMensagemRetorno[i] = "";
                    respostaObject.ListaMensagemRetorno[i] = ListaMensagemAuxRetorno[i].mensagem;
                }

                //Serializar o Objeto para Xml
                MemoryStream stm = new MemoryStream(512000);
                // The finally block runs after this catch, rebuilds the same message array and
                // serializes again, overwriting respostaJson with the same content.
                XmlSerializer serVar = new XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarRecebimentosResposta));
                serVar.Serialize(stm, respostaObject);

                stm.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[stm.Length];
                stm.Read(bytes, 0, (int)stm.Length);
                string XmlResposta = System.Text.Encoding.UTF8.GetString(bytes);

                respostaJson = XmlResposta;
            }
            finally
            {
                // An empty list means the try block finished without error, so the success message
                // is added; after an exception the list already holds the error.
                if (ListaMensagemAuxRetorno.Count == 0)
                {
                    listaRetorno AuxRetorno = new listaRetorno();
                    AuxRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    ListaMensagemAuxRetorno.Add(AuxRetorno);
                }

                //Gravar as mensagens
                respostaObject.ListaMensagemRetorno = new string[ListaMensagemAuxRetorno.Count];
                for (int i = 0; i < ListaMensagemAuxRetorno.Count; i++)
                {
                    respostaObject.ListaMensagemRetorno[i] = "";
                    respostaObject.ListaMensagemRetorno[i] = ListaMensagemAuxRetorno[i].mensagem;
                }

                //Serializar o Objeto para Xml
                MemoryStream stm = new MemoryStream(512000);
                XmlSerializer serVar = new XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarRecebimentosResposta));
                serVar.Serialize(stm, respostaObject);

                stm.Seek(0, SeekOrigin.Begin);
                // stm.Length is the number of bytes written, not the 512000-byte initial capacity,
                // so only the serialized XML is copied before UTF-8 decoding.
                byte[] bytes = new byte[stm.Length];
                stm.Read(bytes, 0, (int)stm.Length);
                string XmlResposta = System.Text.Encoding.UTF8.GetString(bytes);

                // The XML text, not JSON, is what the caller receives in respostaJson.
                respostaJson = XmlResposta;
            }
            // Logged once the finally block has produced the response.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }
}
