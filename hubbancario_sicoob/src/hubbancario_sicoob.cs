/*
 * Parses a fixed-width return file, given either as bytes or as a file path, into a
 * BeltaroConsultarRecebimentosResposta and returns it to the caller as an XML string through the
 * ref parameter resposta. The plugin class is the entry point, and its two receipt methods create
 * a new implementation object on every call and pass envio and resposta straight through, so no
 * parser state carries over between calls. The parser first collects all lines and counts the
 * detail records to size the title array. It then walks the lines a second time, copying data from
 * each batch header onto the titles that follow it.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

using hubbancariocomum;
using hubbancariotipos;

namespace hubbancario {


    /// <summary>
    /// Implements IPluginSolucao. Each receipt operation is forwarded to a freshly built
    /// implementation object.
    /// </summary>
    public class hubbancario_sicoob : IPluginSolucao
    {
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta) {
        }

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
        }

        #region BeltaroEnviarRecebimentos
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            // resposta is forwarded by ref, so the implementation can set the caller's result
            // directly.
            BeltaroEnviarRecebimentosImpl l = new BeltaroEnviarRecebimentosImpl();
            l.BeltaroEnviarRecebimentos(envio, ref resposta);
        }
        #endregion

        #region BeltaroConsultarRecebimentos
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            // The parser assigns resposta in its finally block, so the caller gets XML back even
            // when parsing throws.
            BeltaroConsultarRecebimentosImpl cr = new BeltaroConsultarRecebimentosImpl();
            cr.BeltaroConsultarRecebimentos(envio, ref resposta);
        }
        #endregion

        #region BeltaroConsultarExtrato
        public void BeltaroConsultarExtrato(BeltaroConsultarExtratoEnvio envio, ref string resposta)
        {
        }
        #endregion

    }

    internal class ClassDadosHeader
    {


    }

    #region BeltaroConsultarPagamentosImpl
    public class BeltaroConsultarPagamentosImpl
    {
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
        }
    }
    #endregion

    #region BeltaroConsultarRecebimentosImpl
    /// <summary>
    /// Parses a return file line by line into BeltaroConsultarRecebimentosResposta and always
    /// returns it as serialized XML. Failures are reported in ListaMensagemRetorno instead of being
    /// thrown to the caller.
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl{

        /// <summary>
        /// Identifies this routine in the start and end log lines.
        /// </summary>
        private const string VERSAO = "v1 - 15/10/2019"; //Rotina para processamento dos arquivos

        /// <summary>
        /// Throws internally on bad input and catches the exception. The finally block always
        /// rebuilds the message list and serializes LCR, which may be partly filled, into resposta.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            // Filled step by step as lines are read. If an exception occurs, the fields parsed
            // before it stay set and are serialized as they are.
            BeltaroConsultarRecebimentosResposta LCR = new BeltaroConsultarRecebimentosResposta();
            // Holds at most one message. It receives the error text from the catch block, or the
            // success text from finally when it is still empty.
            List<Rotinas.listaRetorno> aR = new List<Rotinas.listaRetorno>();

            Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - " + VERSAO);

            try
            {
                // Either source is enough on its own. If both are missing, the exception below
                // becomes "Erro: Arquivo não informado" in the response.
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == "")) {
                    throw new Exception("Arquivo não informado");
                }
                // The path is checked whenever it is set, even when non-empty bytes are also
                // supplied and will be the ones read.
                if (envio.NomeArquivo != null && envio.NomeArquivo != "") {
                    if (!File.Exists(envio.NomeArquivo)) throw new Exception("Arquivo não localizado");
                }

                List<String> Arq = new List<string>();

                // In-memory bytes take priority over the path.
                if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                {

                    String registroarq;
                    registroarq = null;

                    System.IO.MemoryStream mem = new System.IO.MemoryStream(envio.Arquivo);
                    // With no encoding given, StreamReader decodes as UTF-8 and honours a byte
                    // order mark. ReadLine strips the line terminators.
                    System.IO.StreamReader sr = new System.IO.StreamReader(mem);
                    while ((registroarq = sr.ReadLine()) != null)
                    {
                        Arq.Add(registroarq);
                        // Offsets are zero-based, so Substring(7, 1) is the 8th character.
                        // Example: with Layout "0", a line with '1' at index 7 and 'R' at index 8
                        // is rejected, while 'T' at index 8 passes. Each line must be at least 8
                        // characters long, or Substring throws and the error is reported.
                        if (envio.Layout == "0" && registroarq.Substring(7, 1) == "1" && registroarq.Substring(8, 1) != "T") throw new Exception("Layout incompativel com as informações");
                    }

                   

                }
                else
                {
                    // ReadAllLines loads the whole file. The same layout check applies to each
                    // line.
                    String[] arquivolido = File.ReadAllLines(envio.NomeArquivo);
                    foreach (string arqlido in arquivolido)
                    {
                        string registro = arqlido;
                        Arq.Add(registro);
                        if (envio.Layout == "0" && registro.Substring(7, 1) == "1" && registro.Substring(8, 1) != "T") throw new Exception("Layout incompativel com as informações");
                    }
                }
               
                // This first pass counts the lines that have '3' at index 7 and 'T' at index 13.
                // Every line, including a blank last line, must be at least 8 characters long, or
                // the exception ends parsing.
                int QtAvisos  = 0;
                //Quantidade de registros do detalhe
                foreach (string arqlido in Arq)
                {
                    string registro = arqlido;
                    if (registro.Substring(7, 1) == "3" && registro.Substring(13, 1) == "T")
                    {
                        QtAvisos++;
                    }
                }

                //Dimensionando o array de retorno
                BeltaroConsultarRecebimentosRespostaTitulo[] TitulosConsulta = new BeltaroConsultarRecebimentosRespostaTitulo[QtAvisos];

                // These hold the most recent batch header. Each header creates new instances, and
                // every T title in that batch points to the same instance.
                BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria CTCB = null;
                BeltaroConsultarRecebimentosRespostaTituloCedente CD = null;

                // Taken from the two characters at index 9 of the latest batch header and copied
                // onto each new title. Titles that appear before any batch header get "".
                String TipoRegistroServico = "";
                // Starts at -1 so the first T record raises it to index 0. Example: batches
                // containing T,U,T,U and then T,U give QtAvisos = 3 and indexes 0, 1 and 2.
                int Aviso = -1;
                foreach (string arqlido in Arq)
                {
                    string registro = arqlido;
                    // Matches the first 8 characters exactly. A matching line must be at least 166
                    // characters long to reach LayoutArquivo at 163..165.
                    if (registro.Substring(0,8) == "75600000")
                    {
                        //Header do arquivo
                        BeltaroConsultarRecebimentosRespostaCedente C = new BeltaroConsultarRecebimentosRespostaCedente();

                        C.TipoInscricao = registro.Substring(17, 1);
                        C.NumeroCPFCGC = registro.Substring(18, 14);
                        C.CodigoConvenio = registro.Substring(32, 20);

                            C.ContaBancaria = new BeltaroConsultarRecebimentosRespostaCedenteContaBancaria();
                            C.ContaBancaria.CodigoAgencia = registro.Substring(52, 5);
                            C.ContaBancaria.DigitoAgencia = registro.Substring(57, 1);
                            C.ContaBancaria.NumeroConta = registro.Substring(58, 12);
                            C.ContaBancaria.DigitoConta = registro.Substring(70, 1);
                            C.ContaBancaria.DigitoAgenciaConta = registro.Substring(71, 1);

                        C.NomeCedente = registro.Substring(72, 30);

                            C.Banco = new BeltaroConsultarRecebimentosRespostaCedenteBanco();
                            C.Banco.Nome = registro.Substring(102, 30);

                        LCR.Cedente = new BeltaroConsultarRecebimentosRespostaCedente();
                        LCR.Cedente = C;

                        // Date, time and number are copied as raw strings with no parsing or
                        // validation.
                        LCR.DataArquivo = registro.Substring(143, 8);
                        LCR.HoraArquivo = registro.Substring(151, 6);
                        LCR.NumeroArquivo = registro.Substring(157, 6);
                        LCR.LayoutArquivo = registro.Substring(163, 3);

                    }
                    else if (registro.Substring(0, 8) == "75699999")
                    {
                        //Trailler do arquivo
                    }
                    else
                    {

                        // Allocates the slot that the T block below fills. The U records that
                        // follow write into this same slot until the next T record.
                        if (registro.Substring(7, 1) == "3" && registro.Substring(13, 1) == "T")
                        {
                            Aviso++;
                            //Checando o TipoRegistroServico no inicio de bloco (T ou U, por exemplo).
                            TitulosConsulta[Aviso]                                  = new BeltaroConsultarRecebimentosRespostaTitulo();
                            TitulosConsulta[Aviso].TipoRegistroServico              = TipoRegistroServico;
                        }

                        // Requires at least 207 characters, because DataCreditoRetorno is read at
                        // 199..206.
                        if (registro.Substring(7, 1) == "1") //Header de Lote
                        {
                            TipoRegistroServico = registro.Substring(9, 2);

                            CD = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                            CD.TipoInscricao                  = registro.Substring(17, 1);
                            // Reads 15 characters here, against 14 in the file header. The agency
                            // and account offsets here are also one higher than in the file
                            // header.
                            CD.NumeroCPFCGC                   = registro.Substring(18, 15);
                            CD.Nome                           = registro.Substring(73, 30);

                            CTCB = new BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria();
                            CTCB.CodigoAgencia = registro.Substring(53, 5);
                            CTCB.DigitoAgencia = registro.Substring(58, 1);
                            CTCB.NumeroConta = registro.Substring(59, 12);
                            CTCB.DigitoConta = registro.Substring(71, 1);
                            CTCB.DigitoAgenciaConta = registro.Substring(72, 1);

                            CD.ContaBancaria = CTCB;

                            // Overwritten by every batch header, so the value from the last batch
                            // is the one serialized.
                            LCR.DataCreditoRetorno                     = registro.Substring(199, 8);

                        }


                        // A T line must be at least 223 characters long, because
                        // MotivoRejeicaoComando ends at 222.
                        if (registro.Substring(7, 1) == "3" && registro.Substring(13, 1) == "T") //Detalhe T
                        {

                            TitulosConsulta[Aviso].TipoOcorrencia                      = registro.Substring(15, 2);

                            TitulosConsulta[Aviso].Cedente                             = new BeltaroConsultarRecebimentosRespostaTituloCedente();
                            // Holds the CD reference itself, so all titles of one batch share one
                            // object. It is null if no batch header came first.
                            TitulosConsulta[Aviso].Cedente                             = CD;

                            TitulosConsulta[Aviso].NossoNumero                          = registro.Substring(37, 20);
                            TitulosConsulta[Aviso].Carteira                            = registro.Substring(57, 1);
                            TitulosConsulta[Aviso].NumeroDocumento                      = registro.Substring(58, 15);
                            TitulosConsulta[Aviso].DataVencimento                        = registro.Substring(73, 8);
                            // Under XmlSerializer convention, ValorDocumento is written to the XML
                            // only when this flag is true. The same applies to the other Specified
                            // flags.
                            TitulosConsulta[Aviso].ValorDocumentoSpecified = true;
                            TitulosConsulta[Aviso].ValorDocumento                        = Rotinas.ConvertDecimal(registro.Substring(81, 15), 2);
                            TitulosConsulta[Aviso].BancoCobrador                         = registro.Substring(96, 3);
                            TitulosConsulta[Aviso].AgenciaCobradora                        = registro.Substring(99, 5);
                            TitulosConsulta[Aviso].DACAgenciaCobradora                         = registro.Substring(104, 1);
                            TitulosConsulta[Aviso].SeuNumero                            = registro.Substring(105, 25);
                            TitulosConsulta[Aviso].CodMoeda                            = registro.Substring(130, 2);

                            BeltaroConsultarRecebimentosRespostaTituloSacado S = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                            S.TipoInscricao = registro.Substring(132, 1);
                            S.NumeroCPFCGC = registro.Substring(133, 15);
                            S.Nome = registro.Substring(148, 40);

                            TitulosConsulta[Aviso].Sacado = new BeltaroConsultarRecebimentosRespostaTituloSacado();
                            TitulosConsulta[Aviso].Sacado = S;

                            // Writes into the cedente taken from the file header. It is
                            // overwritten by each T record, so the last one wins.
                            LCR.Cedente.NumeroContrato                              = registro.Substring(188, 10);

                            TitulosConsulta[Aviso].ValorDespesaCobrancaSpecified = true;
                            TitulosConsulta[Aviso].ValorDespesaCobranca             = Rotinas.ConvertDecimal(registro.Substring(198, 15), 2);
                            
                            TitulosConsulta[Aviso].MotivoRejeicaoComando = registro.Substring(213, 10);
                        }

                        // Writes into the title at the current Aviso, so a U record must follow a
                        // T record. If a U comes before any T, the index is -1 and the resulting
                        // exception is reported. This TipoOcorrencia replaces the one set by the T
                        // record. A U line needs at least 233 characters.
                        if (registro.Substring(7, 1) == "3" && registro.Substring(13, 1) == "U") //Detalhe U
                        {
                            TitulosConsulta[Aviso].TipoOcorrencia = registro.Substring(15, 2);

                            TitulosConsulta[Aviso].ValorMoraJurosSpecified = true;
                            TitulosConsulta[Aviso].ValorMoraJuros = Rotinas.ConvertDecimal(registro.Substring(17, 15), 2);

                            BeltaroConsultarRecebimentosRespostaTituloDesconto TD = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                            TD.ValorDescontoSpecified                                = true;
                            TD.ValorDesconto                                         = Rotinas.ConvertDecimal(registro.Substring(32, 15), 2);
                            
                            // Only one discount entry is ever produced, built from the value at
                            // 32..46.
                            TitulosConsulta[Aviso].Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                            TitulosConsulta[Aviso].Descontos[0] = TD;

                            TitulosConsulta[Aviso].ValorAbatimentoSpecified = true;
                            TitulosConsulta[Aviso].ValorAbatimento               = Rotinas.ConvertDecimal(registro.Substring(47, 15), 2);
                            
                            TitulosConsulta[Aviso].ValorIOFSpecified = true;
                            TitulosConsulta[Aviso].ValorIOF                      = Rotinas.ConvertDecimal(registro.Substring(62, 15), 2);
                            
                            TitulosConsulta[Aviso].ValorPagoSpecified = true;
                            TitulosConsulta[Aviso].ValorPago = Rotinas.ConvertDecimal(registro.Substring(77, 15), 2);
                            
                            TitulosConsulta[Aviso].ValorLiquidoSpecified = true;
                            TitulosConsulta[Aviso].ValorLiquido = Rotinas.ConvertDecimal(registro.Substring(92, 15), 2);
                            
                            TitulosConsulta[Aviso].ValorOutrasDespesasSpecified = true;
                            TitulosConsulta[Aviso].ValorOutrasDespesas                  = Rotinas.ConvertDecimal(registro.Substring(107, 15), 2);
                            
                            TitulosConsulta[Aviso].ValorOutrosCreditosSpecified = true;
                            TitulosConsulta[Aviso].ValorOutrosCreditos                   = Rotinas.ConvertDecimal(registro.Substring(122, 15), 2);
                            
                            TitulosConsulta[Aviso].DataOcorrencia                        = registro.Substring(137, 8);
                            TitulosConsulta[Aviso].DataCredito                          = registro.Substring(145, 8);

                            //Campos do banco correspondente

                            TitulosConsulta[Aviso].BancoCorresp                          = registro.Substring(210, 3);
                            TitulosConsulta[Aviso].NossoNumeroCorresp = registro.Substring(213, 20);
                        }
                        // Each batch trailer overwrites NumeroAviso, so only the last batch's
                        // value is kept.
                        if (registro.Substring(7, 1) == "5") //Trailler de Lote
                        {
                            LCR.NumeroAviso                             = registro.Substring(115, 8);
                        }
                        
                    }
                }

                // Titulos is set only when both passes finish. On failure it keeps whatever the
                // response object held at construction. It has the same length as TitulosConsulta,
                // so indexes match one to one.
                LCR.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[QtAvisos];
                for (int xl = 0; TitulosConsulta.Length > xl; xl++) {
                    LCR.Titulos[xl] = new BeltaroConsultarRecebimentosRespostaTitulo();
                    LCR.Titulos[xl] = TitulosConsulta[xl];
                }
                
            }
            catch (Exception ex)
            {
                // The exception message is prefixed with "Erro: ". This also covers
                // ArgumentOutOfRangeException from lines that are too short.
                Rotinas.listaRetorno rRet = new Rotinas.listaRetorno();
                rRet.mensagem = "Erro: " + ex.Message.ToString();
                aR.Add(rRet);

                // This serialization is repeated in finally, which runs after the catch. finally
                // rebuilds the same list, because aR is no longer empty, and overwrites resposta
                // with the same XML.
                LCR.ListaMensagemRetorno = new string[aR.Count];
                for (int x = 0; x < aR.Count; x++)
                {

                    LCR.ListaMensagemRetorno[x] = "";
                    LCR.ListaMensagemRetorno[x] = aR[x].mensagem;
                }

                // 512000 is only the starting capacity. The stream grows if the XML is larger.
                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                s.Serialize(ms, LCR);
                // Rewinds the stream so the read below starts at the first serialized byte.
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                // The serialized bytes are decoded as UTF-8 into the returned string.
                resposta = System.Text.Encoding.UTF8.GetString(buffer);
            }
            finally
            {
                // aR is empty only when no exception was caught, so this is how a successful parse
                // is detected and given its success message.
                if (aR.Count == 0)
                {
                    Rotinas.listaRetorno rRet = new Rotinas.listaRetorno();
                    rRet.mensagem = "Gerado XML a partir do arquivo";
                    aR.Add(rRet);
                }

                LCR.ListaMensagemRetorno = new string[aR.Count];
                for (int x = 0; x < aR.Count; x++)
                {

                    LCR.ListaMensagemRetorno[x] = "";
                    LCR.ListaMensagemRetorno[x] = aR[x].mensagem;
                }

                // Runs on both the success and the failure path, so resposta always ends up
                // holding the final serialized LCR.
                MemoryStream ms = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                s.Serialize(ms, LCR);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                resposta = System.Text.Encoding.UTF8.GetString(buffer);
            }


            // Reached only if serialization in finally does not throw.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio - " + VERSAO);
        }
    }
    #endregion


    #region BeltaroEnviarPagamentosImpl
    public class BeltaroEnviarPagamentosImpl
    {
    }
    #endregion

}
