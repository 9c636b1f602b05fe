/*
 * Turns a fixed-width bank return file into an XML response string. The single method takes the
 * file either as raw bytes or as a path and loads every line into a list. It then reads each line
 * by its first character: '0' fills header fields of the response, '1' builds a title from fixed
 * column offsets, and '3' builds a title carrying Rateio data. The parsed titles are copied into
 * the response, a status message is added, and the whole object is serialized with XmlSerializer
 * into the ref parameter. An exception raised while parsing becomes an 'Erro:' message instead of
 * escaping, so the caller gets XML in both outcomes.
 */
using hubbancariocomum;
using hubbancariomodelo;
using hubbancariotipos;
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using listaRetorno = hubbancariocomum.Rotinas.listaRetorno;

namespace hubbancario
{
    /// <summary>
    /// Holds no fields, so each call builds its own response object and message list and calls
    /// share no state.
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl_old
    {
        /// <summary>
        /// Uses the envio fields Arquivo, NomeArquivo and Layout. The result leaves only through
        /// resposta, which is assigned in catch and again in finally, so it ends holding the
        /// finally block's XML unless that block itself throws.
        /// </summary>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            // Filled step by step during parsing. Fields set before a failure, such as header
            // data, stay in it and are serialized together with the error message.
            hubbancariotipos.BeltaroConsultarRecebimentosResposta respostaObject = new hubbancariotipos.BeltaroConsultarRecebimentosResposta();
            // Collects status messages. Its count decides in finally whether the success message
            // is added, so an error entry added in catch keeps that message out.
            List<listaRetorno> ListaMensagemAuxRetorno = new List<listaRetorno>();

            Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio");


            // Every exception thrown below is caught and reported as a message rather than
            // rethrown. This includes the explicit ones and the ArgumentOutOfRangeException that
            // Substring raises on a line too short for its offsets.
            try
            {
                //Abrindo o arquivo para tratar

                //Teste se informou um dos dois
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
                {
                    // Reached only when both inputs are absent; an empty byte array counts as not
                    // given, the same as null.
                    throw new Exception("Arquivo não informado");
                }

                //Se o arquivo for informado pelo parametro... Vai validar
                if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    //Teste se o arquivo existe
                    if (!File.Exists(envio.NomeArquivo))
                        throw new Exception("Arquivo não localizado");
                }

                // Holds every line of the file in order. Parsing starts only after all lines are
                // loaded and, for layout 1, checked.
                List<string> arquivo_rem = new List<string>();

                //Inicio Teste
                if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                {
                    // Bytes take precedence. When Arquivo has content, NomeArquivo is used only
                    // for the existence check above and is never read.
                    string strLinha = null;
                    //Ler o Stream em array
                    MemoryStream ms = new MemoryStream(envio.Arquivo);
                    StreamReader Ler = new StreamReader(ms);
                    // ReadLine returns null at the end of the stream, which ends the loop. Line
                    // breaks are stripped, so the offsets below count from the first character of
                    // each record.
                    while ((strLinha = Ler.ReadLine()) != null)
                    {
                        arquivo_rem.Add(strLinha);

                        // Only layout "1" is checked: a line starting with "0" must carry RETORNO
                        // in columns 2 to 8, so "02RETORNO..." passes. An empty line makes
                        // Substring(0, 1) throw here, which lands in the catch block.
                        if (envio.Layout == "1")
                            //Valida se todas as linhas do arquivo estão no formato desejado
                            if ((strLinha.Substring(0, 1) == "0") && (strLinha.Substring(2, 7) != "RETORNO"))
                                throw new Exception("Layout incompativel com as informações");
                    }
                }
                else
                {
                    // Does the same loading and layout check as the byte branch, but reads the
                    // path directly. It is reached only when Arquivo is empty, and the existence
                    // check above has already passed.
                    string[] strLines = File.ReadAllLines(envio.NomeArquivo);

                    foreach (string strLinha in strLines)
                    {
                        arquivo_rem.Add(strLinha);

                        if (envio.Layout == "1")
                            //Valida se todas as linhas do arquivo estão no formato desejado
                            if ((strLinha.Substring(0, 1) == "0") && (strLinha.Substring(2, 7) != "RETORNO"))
                                throw new Exception("Layout incompativel com as informações");
                    }
                }

                // Receives titles from both type-1 and type-3 records, in file order.
                List<hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo> listTitulos = new List<hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo>();
                int l = arquivo_rem.Count();

                // Incremented only for type-1 records, so it does not count the type-3 entries in
                // listTitulos.
                int cont = 0;

                // Each line is tested against record types 0, 1 and 3 independently. Lines of any
                // other type add nothing. TipoMovimento is set to "1" on every pass, so it holds
                // "1" whenever the file has at least one line.
                foreach (string strLinha in arquivo_rem)
                {
                    //Leitura do Tipo de Registro do arquivo de retorno
                    respostaObject.TipoMovimento = "1";

                    //CABEÇALHO
                    if (strLinha.Substring(0, 1) == "0")
                    {
                        // A new Cedente replaces any earlier one, so with several header lines
                        // only the last one's values remain. The header reads up to column 399, so
                        // a header line shorter than 400 characters throws.
                        respostaObject.Cedente = new BeltaroConsultarRecebimentosRespostaCedente();
                        respostaObject.Cedente.CodigoCedente = strLinha.Substring(26, 20);
                        respostaObject.Cedente.NomeCedente = strLinha.Substring(46, 30);
                        respostaObject.Cedente = respostaObject.Cedente;

                        //DADOS DO ARQUIVO
                        if (strLinha.Substring(94, 6) != "      " && strLinha.Substring(94, 6) != "000000")
                            respostaObject.DataArquivo = strLinha.Substring(94, 6);
                        // DataArquivo above is kept only when it is neither six spaces nor
                        // "000000"; otherwise it keeps whatever it held. DataCreditoRetorno below
                        // follows the same rule.
                        respostaObject.NumeroAviso = strLinha.Substring(108, 5);
                        if (strLinha.Substring(379, 6) != "      " && strLinha.Substring(379, 6) != "000000")
                            respostaObject.DataCreditoRetorno = strLinha.Substring(379, 6);
                        respostaObject.NumeroArquivo = strLinha.Substring(394, 6);
                    }


                    // A fresh title is created for every line, whatever its type, and is added
                    // only for types 1 and 3. So a type-3 record never attaches its Rateio to the
                    // preceding type-1 title; it becomes a separate list entry with only Rateio
                    // set.
                    hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo titulo = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo();

                    // Detail record. Its offsets run up to column 379, so the line needs at least
                    // 380 characters. Its dates use the same blank-or-zero rule as the header.
                    if (strLinha.Substring(0, 1) == "1")
                    {
                        //DADOS DO CEDENTE RETORNO
                        titulo.Cedente = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTituloCedente();
                        titulo.Cedente.TipoInscricao = strLinha.Substring(1, 2); //Certo
                        titulo.Cedente.NumeroCPFCGC = strLinha.Substring(3, 14); //Certo
                        titulo.Cedente.ContaBancaria = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTituloCedenteContaBancaria();
                        titulo.Cedente.ContaBancaria.Carteira = strLinha.Substring(21, 3); // Certo
                        titulo.Cedente.ContaBancaria.CodigoAgencia = strLinha.Substring(24, 5);
                        titulo.Cedente.ContaBancaria.NumeroConta = strLinha.Substring(29, 7);
                        titulo.Cedente.ContaBancaria.DigitoConta = strLinha.Substring(36, 1);

                        //DADOS DO TITULO
                        titulo.NumeroControleParticipante = strLinha.Substring(37, 25); // Certo
                        titulo.NossoNumero = strLinha.Substring(70, 11); // Certo
                        titulo.DigitoVerificadorNossoNumero = strLinha.Substring(81, 1); // Certo
                        titulo.Carteira = strLinha.Substring(107, 1); // Certo
                        titulo.TipoOcorrencia = strLinha.Substring(108, 2); // Certo
                        if (strLinha.Substring(110, 6) != "      " && strLinha.Substring(110, 6) != "000000")
                            titulo.DataOcorrencia = strLinha.Substring(110, 6); // Certo
                        titulo.NumeroDocumento = strLinha.Substring(116, 10); // Certo

                        //Validar se o nosso numera ta em outra posição
                        if (titulo.NossoNumero.Trim() == "")
                        {
                            // Fallback used when the 11 characters at column 70 are all spaces.
                            // The number is then taken from the 19 characters at 126 and its check
                            // digit from 145, replacing both earlier values.
                            titulo.NossoNumero = strLinha.Substring(126, 19); // Certo
                            titulo.DigitoVerificadorNossoNumero = strLinha.Substring(145, 1); // Certo
                        }

                        if (strLinha.Substring(146, 6) != "      " && strLinha.Substring(146, 6) != "000000")
                            titulo.DataVencimento = strLinha.Substring(146, 6); // Certo
                        // Each XxxSpecified flag is set to true so that XmlSerializer writes the
                        // matching value element. The monetary fields come from 13-character
                        // slices passed to Rotinas.ConvertDecimal with 2 as its second argument.
                        titulo.ValorDocumentoSpecified = true;
                        titulo.ValorDocumento = Rotinas.ConvertDecimal(strLinha.Substring(152, 13), 2); // Certo
                        titulo.BancoCobrador = strLinha.Substring(165, 3); // Certo
                        titulo.AgenciaCobradora = strLinha.Substring(168, 5); // Certo
                        titulo.EspecieDocumento = strLinha.Substring(173, 2); // Certo
                        titulo.ValorDespesaCobrancaSpecified = true;
                        titulo.ValorDespesaCobranca = Rotinas.ConvertDecimal(strLinha.Substring(175, 13), 2); // Certo
                        titulo.ValorOutrasDespesasSpecified = true;
                        titulo.ValorOutrasDespesas = Rotinas.ConvertDecimal(strLinha.Substring(188, 13), 2); // Certo
                        titulo.ValorIOFSpecified = true;
                        titulo.ValorIOF = Rotinas.ConvertDecimal(strLinha.Substring(214, 13), 2); // Certo
                        titulo.ValorAbatimentoSpecified = true;
                        titulo.ValorAbatimento = Rotinas.ConvertDecimal(strLinha.Substring(227, 13), 2); // Certo
                        // A one-element array holds the single discount, read from column 240.
                        titulo.Descontos = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                        titulo.Descontos[0] = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTituloDesconto();
                        titulo.Descontos[0].ValorDescontoSpecified = true;
                        titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(strLinha.Substring(240, 13), 2); // Certo
                        titulo.ValorPagoSpecified = true;
                        titulo.ValorPago = Rotinas.ConvertDecimal(strLinha.Substring(253, 13), 2); // Certo
                        titulo.ValorMoraJurosSpecified = true;
                        titulo.ValorMoraJuros = Rotinas.ConvertDecimal(strLinha.Substring(266, 13), 2); // Certo
                        titulo.ValorOutrosCreditosSpecified = true;
                        titulo.ValorOutrosCreditos = Rotinas.ConvertDecimal(strLinha.Substring(279, 13), 2); // Certo
                        titulo.AceiteDocumento = strLinha.Substring(294, 1); // Certo
                        if (strLinha.Substring(295, 6) != "      " && strLinha.Substring(295, 6) != "000000")
                            titulo.DataCredito = strLinha.Substring(295, 6); // Certo
                        titulo.TipoCobranca = strLinha.Substring(301, 3); // Certo
                        titulo.BancoCheque = strLinha.Substring(314, 4); // Certo
                        titulo.MotivoRejeicaoComando = strLinha.Substring(318, 10); // Certo
                        titulo.NroCartorio = strLinha.Substring(368, 2); // Certo
                        titulo.NroProtocolo = strLinha.Substring(370, 10); // Certo

                        //ADICIONA
                        listTitulos.Add(titulo);
                        cont = cont + 1;
                    }

                    // Rateio record. It reads up to column 393, so the line needs at least 394
                    // characters.
                    if (strLinha.Substring(0, 1) == "3")
                    {
                        //REGISTRO IDENTIFICADOR 3
                        titulo.Rateio = new BeltaroConsultarRecebimentosRespostaTituloRateio();
                        titulo.Rateio.Beneficiarios = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario[3];
                        // Each of the three beneficiaries gets one account with its Banco object
                        // already created, so the assignments below can reach Banco.Codigo without
                        // a null reference.
                        for (int b = 0; b < 3; b++)
                            titulo.Rateio.Beneficiarios[b] = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiario { ContasBancarias = new[] { new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancaria { Banco = new BeltaroConsultarRecebimentosRespostaTituloRateioBeneficiarioContaBancariaBanco() } } };
                        titulo.Rateio.NossoNumero = strLinha.Substring(17, 12);
                        titulo.Rateio.CodigoCalculoRateio = strLinha.Substring(29, 1);

                        //BENEFICIARIO 1
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].TipoValor = strLinha.Substring(30, 1);
                        // Only beneficiary 1 gets TipoValor. The three beneficiary blocks repeat
                        // the same layout 117 columns apart: Banco.Codigo sits at 43, 160 and 277,
                        // Nome at 80, 197 and 314, and MotivoOcorrenciaRateio at 158, 275 and 392.
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].Banco.Codigo = strLinha.Substring(43, 3);
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].CodigoAgencia = strLinha.Substring(46, 5);
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].DigitoAgencia = strLinha.Substring(51, 1);
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].NumeroConta = strLinha.Substring(52, 12);
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].DigitoConta = strLinha.Substring(64, 1);
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                        titulo.Rateio.Beneficiarios[0].ContasBancarias[0].ValorOuPercentualRateio = Rotinas.ConvertDecimal(strLinha.Substring(65, 15), 2);
                        titulo.Rateio.Beneficiarios[0].Nome = strLinha.Substring(80, 40);
                        titulo.Rateio.Beneficiarios[0].Parcela = strLinha.Substring(141, 6);
                        titulo.Rateio.Beneficiarios[0].QuantDiasCredito = strLinha.Substring(147, 3);
                        // Rateio credit dates are 8 characters wide, unlike the 6-character header
                        // and title dates. They are skipped when they are all spaces or all zeros.
                        if (strLinha.Substring(150, 8) != "        " && strLinha.Substring(150, 8) != "00000000")
                            titulo.Rateio.Beneficiarios[0].DataCreditoRateio = strLinha.Substring(150, 8);
                        titulo.Rateio.Beneficiarios[0].MotivoOcorrenciaRateio = strLinha.Substring(158, 2);

                        //BENEFICIARIO 2
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].Banco.Codigo = strLinha.Substring(160, 3);
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].CodigoAgencia = strLinha.Substring(163, 5);
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].DigitoAgencia = strLinha.Substring(168, 1);
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].NumeroConta = strLinha.Substring(169, 12);
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].DigitoConta = strLinha.Substring(181, 1);
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                        titulo.Rateio.Beneficiarios[1].ContasBancarias[0].ValorOuPercentualRateio = Rotinas.ConvertDecimal(strLinha.Substring(182, 15), 2);
                        titulo.Rateio.Beneficiarios[1].Nome = strLinha.Substring(197, 40);
                        titulo.Rateio.Beneficiarios[1].Parcela = strLinha.Substring(258, 6);
                        titulo.Rateio.Beneficiarios[1].QuantDiasCredito = strLinha.Substring(264, 3);
                        if (strLinha.Substring(267, 8) != "        " && strLinha.Substring(267, 8) != "00000000")
                            titulo.Rateio.Beneficiarios[1].DataCreditoRateio = strLinha.Substring(267, 8);
                        titulo.Rateio.Beneficiarios[1].MotivoOcorrenciaRateio = strLinha.Substring(275, 2);

                        //BENEFICIARIO 3
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].Banco.Codigo = strLinha.Substring(277, 3);
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].CodigoAgencia = strLinha.Substring(280, 5);
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].DigitoAgencia = strLinha.Substring(285, 1);
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].NumeroConta = strLinha.Substring(286, 12);
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].DigitoConta = strLinha.Substring(298, 1);
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].ValorOuPercentualRateioSpecified = true;
                        titulo.Rateio.Beneficiarios[2].ContasBancarias[0].ValorOuPercentualRateio = Rotinas.ConvertDecimal(strLinha.Substring(299, 15), 2);
                        titulo.Rateio.Beneficiarios[2].Nome = strLinha.Substring(314, 40);
                        titulo.Rateio.Beneficiarios[2].Parcela = strLinha.Substring(375, 6);
                        titulo.Rateio.Beneficiarios[2].QuantDiasCredito = strLinha.Substring(381, 3);
                        if (strLinha.Substring(384, 8) != "        " && strLinha.Substring(384, 8) != "00000000")
                            titulo.Rateio.Beneficiarios[2].DataCreditoRateio = strLinha.Substring(384, 8);
                        titulo.Rateio.Beneficiarios[2].MotivoOcorrenciaRateio = strLinha.Substring(392, 2);

                        //ADICIONA
                        listTitulos.Add(titulo);
                    }
                }

                //Gravar os Titulos
                respostaObject.Titulos = new hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo[listTitulos.Count];
                // Titulos is filled only after the loop finishes, so when any line throws, the
                // response carries no titles at all. Each slot ends up holding the same object
                // that is in the list.
                for (int k = 0; k < listTitulos.Count; k++)
                {
                    respostaObject.Titulos[k] = new BeltaroConsultarRecebimentosRespostaTitulo();
                    respostaObject.Titulos[k] = listTitulos[k];
                }
            }
            catch (Exception ex)
            {
                listaRetorno AuxRetorno = new listaRetorno();
                // The error text is the exception message with "Erro: " in front, for example
                // "Erro: Arquivo não localizado".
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
                // Serializes the response as it stands at the moment of failure. The finally block
                // runs right after this, serializes it again and overwrites resposta.
                XmlSerializer serVar = new XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarRecebimentosResposta));
                serVar.Serialize(stm, respostaObject);

                stm.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[stm.Length];
                stm.Read(bytes, 0, (int)stm.Length);
                string XmlResposta = System.Text.Encoding.UTF8.GetString(bytes);

                resposta = XmlResposta;
            }
            finally
            {
                // finally runs after both success and failure. The success text is added only when
                // the list is empty, which happens only when no exception was caught.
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
                // Writes into the stream created just above. Its 512000-byte capacity is only a
                // starting size and grows as needed for larger XML.
                XmlSerializer serVar = new XmlSerializer(typeof(hubbancariotipos.BeltaroConsultarRecebimentosResposta));
                serVar.Serialize(stm, respostaObject);

                // Rewinding is required because serialization leaves the position at the end;
                // without it, Read would copy nothing. The bytes are then decoded as UTF-8 into
                // the returned string.
                stm.Seek(0, SeekOrigin.Begin);
                byte[] bytes = new byte[stm.Length];
                stm.Read(bytes, 0, (int)stm.Length);
                string XmlResposta = System.Text.Encoding.UTF8.GetString(bytes);

                resposta = XmlResposta;
            }
            // Logged only when finally completes. An exception from the serialization there would
            // leave this line unreached and pass to the caller.
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
        }
    }
}
