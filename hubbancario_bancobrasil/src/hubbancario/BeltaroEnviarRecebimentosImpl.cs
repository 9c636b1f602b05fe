/*
 * Builds a fixed-width bank collection remittance file from one request and returns an XML
 * response that reports the outcome. The request's titles are replaced by the list from
 * Rotinas.OrdenacaoRecebimento. A header record, one group of records per title and a trailer are
 * then rendered through GeneratesArchiveString into a shared StringBuilder, and each record is
 * stamped with the next value of a running sequence number. Each title yields a detail record,
 * followed by discount, fine, title-number and e-mail records only when those parts of the title
 * are present. The text goes to the named file or, when no name is given, into the response as
 * UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using hubbancariotipos;
using hubbancariocomum;
using hubbancariomodelo.recebimentos._400;
using hubbancario_bancobrasil.modelo.recebimentos._400;
using hubbancarioframework;


namespace hubbancario {
    public class BeltaroEnviarRecebimentosImpl {
        private const string VERSAO = "v6 - 18/09/2020";
        private HeaderArchive _headerArchive = null;
        private Transacao _detalhes = null;
        /// <summary>
        /// Running record sequence shared by every record of one call. The header sets it to 1,
        /// each later record increments it first, so the trailer ends up holding the total record
        /// count. Example: two titles that each produce a detail and a fine record give header 1,
        /// records 2 to 5 and trailer 6.
        /// </summary>
        private int NumeroDoRegistro = 0;
        /// <summary>
        /// Accumulates the whole file text, one AppendLine per record; it is recreated at the start
        /// of each call so earlier output does not carry over.
        /// </summary>
        private StringBuilder arq = null;

        /// <summary>
        /// The caller always receives its result in resposta, because the finally block serializes
        /// the response on both the success and the failure path; generated file content reaches
        /// the caller either on disk or inside that response.
        /// </summary>
        public void BeltaroEnviarRecebimentos(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio, ref String resposta) {
            // INICIO
            BeltaroEnviarRecebimentosResposta dadosRetorno = new BeltaroEnviarRecebimentosResposta();
            List<hubbancariocomum.Rotinas.listaRetorno> lstRetorno = new List<hubbancariocomum.Rotinas.listaRetorno>();
            hubbancariocomum.Rotinas.listaRetorno dadosLista = new hubbancariocomum.Rotinas.listaRetorno();
            // FIM

            try {
                hubbancariocomum.Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentosv6 - 18/09/2020");

                // The title list is replaced before numbering starts, so the record order in the
                // file follows the list returned here.
                envio.Titulos = hubbancariocomum.Rotinas.OrdenacaoRecebimento(envio);

                arq = new StringBuilder();
                //inicio do processamento
                hubbancariocomum.Log.WriteLine("Processando... HeaderArquivo");
                // Header fields are copied from the request by TransferMapValue; the convenio
                // assignments below then override the mapped value.
                BBHeaderArchive headerArchive = (BBHeaderArchive)TransferMapValue.TransferValueObject<BBHeaderArchive>(envio, typeof(BBHeaderArchive));
                NumeroDoRegistro = 1;
                // The leader agreement code wins over the plain agreement code; when both are null
                // the mapped value is kept.
                if (envio.Cedente.CodigoConvenioLider != null) {
                    headerArchive.CodigoConvenioLider = envio.Cedente.CodigoConvenioLider;

                } else if (envio.Cedente.CodigoConvenio != null) {
                    headerArchive.CodigoConvenioLider = envio.Cedente.CodigoConvenio;
                }

                arq.AppendLine(GeneratesArchiveString.GenerateString(headerArchive).ToString());
                hubbancariocomum.Log.WriteLine("Gravando Header de Arquivo...");

                foreach (BeltaroEnviarRecebimentosEnvioTitulo titulo in envio.Titulos) {
                    hubbancariocomum.Log.WriteLine("Processando... Detalhes");
                    NumeroDoRegistro = NumeroDoRegistro + 1;
                    BBDetalhes dadosDetalhes = (BBDetalhes)TransferMapValue.TransferValueObject<BBDetalhes>(titulo, typeof(BBDetalhes));
                    dadosDetalhes.NumeroDoRegistro = NumeroDoRegistro.ToString();

                    // Same precedence as the header, applied to both agreement fields of the
                    // detail record.
                    if (envio.Cedente.CodigoConvenioLider != null) {
                        dadosDetalhes.CodigoConvenio = envio.Cedente.CodigoConvenioLider;
                        dadosDetalhes.Convenio = envio.Cedente.CodigoConvenioLider;
                    } else if (envio.Cedente.CodigoConvenio != null) {
                        dadosDetalhes.CodigoConvenio = envio.Cedente.CodigoConvenio;
                        dadosDetalhes.Convenio = envio.Cedente.CodigoConvenio;
                    }

                    // Portfolios 12, 31 and 51, or a missing portfolio, blank the charge type; any
                    // other portfolio keeps the mapped value.
                    if (titulo.Carteira != null) {
                        if (titulo.Carteira.Equals("12") || titulo.Carteira.Equals("31") || titulo.Carteira.Equals("51")) {
                            dadosDetalhes.TipoCobranca = "";
                        }
                    } else {
                        dadosDetalhes.TipoCobranca = "";
                    }

                    if (envio.Cedente.VariacaoCarteira != null) {
                        dadosDetalhes.VariacaoCarteira = envio.Cedente.VariacaoCarteira;
                    } else {
                        dadosDetalhes.VariacaoCarteira = "0";
                    }

                    // Missing payer parts are filled in so that the address concatenation and the
                    // later EMail check never dereference null. Example: Rua "Av X", Numero "10"
                    // and an empty Complemento give "Av X 10 ", with a trailing space.
                    if (titulo.Sacado == null) titulo.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();
                    if (titulo.Sacado.Endereco == null) titulo.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();
                    if (titulo.Sacado.Endereco.Rua == null) titulo.Sacado.Endereco.Rua = "";
                    if (titulo.Sacado.Endereco.Numero == null) titulo.Sacado.Endereco.Numero = "";
                    if (titulo.Sacado.Endereco.Complemento == null) titulo.Sacado.Endereco.Complemento = "";

                    dadosDetalhes.Endereco = titulo.Sacado.Endereco.Rua + " " + titulo.Sacado.Endereco.Numero + " " + titulo.Sacado.Endereco.Complemento;

                    //MENSAGEM E AVALISTA

                    if (titulo.MensagemBoleto != null) {
                        // A message takes precedence over the guarantor: it is cut or padded to
                        // exactly 40 characters and the indicator stays blank.
                        dadosDetalhes.IndMensagemSacAval = "";
                        string mensagem = titulo.MensagemBoleto;
                        if (mensagem.Length <= 40) {
                            mensagem = mensagem.PadRight(40, ' ');
                        } else {
                            mensagem = mensagem.Substring(0, 40);
                        }
                        dadosDetalhes.Mensagem = mensagem;
                    } else {

                        // The indicator is "A" whenever there is no message, even if no guarantor
                        // follows.
                        dadosDetalhes.IndMensagemSacAval = "A";
                        if (titulo.Avalista != null) {
                            // The document length picks the type: 14 digits is a CNPJ, 11 a CPF,
                            // and any other length leaves Mensagem as mapped. A 14-digit document
                            // with a short name gives 21 + 1 + 4 + 14 = 40 characters.
                            if (titulo.Avalista.NumeroCPFCGC.Length == 14) {
                                string nome = titulo.Avalista.Nome;
                                if (nome.Length <= 20) {
                                    nome = nome.PadRight(21, ' ');
                                } else {
                                    nome = nome.Substring(0, 20);
                                }
                                dadosDetalhes.Mensagem = nome + " " + "CNPJ" + titulo.Avalista.NumeroCPFCGC;
                            } else if (titulo.Avalista.NumeroCPFCGC.Length == 11) {
                                string nome = titulo.Avalista.Nome;
                                // For CPF the name field is wider, so a short name again yields 25
                                // + 1 + 3 + 11 = 40 characters.
                                if (nome.Length <= 24) {
                                    nome = nome.PadRight(25, ' ');
                                } else {
                                    nome = nome.Substring(0, 24);
                                }
                                dadosDetalhes.Mensagem = nome + " " + "CPF" + titulo.Avalista.NumeroCPFCGC;
                            }
                        } else {
                            dadosDetalhes.Mensagem = "";
                        }
                    }

                    string dataDesconto = "";
                    //DESCONTOS
                    if (titulo.Descontos != null) {
                        for (int i = 0; i < titulo.Descontos.Length; i++) {
                            // Only the first discount goes into the detail record; the second and
                            // third go into the discount record written further down.
                            if ((i.Equals(0) && (!titulo.Descontos[i].Equals("")))) {
                                dataDesconto = titulo.Descontos[i].DataDesconto;
                                if (dataDesconto == null) dataDesconto = "0";
                                int n;
                                bool isNumeric = int.TryParse(dataDesconto.Trim(), out n);
                                // A value that does not parse, or parses to zero, leaves n at 0,
                                // so it becomes "0" and DataDesconto keeps its mapped value.
                                if (n == 0) dataDesconto = "0";
                                if (!dataDesconto.Trim().Equals("0")) {
                                    // Takes characters 1-2, 3-4 and 7-8 of the value, so
                                    // "25122020" becomes "251220"; the value needs at least eight
                                    // characters.
                                    dataDesconto = dataDesconto.PadLeft(6, '0').Substring(0, 2) + dataDesconto.PadLeft(6, '0').Substring(2, 2) + dataDesconto.PadLeft(6, '0').Substring(6, 2);
                                    dadosDetalhes.DataDesconto = dataDesconto;
                                }
                            }
                        }
                        for (int i = 0; i < titulo.Descontos.Length; i++) {
                            // F2 gives two decimals with the current culture's separator, e.g.
                            // 12.5 becomes "12.50".
                            if ((i.Equals(0) && (!titulo.Descontos[i].Equals("")))) dadosDetalhes.ValorDesconto = titulo.Descontos[i].ValorDesconto.ToString("F2");
                        }
                    }

                    //INSTRUCOES
                    if (titulo.Instrucoes != null) {
                        // A null instruction list writes "0" to both codes, while an empty array
                        // keeps both mapped values. A single entry sets only the first code.
                        if (titulo.Instrucoes.Length > 0) {
                            if (titulo.Instrucoes[0].Codigo != null) {
                                dadosDetalhes.CodigoInstrucao1 = titulo.Instrucoes[0].Codigo;
                            }
                            if (titulo.Instrucoes.Length > 1 && titulo.Instrucoes[1].Codigo != null) {
                                dadosDetalhes.CodigoInstrucao2 = titulo.Instrucoes[1].Codigo;
                            }
                        }
                    } else {
                        dadosDetalhes.CodigoInstrucao1 = "0";
                        dadosDetalhes.CodigoInstrucao2 = "0";
                    }

                    //GRAVAR ARQUIVO
                    arq.AppendLine(GeneratesArchiveString.GenerateString(dadosDetalhes).ToString());
                    hubbancariocomum.Log.WriteLine("Gravando Detalhes...");

                    //GRAVAR DESCONTOS

                    if (titulo.Descontos != null && !titulo.Descontos.Equals("")) {
                        hubbancariocomum.Log.WriteLine("Processando... Detalhes Desconto");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        BBDetalhesDesconto dadosDetalhesDesconto = (BBDetalhesDesconto)TransferMapValue.TransferValueObject<BBDetalhesDesconto>(titulo, typeof(BBDetalhesDesconto));
                        dadosDetalhesDesconto.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        string dataDesconto1 = "";
                        string dataDesconto2 = "";
                        // The detail record already holds the first discount: this record takes the
                        // second and the third.
                        dadosDetalhesDesconto.DataLimiteSegDesc = "0";
                        dadosDetalhesDesconto.DataLimiteSTercDesc = "0";
                        dadosDetalhesDesconto.ValorSegDesc = "0";
                        dadosDetalhesDesconto.ValorTercDesc = "0";
                        for (int i = 0; i < titulo.Descontos.Length; i++) {
                            // Same date conversion as for the first discount, applied at index 1;
                            // a date that is empty, zero or unparseable keeps the "0" default.
                            if (i.Equals(1) && (!titulo.Descontos[i].Equals("") && (titulo.Descontos[i].DataDesconto != null) && !titulo.Descontos[i].DataDesconto.Equals(""))) {

                                dataDesconto1 = titulo.Descontos[i].DataDesconto;
                                if (dataDesconto1 == null) dataDesconto1 = "0";
                                int n;
                                bool isNumeric = int.TryParse(dataDesconto1.Trim(), out n);
                                if (n == 0) dataDesconto1 = "0";
                                if (!dataDesconto1.Trim().Equals("0")) {
                                    dataDesconto1 = dataDesconto1.PadLeft(6, '0').Substring(0, 2) + dataDesconto1.PadLeft(6, '0').Substring(2, 2) + dataDesconto1.PadLeft(6, '0').Substring(6, 2);
                                    dadosDetalhesDesconto.DataLimiteSegDesc = dataDesconto1;
                                }
                            }
                            if (i.Equals(2) && (!titulo.Descontos[i].Equals("") && (titulo.Descontos[i].DataDesconto != null) && !titulo.Descontos[i].DataDesconto.Equals(""))) {
                                dataDesconto2 = titulo.Descontos[i].DataDesconto;
                                if (dataDesconto2 == null) dataDesconto2 = "0";
                                int n;
                                bool isNumeric = int.TryParse(dataDesconto2.Trim(), out n);
                                if (n == 0) dataDesconto2 = "0";
                                if (!dataDesconto2.Trim().Equals("0")) {
                                    dataDesconto2 = dataDesconto2.PadLeft(6, '0').Substring(0, 2) + dataDesconto2.PadLeft(6, '0').Substring(2, 2) + dataDesconto2.PadLeft(6, '0').Substring(6, 2);
                                    dadosDetalhesDesconto.DataLimiteSTercDesc = dataDesconto2;
                                }
                            }
                        }
                        for (int i = 0; i < titulo.Descontos.Length; i++) {
                            // Each value is formatted with F2 just like the first discount;
                            // indexes beyond 2 are ignored.
                            if ((i.Equals(1) && (!titulo.Descontos[i].Equals("")) && (titulo.Descontos[i].ValorDesconto != null) && (!titulo.Descontos[i].ValorDesconto.Equals("")))) {
                                dadosDetalhesDesconto.ValorSegDesc = titulo.Descontos[i].ValorDesconto.ToString("F2");
                            }
                            if ((i.Equals(2) && (!titulo.Descontos[i].Equals("")) && (titulo.Descontos[i].ValorDesconto != null) && (!titulo.Descontos[i].ValorDesconto.Equals("")))) {
                                dadosDetalhesDesconto.ValorTercDesc = titulo.Descontos[i].ValorDesconto.ToString("F2");
                            }
                        }

                        //GRAVAR ARQUIVO
                        arq.AppendLine(GeneratesArchiveString.GenerateString(dadosDetalhesDesconto).ToString());
                        hubbancariocomum.Log.WriteLine("Gravando Detalhes Descontos...");
                    }



                    //GRAVAR MULTAS

                    if (titulo.Multa != null) {
                        hubbancariocomum.Log.WriteLine("Processando... Detalhes Multa");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        BBDetalhesMulta dadosDetalhesMulta = (BBDetalhesMulta)TransferMapValue.TransferValueObject<BBDetalhesMulta>(titulo, typeof(BBDetalhesMulta));
                        dadosDetalhesMulta.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        //GRAVAR ARQUIVO
                        arq.AppendLine(GeneratesArchiveString.GenerateString(dadosDetalhesMulta).ToString());
                        hubbancariocomum.Log.WriteLine("Gravando Detalhes Detalhes Multa...");
                    }


                    //GRAVAR NUMERO TITULO

                    if (titulo.SeuNumero != null) {
                        hubbancariocomum.Log.WriteLine("Processando... Número Titulo");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        BBDetalhesNumTitulo dadosBBDetalhesNumTitulo = (BBDetalhesNumTitulo)TransferMapValue.TransferValueObject<BBDetalhesNumTitulo>(titulo, typeof(BBDetalhesNumTitulo));
                        dadosBBDetalhesNumTitulo.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        //GRAVAR ARQUIVO
                        arq.AppendLine(GeneratesArchiveString.GenerateString(dadosBBDetalhesNumTitulo).ToString());
                        hubbancariocomum.Log.WriteLine("Gravando Detalhes Número Titulo...");
                    }

                    //GRAVAR EMAIL

                    if (titulo.Sacado.EMail != null) {
                        hubbancariocomum.Log.WriteLine("Processando... E-mail");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        BBDetalhesEmail dadosDetalhesEmail = (BBDetalhesEmail)TransferMapValue.TransferValueObject<BBDetalhesEmail>(titulo, typeof(BBDetalhesEmail));
                        dadosDetalhesEmail.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        //GRAVAR ARQUIVO
                        arq.AppendLine(GeneratesArchiveString.GenerateString(dadosDetalhesEmail).ToString());
                        hubbancariocomum.Log.WriteLine("Gravando Detalhes E-mail...");
                    }

                }

                //TRAILLER ARQUIVO
                hubbancariocomum.Log.WriteLine("Processando... TrailerArquivo");
                // The trailer takes the next number, so its record number equals the count of all
                // lines including the header and itself.
                NumeroDoRegistro = NumeroDoRegistro + 1;
                BBTraillerArchive dadosTrailer = (BBTraillerArchive)TransferMapValue.TransferValueObject<BBTraillerArchive>(envio, typeof(BBTraillerArchive));
                dadosTrailer.NumeroDoRegistro = NumeroDoRegistro.ToString();
                arq.AppendLine(GeneratesArchiveString.GenerateString(dadosTrailer).ToString());
                hubbancariocomum.Log.WriteLine("Gravando Trailer de Arquivo...");

                String result = arq.ToString();
                if (!string.IsNullOrEmpty(envio.NomeArquivo)) {
                    StreamWriter renametxt = null;
                    // Deleting first means the Append mode below starts from an empty file, so the
                    // file holds only this call's output.
                    if (File.Exists(envio.NomeArquivo)) File.Delete(envio.NomeArquivo);

                    renametxt = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    renametxt.AutoFlush = true;
                    renametxt.Write(result);
                    renametxt.Close();
                } else {
                    // Without a file name the content travels inside the response, which the
                    // finally block serializes into resposta.
                    dadosRetorno.Arquivo = System.Text.Encoding.UTF8.GetBytes(result);
                }
            } catch (Exception ex) {
                // INICIO - Retorna erros extraordinarios interno do sistema

                dadosLista.mensagem = "Erro: " + ex.Message.ToString();
                // After an exception the list holds only the error text, so the finally block adds
                // no success message.
                lstRetorno.Add(dadosLista);
                dadosRetorno.ListaMensagemRetorno = new string[lstRetorno.Count];
                for (int i = 0; i < lstRetorno.Count; i++) {
                    dadosRetorno.ListaMensagemRetorno[i] = "";
                    dadosRetorno.ListaMensagemRetorno[i] = lstRetorno[i].mensagem;
                }

                MemoryStream mem = new MemoryStream(512000);
                XmlSerializer xml = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                // The stream is rewound and read in full so that resposta holds the complete XML
                // document as a string.
                xml.Serialize(mem, dadosRetorno);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] temp = new byte[mem.Length];
                mem.Read(temp, 0, (int)mem.Length);
                resposta = Encoding.UTF8.GetString(temp);
                // FIM - Retorna erros extraordinarios interno do sistema
            } finally {
                // INICIO - Retorna erros extraordinarios interno do sistema

                //RETORNO LISTA
                if (lstRetorno.Count == 0) {
                    dadosLista.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    lstRetorno.Add(dadosLista);
                }
                // This rebuild and serialization also run after the catch block, and their result
                // replaces the resposta set there; the content is the same error list.
                dadosRetorno.ListaMensagemRetorno = new string[lstRetorno.Count];
                for (int i = 0; i < lstRetorno.Count; i++) {
                    dadosRetorno.ListaMensagemRetorno[i] = "";
                    dadosRetorno.ListaMensagemRetorno[i] = lstRetorno[i].mensagem;
                }

                MemoryStream mem = new MemoryStream(512000);
                XmlSerializer xml = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xml.Serialize(mem, dadosRetorno);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] temp = new byte[mem.Length];
                mem.Read(temp, 0, (int)mem.Length);
                resposta = Encoding.UTF8.GetString(temp);
                // FIM - Retorna erros extraordinarios interno do sistema
            }
            hubbancariocomum.Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
