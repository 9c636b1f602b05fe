/*
 * Builds a 400-position remittance file from a BeltaroEnviarRecebimentosEnvio request and reports
 * the result as serialized XML in resposta. After sorting the titles, it writes a header record.
 * For each title it then writes a transaction record, followed by optional sacador, message and
 * nota fiscal records, and it ends with a trailer. Each record is produced by mapping request data
 * into a Sofisa layout object and rendering it with GeneratesArchiveString, while the
 * NumeroDoRegistro counter numbers the records in the order they are appended. The finished text
 * goes to the file named in the request or, when no name is given, into the response as UTF-8
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using hubbancariotipos;
using hubbancariocomum;
using hubbancariomodelo;
using hubbancarioframework;
using System.IO;
using hubbancario_sofisa.modelo.recebimentos._400;

namespace hubbancario
{
    /// <summary>
    /// The output buffer and record counter are instance fields, and both are reset at the start of
    /// each call, so calls on one instance must not overlap.
    /// </summary>
    public class BeltaroEnviarRecebimentos_sofisa
    {
        #region [Campos_pesquisa]

        hubbancariomodelo.recebimentos._400.HeaderArchive _headerArchive = null;
        hubbancariomodelo.recebimentos._400.Mensagem _mensagem = null;
        hubbancariomodelo.recebimentos._400.Transacao _transacao = null;
        hubbancariomodelo.recebimentos._400.Sacador _sacador = null;
        hubbancariomodelo.recebimentos._400.NotaFiscalEletronica _notafiscaleletronica = null;

        #endregion

        /// <summary>
        /// Text of the file being built, one line per record, each ended with Environment.NewLine
        /// by AppendLine.
        /// </summary>
        private StringBuilder arq = null;

        /// <summary>
        /// Sequence number of the record being written: 1 for the header, then incremented before
        /// each further record is generated.
        /// </summary>
        int NumeroDoRegistro = 0;

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            // Response and message list are locals, so each call starts with an empty message
            // list.
            BeltaroEnviarRecebimentosResposta respHub = new BeltaroEnviarRecebimentosResposta();
            List<hubbancariocomum.Rotinas.listaRetorno> retornos = new List<hubbancariocomum.Rotinas.listaRetorno>();
            hubbancariocomum.Rotinas.listaRetorno itemRetorno = new hubbancariocomum.Rotinas.listaRetorno();

            try
            {
                Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");

                // Sorting first means record numbers follow the sorted order, not the order of the
                // request.
                envio.Titulos = Rotinas.OrdenacaoRecebimento(envio);

                arq = new StringBuilder();

                #region [Header de Arquivo
                Log.WriteLine("Processando... HeaderArquivo");
                // Header and trailer are mapped from the whole request; titles feed only the
                // records in between.
                SofisaHeaderArchive harq = (SofisaHeaderArchive)TransferMapValue.TransferValueObject<SofisaHeaderArchive>(envio, typeof(SofisaHeaderArchive));

                // The header takes position 1, though its layout object is not stamped with the
                // counter here.
                NumeroDoRegistro = 1;
                arq.AppendLine(GeneratesArchiveString.GenerateString(harq).ToString());
                Log.WriteLine("Gravando Header de Arquivo...");
                #endregion

                #region [Transacao]

                foreach (BeltaroEnviarRecebimentosEnvioTitulo _Titulo in envio.Titulos)
                {
                    Log.WriteLine("Processando... Transacao");

                    NumeroDoRegistro = NumeroDoRegistro + 1;
                    SofisaTransacao _transacao = (SofisaTransacao)TransferMapValue.TransferValueObject<SofisaTransacao>(_Titulo, typeof(SofisaTransacao));

                    // The mapped object cannot know its position in the file, so the counter is
                    // written onto it after mapping.
                    _transacao.NumeroDoRegistro = NumeroDoRegistro.ToString();

                    //Nosso Numero
                    if (_Titulo.Carteira != null && !_Titulo.Carteira.Equals(""))
                    {
                        // Only carteira "6" sends the own number with its check digit appended,
                        // e.g. "1234567" and "8" give "12345678". Any other carteira, or none,
                        // sends "0".
                        if (_Titulo.Carteira == "6")
                            _transacao.NossoNumero = _Titulo.NossoNumero + _Titulo.DigitoVerificadorNossoNumero;
                        else
                            _transacao.NossoNumero = "0";
                    }
                    else
                    {
                        _transacao.NossoNumero = "0";
                    }

                    //Nosso numero correspondente
                    if (string.IsNullOrEmpty(_Titulo.NossoNumeroCorresp))
                    {
                        // Blanking both parts when the number is missing keeps a lone check digit
                        // out of the field. When the number is present, a null check digit
                        // concatenates as nothing.
                        _Titulo.NossoNumeroCorresp = "";
                        _Titulo.DVNossoNumeroCorresp = "";
                    }

                    _transacao.NossoNumeroCorrespondente = _Titulo.NossoNumeroCorresp + _Titulo.DVNossoNumeroCorresp;

                    #region [Multa]

                    if (_Titulo.Multa != null && !_Titulo.Multa.Equals(""))
                    {
                        if (_Titulo.Multa == "1")
                        {
                            // A fixed fine amount gets two implied decimals, then three more zeros
                            // outside currency "09". For example, 10.50 gives "1050", or "1050000"
                            // for another currency.
                            _transacao.ValorTaxaMulta = Rotinas.TrataCasasDecimais(_Titulo.ValorMulta, 2, 0);
                            if (!_Titulo.CodMoeda.Trim().Equals("09"))
                                _transacao.ValorTaxaMulta = _transacao.ValorTaxaMulta + "000";
                        }
                        if (_Titulo.Multa == "2")
                        {
                            // The percentage gets two implied places, plus one more "0" outside currency "09".
                            // For example, 2 or 2.00 becomes "200", or "2000" for another currency.
                            _transacao.ValorTaxaMulta = Rotinas.TrataCasasDecimais(_Titulo.PercMulta, 2, 0);
                            if (!_Titulo.CodMoeda.Trim().Equals("09"))
                                _transacao.ValorTaxaMulta = _transacao.ValorTaxaMulta + "0";
                        }
                        // A Multa code other than 0, 1 or 2 leaves ValorTaxaMulta as the mapping
                        // set it.
                        if (_Titulo.Multa == "0")
                            _transacao.ValorTaxaMulta = "0";
                    }
                    else
                    {
                        _transacao.ValorTaxaMulta = "0";
                    }

                    #endregion

                    #region [Sacado]

                    // Missing payer or address parts become empty objects and strings so the
                    // address can be joined below without nulls.
                    if (_Titulo.Sacado == null)
                        _Titulo.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();

                    if (_Titulo.Sacado.Endereco == null)
                        _Titulo.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();
                    if (_Titulo.Sacado.Endereco.Rua == null)
                        _Titulo.Sacado.Endereco.Rua = "";
                    if (_Titulo.Sacado.Endereco.Numero == null)
                        _Titulo.Sacado.Endereco.Numero = "";
                    if (_Titulo.Sacado.Endereco.Complemento == null)
                        _Titulo.Sacado.Endereco.Complemento = "";

                    // Parts are joined with single spaces even when empty. "Rua A", "10" and ""
                    // give "Rua A 10 ", and all-empty parts give two spaces.
                    _transacao.LogradouroSacado = _Titulo.Sacado.Endereco.Rua + " "
                        + _Titulo.Sacado.Endereco.Numero + " "
                        + _Titulo.Sacado.Endereco.Complemento;

                    #endregion

                    // The transaction is appended before any of its extra records, which follow it
                    // in the file.
                    arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao).ToString());
                    Log.WriteLine("Gravando Transacao...");

                    #region [Avalista]

                    // Sacador and message records are written only for occurrence "01"; other
                    // occurrences can still get a nota fiscal record below. TipoOcorrencia must be
                    // set, since Equals is called on it.
                    if (_Titulo.TipoOcorrencia.Equals("01"))
                    {
                        // Avalista is not a string, so its comparison with "" is false, and any
                        // non-null Avalista produces a sacador record.
                        if ((_Titulo.Avalista != null) && (!((object)_Titulo.Avalista).Equals((object)"")))
                        {

                            Log.WriteLine("Processando... Sacador");

                            // The counter advances only when this optional record is actually
                            // written, which keeps the numbers contiguous.
                            NumeroDoRegistro = NumeroDoRegistro + 1;
                            SofisaSacador _sacador = (SofisaSacador)TransferMapValue.TransferValueObject<SofisaSacador>(_Titulo, typeof(SofisaSacador));

                            _sacador.NumeroDoRegistro = NumeroDoRegistro.ToString();

                            if (_Titulo.Avalista == null)
                                _Titulo.Avalista = new BeltaroEnviarRecebimentosEnvioTituloAvalista();
                            if (_Titulo.Avalista.Endereco == null)
                                _Titulo.Avalista.Endereco = new BeltaroEnviarRecebimentosEnvioTituloAvalistaEndereco();
                            if (_Titulo.Avalista.Endereco.Rua == null)
                                _Titulo.Avalista.Endereco.Rua = "";
                            if (_Titulo.Avalista.Endereco.Numero == null)
                                _Titulo.Avalista.Endereco.Numero = "";
                            if (_Titulo.Avalista.Endereco.Complemento == null)
                                _Titulo.Avalista.Endereco.Complemento = "";

                            // The guarantor address is joined the same way as the payer's, with
                            // single spaces between possibly empty parts.
                            _sacador.Lagradouro = _Titulo.Avalista.Endereco.Rua + " "
                                + _Titulo.Avalista.Endereco.Numero + " "
                                + _Titulo.Avalista.Endereco.Complemento;
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_sacador).ToString());
                            Log.WriteLine("Gravando Sacador...");
                        }

                        // The first message decides whether a message record exists. When
                        // Mensagens is present it needs a non-null entry at index 0, since that
                        // entry is read here.
                        if ((_Titulo.Mensagens != null) && (!_Titulo.Mensagens[0].Trim().Equals("")))
                        {

                            Log.WriteLine("Processando... Mensagem");

                            NumeroDoRegistro = NumeroDoRegistro + 1;
                            SofisaMensagem _mensagem = (SofisaMensagem)TransferMapValue.TransferValueObject<SofisaMensagem>(_Titulo, typeof(SofisaMensagem));

                            _mensagem.NumeroDoRegistro = NumeroDoRegistro.ToString();

                            if ((_Titulo.Mensagens != null) && (!_Titulo.Mensagens.Equals((object)"")))
                            {
                                // Up to five messages map by position to Mensagem through
                                // Mensagem4. Entries past the fifth are ignored, and empty ones
                                // leave their field as mapped.
                                for (int i = 0; i < _Titulo.Mensagens.Length; i++)
                                {
                                    if (i.Equals(0) && (!_Titulo.Mensagens[i].Equals("")))
                                        _mensagem.Mensagem = _Titulo.Mensagens[i];
                                    if (i.Equals(1) && (!_Titulo.Mensagens[i].Equals("")))
                                        _mensagem.Mensagem1 = _Titulo.Mensagens[i];
                                    if (i.Equals(2) && (!_Titulo.Mensagens[i].Equals("")))
                                        _mensagem.Mensagem2 = _Titulo.Mensagens[i];
                                    if (i.Equals(3) && (!_Titulo.Mensagens[i].Equals("")))
                                        _mensagem.Mensagem3 = _Titulo.Mensagens[i];
                                    if (i.Equals(4) && (!_Titulo.Mensagens[i].Equals("")))
                                        _mensagem.Mensagem4 = _Titulo.Mensagens[i];
                                }
                            }


                            arq.AppendLine(GeneratesArchiveString.GenerateString(_mensagem).ToString());
                            Log.WriteLine("Gravando Mensagem...");
                        }
                    }
                    #endregion

                    #region [Nota Fiscais]
                    // Written for any occurrence when the first note has a non-blank number; it
                    // follows the transaction, sacador and message records of the same title.
                    if ((_Titulo.NotasFiscais != null) && (!_Titulo.NotasFiscais[0].NumeroNF.Trim().Equals("")))
                    {

                        Log.WriteLine("Processando... Notas Fiscais");

                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        SofisaNotaFiscalEletronica nf = (SofisaNotaFiscalEletronica)TransferMapValue.TransferValueObject<SofisaNotaFiscalEletronica>(_Titulo, typeof(SofisaNotaFiscalEletronica));

                        nf.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        // Only the first three notes fit the layout, in slots 1 to 3, and further
                        // entries are not written. Empty text fields are sent as empty strings.
                        for (int i = 0; i < _Titulo.NotasFiscais.Length; i++)
                        {
                            if (i.Equals(0))
                            {
                                if (!_Titulo.NotasFiscais[i].NumeroNF.Equals(""))
                                    nf.NumeroNota1 = _Titulo.NotasFiscais[i].NumeroNF;
                                else
                                    nf.NumeroNota1 = "";

                                // Valor.Equals("") is false for any non-string value, so the
                                // amount is always written, as digits with two implied places.
                                if (!_Titulo.NotasFiscais[i].Valor.Equals(""))
                                    nf.ValorNota1 = Rotinas.TrataCasasDecimais(_Titulo.NotasFiscais[i].Valor, 2, 0);
                                else
                                    nf.ValorNota1 = "";

                                if (!_Titulo.NotasFiscais[i].DataEmissao.Equals(""))
                                    nf.DataEmissaoNota1 = _Titulo.NotasFiscais[i].DataEmissao;
                                else
                                    nf.DataEmissaoNota1 = "";

                                if (!_Titulo.NotasFiscais[i].ChaveDanfe.Equals(""))
                                    nf.ChaveAcessoNota1 = _Titulo.NotasFiscais[i].ChaveDanfe;
                                else
                                    nf.ChaveAcessoNota1 = "";

                            }

                            if (i.Equals(1))
                            {
                                if (!_Titulo.NotasFiscais[i].NumeroNF.Equals(""))
                                    nf.NumeroNota2 = _Titulo.NotasFiscais[i].NumeroNF;
                                else
                                    nf.NumeroNota2 = "";

                                if (!_Titulo.NotasFiscais[i].Valor.Equals(""))
                                    nf.ValorNota2 = Rotinas.TrataCasasDecimais(_Titulo.NotasFiscais[i].Valor, 2, 0);
                                else
                                    nf.ValorNota2 = "";

                                if (!_Titulo.NotasFiscais[i].DataEmissao.Equals(""))
                                    nf.DataEmissaoNota2 = _Titulo.NotasFiscais[i].DataEmissao;
                                else
                                    nf.DataEmissaoNota2 = "";

                                if (!_Titulo.NotasFiscais[i].ChaveDanfe.Equals(""))
                                    nf.ChaveAcessoNota2 = _Titulo.NotasFiscais[i].ChaveDanfe;
                                else
                                    nf.ChaveAcessoNota2 = "";
                            }

                            if (i.Equals(2))
                            {
                                if (!_Titulo.NotasFiscais[i].NumeroNF.Equals(""))
                                    nf.NumeroNota3 = _Titulo.NotasFiscais[i].NumeroNF;
                                else
                                    nf.NumeroNota3 = "";

                                if (!_Titulo.NotasFiscais[i].Valor.Equals(""))
                                    nf.ValorNota3 = Rotinas.TrataCasasDecimais(_Titulo.NotasFiscais[i].Valor, 2, 0);
                                else
                                    nf.ValorNota3 = "";

                                if (!_Titulo.NotasFiscais[i].DataEmissao.Equals(""))
                                    nf.DataEmissaoNota3 = _Titulo.NotasFiscais[i].DataEmissao;
                                else
                                    nf.DataEmissaoNota3 = "";

                                if (!_Titulo.NotasFiscais[i].ChaveDanfe.Equals(""))
                                    nf.ChaveAcessoNota3 = _Titulo.NotasFiscais[i].ChaveDanfe;
                                else
                                    nf.ChaveAcessoNota3 = "";
                            }
                        }


                        arq.AppendLine(GeneratesArchiveString.GenerateString(nf).ToString());
                        Log.WriteLine("Gravando Nota Fiscal Eletronica...");
                    }
                    #endregion
                }

                #endregion

                #region [Trailler de Arquivo]

                Log.WriteLine("Processando... TrailerArquivo");

                // The trailer's number equals the total record count. Example: header 1, a title
                // with a sacador as 2 and 3, another title as 4, then trailer 5.
                NumeroDoRegistro = NumeroDoRegistro + 1;
                SofisaTraillerArquive tarq = (SofisaTraillerArquive)TransferMapValue.TransferValueObject<SofisaTraillerArquive>(envio, typeof(SofisaTraillerArquive));
                tarq.NumeroDoRegistro = NumeroDoRegistro.ToString();

                arq.AppendLine(GeneratesArchiveString.GenerateString(tarq).ToString());
                Log.WriteLine("Gravando Trailer de Arquivo...");

                #endregion

                #region [Encode, Gravação e Return de arquivo ARQ]

                string arquivoGerado = arq.ToString();
                // With a file name, the text is written to disk and respHub.Arquivo stays unset;
                // without one, the text is returned as UTF-8 bytes.
                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter sw = null;
                    // Deleting first makes the Append mode start from an empty file, so only this
                    // run's records end up in it.
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);
                    sw = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    sw.AutoFlush = true;
                    sw.Write(arquivoGerado);
                    sw.Close();
                }
                else
                {
                    respHub.Arquivo = Encoding.UTF8.GetBytes(arquivoGerado);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // This XML is replaced by the finally block, which serializes the same response
                // again with the error as its only message.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }
                Stream fsm = new MemoryStream(512000);
                XmlSerializer xs = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xs.Serialize(fsm, respHub);
                fsm.Seek(0, SeekOrigin.Begin);
                Byte[] buffer = new byte[fsm.Length];
                fsm.Read(buffer, 0, (int)fsm.Length);
                resposta = Encoding.UTF8.GetString(buffer);
            }
            finally
            {
                // The success text is added only when no error was recorded, so exactly one
                // message is returned.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    retornos.Add(itemRetorno);
                }
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }
                // 512000 is only the stream's starting capacity; the whole serialized response is
                // read back and decoded as UTF-8.
                Stream fsm = new MemoryStream(512000);
                XmlSerializer xs = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xs.Serialize(fsm, respHub);
                fsm.Seek(0, SeekOrigin.Begin);
                Byte[] buffer = new byte[fsm.Length];
                fsm.Read(buffer, 0, (int)fsm.Length);
                resposta = Encoding.UTF8.GetString(buffer);
            }

            Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
