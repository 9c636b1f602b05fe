/*
 * Turns a fixed-width bank return file of receivables into an XML response string, behind a plugin
 * class that hands receivables requests to implementation objects. The query path reads lines from
 * the request's byte content or from a file path. It then walks them once, slicing fields by
 * character offset: the file header fills the response's cedente, each batch header ("1" at index
 * 7) sets state that later titles inherit, a T segment starts a title, and a U segment completes
 * it and appends it. Any exception becomes an "Erro: " message. The response, with its message
 * list, is serialized with XmlSerializer into the ref string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using hubbancariocomum;
using hubbancariotipos;
using listaRetorno = hubbancariocomum.Rotinas.listaRetorno;

namespace hubbancario
{
    /// <summary>
    /// Each receivables call creates a new implementation object, so no parsing state is carried
    /// from one call to the next.
    /// </summary>
    public class hubbancario_lanrenor : IPluginSolucao
    {
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref String resposta)
        {
        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
        }

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroEnviarRecebimentosImpl chamadaBeltaroEnviarRecebimentos = new BeltaroEnviarRecebimentosImpl();

            chamadaBeltaroEnviarRecebimentos.BeltaroEnviarRecebimentos(envio, ref resposta);
        }

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroConsultarRecebimentosImpl chamadaBeltaroConsultarRecebimentos = new BeltaroConsultarRecebimentosImpl();

            chamadaBeltaroConsultarRecebimentos.BeltaroConsultarRecebimentos(envio, ref resposta);
        }

        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref String resposta)
        {

        }

    }

    /// <summary>
    /// Parses one return file per call; every field lives in locals, so separate calls do not
    /// interact.
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl
    {
        /// <summary>
        /// Fills resposta with the serialized response whether parsing succeeds or fails, because
        /// the finally block always serializes.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroConsultarRecebimentosResposta BeltaroConsultarRecebimentosResposta = new BeltaroConsultarRecebimentosResposta();
            // Collects result messages; if it is still empty when the finally block runs, no
            // exception was caught and the success message is added.
            List<listaRetorno> listaRetorno = new List<listaRetorno>();

            Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio V1 - 02/20/2018");

            try
            {
                // Fails only when neither byte content nor a file name is supplied; either one
                // alone is enough to continue.
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && ((envio.NomeArquivo == null) || (envio.NomeArquivo == "")))
                {
                    throw new Exception("Arquivo não informado");
                }

                // A non-empty file name must point to an existing file even when byte content is
                // also supplied and will be the one read.
                if ((envio.NomeArquivo != null) && (envio.NomeArquivo != ""))
                {
                    if (!File.Exists(envio.NomeArquivo))
                        throw new Exception("Arquivo não localizado");
                }

                List<string> Arq = new List<string>();

                // Byte content takes precedence over the file name. StreamReader with no encoding
                // argument reads UTF-8 and detects a byte order mark.
                if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                {
                    string buffer = null;
                    MemoryStream memoryStream = new MemoryStream(envio.Arquivo);
                    StreamReader sr = new StreamReader(memoryStream);

                    while ((buffer = sr.ReadLine()) != null)
                    {
                        Arq.Add(buffer);
                        // With Layout "0", a line with '1' at index 7 must have 'T' at index 8,
                        // otherwise the whole request fails. Any line shorter than 9 characters
                        // makes Substring throw, and that is also reported as an error.
                        if (envio.Layout == "0")
                            if (buffer.Substring(7, 1) == "1" && buffer.Substring(8, 1) != "T")
                                throw new Exception("Layout incompativel com as informações");
                    }
                }
                else
                {
                    // File.ReadAllLines loads the whole file into memory before the loop. The
                    // layout check is the same as on the byte path.
                    foreach (string linha in File.ReadAllLines(envio.NomeArquivo))
                    {
                        if (envio.Layout == "0")
                            if (linha.Substring(7, 1) == "1" && linha.Substring(8, 1) != "T")
                                throw new Exception("Layout incompativel com as informações");

                        Arq.Add(linha);

                    }
                }

                // Holds the title created by the most recent T segment so that the following U
                // segment can complete it; it is set only by a T segment.
                BeltaroConsultarRecebimentosRespostaTitulo tit = null;
                List<BeltaroConsultarRecebimentosRespostaTitulo> Titulos = new List<BeltaroConsultarRecebimentosRespostaTitulo>();

                // These locals hold the most recent batch header. Each title created afterwards
                // copies them, so all titles in a batch share the same cedente data until the next
                // "1" record replaces it.
                string RegistroTipo = null;
                string TipoInscricaoCedente = null;
                string NumeroCPFCGCCedente = null;
                string CodigoConvenio = null;
                string CodigoAgencia = null;
                string DigitoAgencia = null;
                string NumeroConta = null;
                string DigitoConta = null;
                string DigitoAgenciaConta = null;
                string NomeCliente = null;
                string[] Mensagens = null;
                string DataCredito = null;

                foreach (string linha in Arq)
                {
                    // Every line must be at least 8 characters long, or Substring throws. The
                    // matching header line must reach index 165 (163 + 3), since LayoutArquivo is
                    // its last slice. The slices are contiguous: agency is 52–56, its digit is 57,
                    // and the account is 58–69.
                    if (linha.Substring(0, 8) == "04700000")
                    {
                        BeltaroConsultarRecebimentosRespostaCedente cedente = new BeltaroConsultarRecebimentosRespostaCedente();
                        cedente.TipoInscricao = linha.Substring(17, 1);
                        cedente.NumeroCPFCGC = linha.Substring(18, 14);
                        cedente.CodigoConvenio = linha.Substring(32, 20);
                        cedente.ContaBancaria = new BeltaroConsultarRecebimentosRespostaCedenteContaBancaria();
                        cedente.ContaBancaria.CodigoAgencia = linha.Substring(52, 5);
                        cedente.ContaBancaria.DigitoAgencia = linha.Substring(57, 1);
                        cedente.ContaBancaria.NumeroConta = linha.Substring(58, 12);
                        cedente.ContaBancaria.DigitoConta = linha.Substring(70, 1);
                        cedente.ContaBancaria.DigitoAgenciaConta = linha.Substring(71, 1);
                        cedente.NomeCedente = linha.Substring(72, 30);
                        cedente.Banco = new BeltaroConsultarRecebimentosRespostaCedenteBanco();
                        cedente.Banco.Nome = linha.Substring(102, 30);

                        // The freshly created object is replaced on the next line, so the
                        // response's cedente ends up being the one parsed above.
                        BeltaroConsultarRecebimentosResposta.Cedente = new BeltaroConsultarRecebimentosRespostaCedente();
                        BeltaroConsultarRecebimentosResposta.Cedente = cedente;

                        BeltaroConsultarRecebimentosResposta.DataArquivo = linha.Substring(143, 8);
                        BeltaroConsultarRecebimentosResposta.HoraArquivo = linha.Substring(151, 6);
                        BeltaroConsultarRecebimentosResposta.NumeroArquivo = linha.Substring(157, 6);
                        BeltaroConsultarRecebimentosResposta.LayoutArquivo = linha.Substring(163, 3);

                    }

                    // Only lines whose first eight characters are neither fixed prefix are looked
                    // at as batch header or detail segments.
                    if (linha.Substring(0, 8) != "04799999" && linha.Substring(0, 8) != "04700000")
                    {

                        // A batch header must be at least 207 characters long, because DataCredito
                        // is read at 199 for 8. From the CPF/CGC field on, the offsets sit one
                        // position later than in the file header (18 for 15 characters instead of
                        // 18 for 14).
                        if (linha.Substring(7, 1) == "1")
                        {
                            RegistroTipo = linha.Substring(9, 2);
                            TipoInscricaoCedente = linha.Substring(17, 1);
                            NumeroCPFCGCCedente = linha.Substring(18, 15);
                            CodigoConvenio = linha.Substring(33, 20);
                            CodigoAgencia = linha.Substring(53, 5);
                            DigitoAgencia = linha.Substring(58, 1);
                            NumeroConta = linha.Substring(59, 12);
                            DigitoConta = linha.Substring(71, 1);
                            DigitoAgenciaConta = linha.Substring(72, 1);
                            NomeCliente = linha.Substring(73, 30);
                            Mensagens = new string[2] { linha.Substring(103, 40), linha.Substring(143, 40) };
                            DataCredito = linha.Substring(199,8);
                            
                        }


                        // A T segment must be at least 223 characters long (213 + 10). Mensagens
                        // must already be set by an earlier batch header, or the copy below throws
                        // and the request ends with an error message.
                        if (linha.Substring(7, 1) == "3" && linha.Substring(13, 1) == "T")
                        {
                            tit = new BeltaroConsultarRecebimentosRespostaTitulo();

                            tit.TipoRegistroServico = RegistroTipo;
                            tit.Cedente = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                            tit.Cedente.TipoInscricao = TipoInscricaoCedente;
                            tit.Cedente.NumeroCPFCGC = NumeroCPFCGCCedente;
                            tit.Cedente.CodigoConvenio = CodigoConvenio;
                            tit.Cedente.ContaBancaria = new BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria();
                            tit.Cedente.ContaBancaria.CodigoAgencia = CodigoAgencia;
                            tit.Cedente.ContaBancaria.DigitoAgencia = DigitoAgencia;
                            tit.Cedente.ContaBancaria.NumeroConta = NumeroConta;
                            tit.Cedente.ContaBancaria.DigitoConta = DigitoConta;
                            tit.Cedente.ContaBancaria.DigitoAgenciaConta = DigitoAgenciaConta;
                            tit.Cedente.ContaBancaria.NomeCliente = NomeCliente;

                            // The copy gives each title its own array, so titles do not share one
                            // messages array instance.
                            tit.Mensagens = new string[Mensagens.Length];
                            for (int i = 0; i < Mensagens.Length; i++)
                            {
                                tit.Mensagens[i] = Mensagens[i];
                            }

                            tit.DataCredito = DataCredito;

                            // This response-level value is overwritten by every T and U segment,
                            // so it keeps the value of the last one read. TipoOcorrencia below
                            // reads the same 15–16 slice per title.
                            BeltaroConsultarRecebimentosResposta.TipoMovimento = linha.Substring(15, 2);

                            BeltaroConsultarRecebimentosRespostaTituloAvalista tt = new BeltaroConsultarRecebimentosRespostaTituloAvalista();
                            BeltaroConsultarRecebimentosRespostaTituloAvalistaContaBancaria ttx = new BeltaroConsultarRecebimentosRespostaTituloAvalistaContaBancaria();
                            // The avalista account and the sacado account below are both read from
                            // the same slice (indices 17–36), so the two hold identical values.
                            ttx.CodigoAgencia = linha.Substring(17, 5);
                            ttx.DigitoAgencia = linha.Substring(22, 1);
                            ttx.NumeroConta = linha.Substring(23, 12);
                            ttx.DigitoConta = linha.Substring(35, 1);
                            ttx.DigitoAgenciaConta = linha.Substring(36, 1);
                            tt.ContaBancaria = new BeltaroConsultarRecebimentosRespostaTituloAvalistaContaBancaria();
                            tt.ContaBancaria = ttx;
                            tit.Avalista = tt;
                            tit.NossoNumero = linha.Substring(37, 19);
                            tit.DigitoVerificadorNossoNumero = linha.Substring(56, 1);
                            tit.Carteira = linha.Substring(57,1);
                            tit.NumeroDocumento = linha.Substring(58, 15);
                            tit.DataVencimento = linha.Substring(73, 8);
                            tit.ValorDocumentoSpecified = true;
                            tit.ValorDocumento = Rotinas.ConvertDecimal(linha.Substring(81, 15), 2);
                            tit.BancoCobrador = linha.Substring(96, 3);
                            tit.AgenciaCobradora = linha.Substring(99, 5);
                            tit.DACAgenciaCobradora = linha.Substring(104, 1);
                            tit.SeuNumero = linha.Substring(105, 25);
                            tit.CodMoeda = linha.Substring(130, 2);
                            tit.TipoOcorrencia = linha.Substring(15, 2);

                            BeltaroConsultarRecebimentosRespostaTituloSacado sas = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                            sas.TipoInscricao = linha.Substring(132, 1);
                            sas.NumeroCPFCGC = linha.Substring(133, 15);
                            sas.Nome = linha.Substring(148, 40);
                            sas.ContaBancaria = new BeltaroConsultarRecebimentosRespostaTituloSacadoContaBancaria();
                            sas.ContaBancaria.CodigoAgencia = linha.Substring(17, 5);
                            sas.ContaBancaria.DigitoAgencia = linha.Substring(22, 1);
                            sas.ContaBancaria.NumeroConta = linha.Substring(23, 12);
                            sas.ContaBancaria.DigitoConta = linha.Substring(35, 1);
                            sas.ContaBancaria.DigitoAgenciaConta = linha.Substring(36, 1);
                            tit.Sacado = sas;

                            // This single response-level field is rewritten by every T segment, so
                            // it ends with the contract number from the last title.
                            BeltaroConsultarRecebimentosResposta.Cedente.NumeroContrato = linha.Substring(188, 10);
                            tit.ValorDespesaCobrancaSpecified = true;
                            tit.ValorDespesaCobranca = Rotinas.ConvertDecimal(linha.Substring(198, 15), 2);
                            tit.MotivoRejeicaoComando = linha.Substring(213, 10);

                        }

                        // A U segment must be at least 145 characters long (137 + 8). It completes
                        // whatever title the last T segment created; before any T segment, tit is
                        // null and the request ends with an error message.
                        if (linha.Substring(7, 1) == "3" && linha.Substring(13, 1) == "U")
                        {
                            BeltaroConsultarRecebimentosResposta.TipoMovimento = linha.Substring(15, 2);
                            tit.ValorMoraJurosSpecified = true;
                            tit.ValorMoraJuros = Rotinas.ConvertDecimal(linha.Substring(17, 15), 2);
                            BeltaroConsultarRecebimentosRespostaTituloDesconto desconto = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                            desconto.ValorDescontoSpecified = true;
                            desconto.ValorDesconto = Rotinas.ConvertDecimal(linha.Substring(32, 15), 2);
                            // The discount array always holds exactly one entry, taken from
                            // indices 32–46.
                            tit.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                            tit.Descontos[0] = desconto;
                            tit.ValorAbatimentoSpecified = true;
                            tit.ValorAbatimento = Rotinas.ConvertDecimal(linha.Substring(47, 15), 2);
                            tit.ValorPagoSpecified = true;
                            tit.ValorPago = Rotinas.ConvertDecimal(linha.Substring(77, 15), 2);
                            tit.ValorOutrasDespesasSpecified = true;
                            tit.ValorOutrasDespesas = Rotinas.ConvertDecimal(linha.Substring(107, 15), 2);
                            tit.DataOcorrencia = linha.Substring(137, 8);

                            // Titles enter the list only here, so a T segment with no U segment
                            // after it is not reported. Each U segment adds the current tit, so a
                            // second U after one T adds the same object again.
                            Titulos.Add(tit);
                        }

                    }

                    // This test sits outside the prefix filter, so it applies to any line with '5'
                    // at index 7, and such a line needs at least 123 characters.
                    if (linha.Substring(7, 1) == "5")
                    {
                        // Only the aviso number is taken from the batch trailer, and the record counts
                        // are not checked against what was parsed.
                        BeltaroConsultarRecebimentosResposta.NumeroAviso = linha.Substring(115, 8);
                    }

                }

                // Titulos is assigned only after the loop finishes, so when an exception occurs
                // the response keeps the value it had when created.
                BeltaroConsultarRecebimentosResposta.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[Titulos.Count()];
                for (int i = 0; Titulos.Count() > i; i++)
                {
                    BeltaroConsultarRecebimentosResposta.Titulos[i] = new BeltaroConsultarRecebimentosRespostaTitulo();
                    BeltaroConsultarRecebimentosResposta.Titulos[i] = Titulos[i];
                }

            }
            catch (Exception erro)
            {
                //---------- Lista de Retorno de Mensagem
                listaRetorno LR = new listaRetorno();
                // Only the exception message is kept, behind the "Erro: " prefix; the error list
                // then holds exactly one entry.
                LR.mensagem = "Erro: " + erro.Message.ToString();
                listaRetorno.Add(LR);

                BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno = new string[listaRetorno.Count];
                for (int i = 0; (i <= (listaRetorno.Count - 1)); i = (i + 1))
                {
                    //Cria a lista e recebe a mensagem de erro
                    BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno[i] = "";
                    BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno[i] = listaRetorno[i].mensagem;
                };

                // The starting capacity of 512000 bytes is only a starting size; MemoryStream
                // grows when the XML is larger.
                MemoryStream memoryStream = new MemoryStream(512000);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xmlSerializer.Serialize(memoryStream, BeltaroConsultarRecebimentosResposta);
                memoryStream.Seek(0, SeekOrigin.Begin);
                byte[] buf = new byte[memoryStream.Length];
                memoryStream.Read(buf, 0, (int)memoryStream.Length);
                // This string is replaced by the finally block, which serializes the same response
                // again with the same one-entry error list.
                resposta = Encoding.UTF8.GetString(buf);

            }
            finally
            {
                //---------- Mensagem de sucesso
                if (listaRetorno.Count == 0)
                {
                    // Reached only when nothing was caught, so success and error messages never
                    // appear together.
                    listaRetorno LR = new listaRetorno();
                    LR.mensagem = "Gerado XML a partir do arquivo!";

                    listaRetorno.Add(LR);
                }

                // The array is rebuilt from the list on every path; on error it repeats the one
                // "Erro: " entry set in the catch block.
                BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno = new string[listaRetorno.Count];
                for (int i = 0; (i <= (listaRetorno.Count - 1)); i = (i + 1))
                {
                    //Cria a lista e recebe as mensagens de retorno
                    BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno[i] = "";
                    BeltaroConsultarRecebimentosResposta.ListaMensagemRetorno[i] = listaRetorno[i].mensagem;
                };

                // The final value of resposta always comes from this serialization. The stream is
                // rewound before reading so that the whole XML is copied into buf.
                MemoryStream memoryStream = new MemoryStream(512000);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                xmlSerializer.Serialize(memoryStream, BeltaroConsultarRecebimentosResposta);
                memoryStream.Seek(0, SeekOrigin.Begin);
                byte[] buf = new byte[memoryStream.Length];
                memoryStream.Read(buf, 0, (int)memoryStream.Length);
                // Decodes the serialized bytes as UTF-8 to produce the string returned through the
                // ref parameter.
                resposta = Encoding.UTF8.GetString(buf);
            }

            // Runs only after the finally block, on both the success and the error path, since the
            // catch block handles every exception from the parsing code.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");


        }
    }

}
