/*
 * Converts a fixed-width bank collection return file into an XML response string.
 * BeltaroConsultarRecebimentos reads the file as lines through Rotinas.LeituraArquivo and picks
 * each line's kind from its leading characters. It parses each line into a record object with
 * ParseArchiveString, then copies that record onto the response or onto a new title with
 * TransferMapHub. Header and trailer lines feed the response itself, while each type 1 and type 3
 * line becomes its own title. Whether parsing succeeds or fails, the finally block puts the titles
 * and messages on the response and serializes it with XmlSerializer into the ref parameter.
 */
using hubbancariocomum;
using hubbancariotipos;
using hubbancario_welvolia.modelo.recebimentos._400;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario
{
    /// <summary>
    /// Per-call state lives in fields rather than locals, so two calls running at once on one
    /// instance would share and reset the same respHub, retornos and itemRetorno.
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl
    {
        /// <summary>
        /// Response being filled; replaced at each call start, then passed to each
        /// TransferValueObject call, whose result takes its place.
        /// </summary>
        private BeltaroConsultarRecebimentosResposta respHub = null;
        /// <summary>
        /// Source of ListaMensagemRetorno: empty on success until the finally block adds the
        /// success message, and one entry after a caught exception.
        /// </summary>
        private List<Rotinas.listaRetorno> retornos = null;
        /// <summary>
        /// One message object reused for either the error text or the success text; exactly one of
        /// the two is added per call.
        /// </summary>
        private Rotinas.listaRetorno itemRetorno = null;
        /// <summary>
        /// Created once with the instance and not cleared by the method, so titles from an earlier
        /// call on the same instance are still present and are written again into Titulos.
        /// </summary>
        private List<BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo = new List<BeltaroConsultarRecebimentosRespostaTitulo>();
        /// <summary>
        /// Last parsed record of each line kind; each is passed back into its parser with the next
        /// line of that kind, and the parser's result replaces it.
        /// </summary>
        private BradescoHeaderArchiveRetorno pHeaderArchive = new BradescoHeaderArchiveRetorno();
        private BradescoTransacao1Retorno pTransacao1 = new BradescoTransacao1Retorno();
        private BradescoTransacao3Retorno pTransacao3 = new BradescoTransacao3Retorno();
        private BradescoTrailerArchiveRetorno pTrailerArchive = new BradescoTrailerArchiveRetorno();

        /// <summary>
        /// Fills resposta with the XML of the response; any exception raised while reading or
        /// mapping lines is caught here and reported inside that XML instead of reaching the
        /// caller.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB400");
                // A fresh response, message list and message object for each call; the catch and
                // finally blocks below rely on these being non-null.
                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<Rotinas.listaRetorno>();
                itemRetorno = new Rotinas.listaRetorno();

                // Each line is classified below by its first one or two characters, and a line
                // matching none of the four prefixes is skipped without any message.
                List<string> lstRetornoCobranca = Rotinas.LeituraArquivo(envio.Arquivo, envio.NomeArquivo, 400);

                foreach (String linha in lstRetornoCobranca)
                {
                    // Substring(0, 2) throws for a line shorter than two characters, including an
                    // empty one; the catch then turns that into the error message and the
                    // remaining lines are not read.
                    if (linha.Substring(0, 2).Equals("02"))
                    {
                        /* Header de Arquivo */
                        Log.WriteLine("Processando... HeaderArquivo");
                        pHeaderArchive = (BradescoHeaderArchiveRetorno)ParseArchiveString.ParseArchiveTransfObjetos<BradescoHeaderArchiveRetorno>(linha, pHeaderArchive);
                        // Header fields go onto the response itself, not onto a title; the
                        // returned object replaces respHub.
                        respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pHeaderArchive);
                        Log.WriteLine("Gravando Header de Arquivo...");

                    }
                    else if (linha.Substring(0, 1).Equals("1"))
                    {
                        /* Transacao - 1 */
                        Log.WriteLine("Processando... Transacao...");
                        // A line starting with 1 yields a record from which one new title is
                        // built; the discount block below reads the raw ValorDesconto text of this
                        // record.
                        pTransacao1 = (BradescoTransacao1Retorno)ParseArchiveString.ParseArchiveTransfObjetos<BradescoTransacao1Retorno>(linha, pTransacao1);
                        BeltaroConsultarRecebimentosRespostaTitulo hubTitulo = new BeltaroConsultarRecebimentosRespostaTitulo();

                        // A discount entry is created only when the field parses to a positive
                        // number. Blank text and non-digits leave valorDesconto at 0, so no
                        // Descontos array is emitted.
                        if (pTransacao1.ValorDesconto != null && !pTransacao1.ValorDesconto.Equals(""))
                        {
                            Int64 valorDesconto = 0;
                            Int64.TryParse(pTransacao1.ValorDesconto.Trim(), out valorDesconto);
                            if (valorDesconto > 0)
                            {
                                hubTitulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                                hubTitulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                                // Converted from the untrimmed field text, not from the parsed
                                // valorDesconto, which only decides whether the entry exists.
                                hubTitulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(pTransacao1.ValorDesconto, 2);
                                // XmlSerializer's Specified convention: ValorDesconto is written
                                // to the XML only while this flag is true.
                                hubTitulo.Descontos[0].ValorDescontoSpecified = true;
                            }
                        }

                        // The rest of the title comes from TransferMapHub, which receives the
                        // title already holding any discount entry.
                        hubTitulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(hubTitulo, pTransacao1);
                        Log.WriteLine("Gravando... Transacao 1...");
                        // Titles are added in file order, so Titulos lists them in the order their
                        // lines appear.
                        lista_titulo.Add(hubTitulo);
                        hubTitulo = null;
                    }
                    else if (linha.Substring(0, 1).Equals("3"))
                    {
                        /* Transacao - 3 */
                        Log.WriteLine("Processando... Transacao 3...");
                        // A line starting with 3 becomes a separate title of its own, not merged
                        // into the title built from a preceding type 1 line.
                        pTransacao3 = (BradescoTransacao3Retorno)ParseArchiveString.ParseArchiveTransfObjetos<BradescoTransacao3Retorno>(linha, pTransacao3);
                        BeltaroConsultarRecebimentosRespostaTitulo hubTitulo = new BeltaroConsultarRecebimentosRespostaTitulo();

                        hubTitulo.Rateio = new BeltaroConsultarRecebimentosRespostaTituloRateio();
                        // Three fixed slots, one per beneficiary block of the record; a slot stays
                        // null when its agency code is blank or does not parse to a positive
                        // number, e.g. if only the second block has agency 1234 the array is
                        // [null, filled, null].
                        hubTitulo.Rateio.Beneficiarios = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario[3];

                        /* Beneficiario 1 */
                        if (pTransacao3.CodAgBenficiario1 != null && !pTransacao3.CodAgBenficiario1.Equals(""))
                        {
                            Int32 codAgenciaBenef1 = 0;
                            // TryParse on the trimmed agency text only decides presence: text such
                            // as 0000 or letters gives 0 and skips this beneficiary, while
                            // CodigoAgencia below stores the untrimmed string.
                            Int32.TryParse(pTransacao3.CodAgBenficiario1.Trim(), out codAgenciaBenef1);
                            if (codAgenciaBenef1 > 0)
                            {
                                hubTitulo.Rateio.Beneficiarios[0] = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario();
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias = new[] { new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria { Banco = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco() } };
                                // The first beneficiary takes its bank code from CodigoBanco,
                                // while the second and third use CodigoBanco2 and CodigoBanco3.
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].Banco.Codigo = pTransacao3.CodigoBanco;
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].CodigoAgencia = pTransacao3.CodAgBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].DigitoAgencia = pTransacao3.DigAgBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].NumeroConta = pTransacao3.NumContaBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].DigitoConta = pTransacao3.DigContaBenficiario1;
                                // Without this flag set, XmlSerializer leaves
                                // ValorOuPercentualRateio out of the XML; the same holds for the
                                // other two beneficiaries.
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                                hubTitulo.Rateio.Beneficiarios[0].ContasBancarias[0].ValorOuPercentualRateio = pTransacao3.ValorPercBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].Nome = pTransacao3.NomeBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].Parcela = pTransacao3.ParcelaBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].QuantDiasCredito = pTransacao3.DiasCreditoBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].DataCreditoRateio = pTransacao3.DataCreditoBenficiario1;
                                hubTitulo.Rateio.Beneficiarios[0].MotivoOcorrenciaRateio = pTransacao3.MotivoOcorrenciaRateioBenficiario1;
                            }
                        }

                        /* Beneficiario 2 */
                        if (pTransacao3.CodAgBenficiario2 != null && !pTransacao3.CodAgBenficiario2.Equals(""))
                        {
                            Int32 codAgenciaBenef2 = 0;
                            Int32.TryParse(pTransacao3.CodAgBenficiario2.Trim(), out codAgenciaBenef2);
                            if (codAgenciaBenef2 > 0)
                            {
                                hubTitulo.Rateio.Beneficiarios[1] = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario();
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias = new[] { new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria { Banco = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco() } };
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].Banco.Codigo = pTransacao3.CodigoBanco2;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].CodigoAgencia = pTransacao3.CodAgBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].DigitoAgencia = pTransacao3.DigAgBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].NumeroConta = pTransacao3.NumContaBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].DigitoConta = pTransacao3.DigContaBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                                hubTitulo.Rateio.Beneficiarios[1].ContasBancarias[0].ValorOuPercentualRateio = pTransacao3.ValorPercBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].Nome = pTransacao3.NomeBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].Parcela = pTransacao3.ParcelaBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].QuantDiasCredito = pTransacao3.DiasCreditoBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].DataCreditoRateio = pTransacao3.DataCreditoBenficiario2;
                                hubTitulo.Rateio.Beneficiarios[1].MotivoOcorrenciaRateio = pTransacao3.MotivoOcorrenciaRateioBenficiario2;
                            }
                        }

                        /* Beneficiario 3 */
                        if (pTransacao3.CodAgBenficiario3 != null && !pTransacao3.CodAgBenficiario3.Equals(""))
                        {
                            Int32 codAgenciaBenef3 = 0;
                            Int32.TryParse(pTransacao3.CodAgBenficiario3.Trim(), out codAgenciaBenef3);
                            if (codAgenciaBenef3 > 0)
                            {
                                hubTitulo.Rateio.Beneficiarios[2] = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario();
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias = new[] { new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria { Banco = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco() } };
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].Banco.Codigo = pTransacao3.CodigoBanco3;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].CodigoAgencia = pTransacao3.CodAgBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].DigitoAgencia = pTransacao3.DigAgBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].NumeroConta = pTransacao3.NumContaBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].DigitoConta = pTransacao3.DigContaBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                                hubTitulo.Rateio.Beneficiarios[2].ContasBancarias[0].ValorOuPercentualRateio = pTransacao3.ValorPercBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].Nome = pTransacao3.NomeBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].Parcela = pTransacao3.ParcelaBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].QuantDiasCredito = pTransacao3.DiasCreditoBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].DataCreditoRateio = pTransacao3.DataCreditoBenficiario3;
                                hubTitulo.Rateio.Beneficiarios[2].MotivoOcorrenciaRateio = pTransacao3.MotivoOcorrenciaRateioBenficiario3;
                            }
                        }

                        // Mapping runs after the beneficiaries are filled, so TransferMapHub
                        // receives the title that already holds Rateio.
                        hubTitulo = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(hubTitulo, pTransacao3);
                        Log.WriteLine("Gravando... Transacao 3...");
                        lista_titulo.Add(hubTitulo);
                        hubTitulo = null;
                    }
                    else if (linha.Substring(0, 2).Equals("92"))
                    {
                        /* Trailler de Arquivo */
                        Log.WriteLine("Processando Recebimentos - Trailer Arquivo...");
                        pTrailerArchive = (BradescoTrailerArchiveRetorno)ParseArchiveString.ParseArchiveTransfObjetos<BradescoTrailerArchiveRetorno>(linha, pTrailerArchive);
                        // Trailer values are mapped onto the same respHub as the header, after any
                        // header line seen earlier in the file.
                        respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(respHub, pTrailerArchive);
                        Log.WriteLine("Gravando Recebimentos - Trailer Arquivo...");
                    }
                }
            }
            catch (Exception e)
            {
                // Only the exception message is kept; lines already turned into titles before the
                // failure stay in lista_titulo and are still output by the finally block.
                itemRetorno.mensagem = "Erro: " + e.Message.ToString();
                retornos.Add(itemRetorno);
                // Here the array holds a single entry, the error text.
                respHub.ListaMensagemRetorno = new String[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                MemoryStream mem = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                // This XML is assigned to resposta, but the finally block runs next and overwrites
                // resposta with a second serialization that also includes Titulos.
                serializer.Serialize(mem, respHub);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] data = new byte[mem.Length];
                mem.Read(data, 0, (int)mem.Length);
                resposta = Encoding.UTF8.GetString(data);
            }
            finally
            {
                // Runs on success and after a caught exception; Titulos is an array copy of
                // lista_titulo, empty when no type 1 or type 3 line was read in this or an earlier
                // call.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++)
                {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // Count is zero only when no exception was caught, so the success message and the
                // error message never appear together.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    retornos.Add(itemRetorno);
                }

                // Rebuilt from retornos, replacing any array the catch block made.
                respHub.ListaMensagemRetorno = new String[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }


                // 512000 is only the initial capacity; MemoryStream grows if the serialized XML is
                // larger.
                MemoryStream mem = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                serializer.Serialize(mem, respHub);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] data = new byte[mem.Length];
                // The stream is rewound first, so a single Read copies every serialized byte into
                // data.
                mem.Read(data, 0, (int)mem.Length);
                // The bytes XmlSerializer wrote are decoded as UTF-8 into the string the caller
                // receives through resposta.
                resposta = Encoding.UTF8.GetString(data);
            }

            // Reached after the finally block unless the catch or finally block itself throws.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }
}
