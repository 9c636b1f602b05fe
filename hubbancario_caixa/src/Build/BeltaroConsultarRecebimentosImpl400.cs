/*
 * Converts a 400-position return file into the hub's receivables response and serializes it as an
 * XML string into resposta. Each record is classed by its leading characters. The header fills the
 * response's file-level fields and supplies the message copied to the titles, and each detail
 * record becomes one title with its rejection description and discount. The titles collected in
 * the instance list are copied into the response in the finally block, along with the return
 * messages, so resposta is produced whether processing ends normally or through the catch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using hubbancario_caixa.modelo.Recebimentos._400;
using hubbancarioframework;
using hubbancariocomum;
using hubbancariotipos;
using hubbancario_caixa;

namespace hubbancario_caixa.Build
{
    public class BeltaroConsultarRecebimentosImpl400
    {
        /*
         * HISTORICO DE ALTERAÇÕES                  
         * v1 - 23/03/2020
         * Criada processagem cnab 400 recebimento
         */
        private const string VERSAO = "v1 - 23/03/2020";
        private hubbancariotipos.BeltaroConsultarRecebimentosResposta respHub = null;
        private List<Rotinas.listaRetorno> retornos = null;
        private Rotinas.listaRetorno itemRetorno = null;
        /// <summary>
        /// Created with the instance and never cleared, so a second call on the same instance also
        /// returns the titles read by the first; only respHub, retornos and itemRetorno are renewed
        /// per call.
        /// </summary>
        private List<hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo> lista_titulo = new List<hubbancariotipos.BeltaroConsultarRecebimentosRespostaTitulo>();

        private CaixaHeaderRetorno pHeaderArchive = new CaixaHeaderRetorno();
        private CaixaDetalhesTitulosRetorno pDetalhes = new CaixaDetalhesTitulosRetorno();

        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            
            try
            {
                Log.WriteLine("Inicio Processando... BeltaroConsultarRecebimentosEnvio - Build CNB400- " + VERSAO);
                
                respHub = new BeltaroConsultarRecebimentosResposta();
                retornos = new List<Rotinas.listaRetorno>();
                itemRetorno = new Rotinas.listaRetorno();

                // Splits the input into 400-character records. A record shorter than the Substring
                // checks below throws, which ends the loop in the catch with the titles read so
                // far kept.
                List<string> arquivo = Rotinas.LeituraArquivo(envio.Arquivo, envio.NomeArquivo, 400);

                foreach (string registro in arquivo)
                {
                    // Records starting with "01" are the file header and those starting with "1"
                    // are details; a record with any other start, such as a trailer, is skipped.
                    if (registro.Substring(0, 2).Equals("01"))
                    {
                        Log.WriteLine("Processando... HeaderArquivo");

                        // The parsed header stays in the field, so its message reaches only detail
                        // records read after it.
                        pHeaderArchive = (CaixaHeaderRetorno)ParseArchiveString.ParseArchiveTransfObjetos<CaixaHeaderRetorno>(registro, pHeaderArchive);
                        respHub = (BeltaroConsultarRecebimentosResposta)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosResposta>(
                                    respHub, pHeaderArchive);
                        Log.WriteLine("Gravando Header de Arquivo...");
                    }
                    else if (registro.Substring(0, 1).Equals("1"))
                    {
                        Log.WriteLine("Processando... Detalhes...");

                        pDetalhes = (CaixaDetalhesTitulosRetorno)ParseArchiveString.ParseArchiveTransfObjetos<CaixaDetalhesTitulosRetorno>(registro, pDetalhes);
                        BeltaroConsultarRecebimentosRespostaTitulo _DetalhesTitulosCaixa = new BeltaroConsultarRecebimentosRespostaTitulo();
                        // A blank or missing rejection code leaves both rejection fields unset on
                        // the title.
                        if (pDetalhes.MotivoRejeicaoComando != null && !pDetalhes.MotivoRejeicaoComando.Trim().Equals(""))
                        {
                            _DetalhesTitulosCaixa.MotivoRejeicaoComando = pDetalhes.MotivoRejeicaoComando;                            
                            _DetalhesTitulosCaixa.DescricaoMotivoRejeicaoComando = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", "", pDetalhes.MotivoRejeicaoComando, "Caixa", "hubbancario_notas.json");
                        }


                        if (pHeaderArchive.Mensagem != null && !pHeaderArchive.Mensagem.Trim().Equals(""))
                        {
                            _DetalhesTitulosCaixa.MensagemBoleto = pHeaderArchive.Mensagem;
                        }

                        // Unlike the rejection check, this value is not trimmed, so any non-empty
                        // field, even one of blanks or zeros, creates a one-entry discount array.
                        if (pDetalhes.ValorDesconto != null && !pDetalhes.ValorDesconto.Equals(""))
                        {
                            _DetalhesTitulosCaixa.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                            _DetalhesTitulosCaixa.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                            _DetalhesTitulosCaixa.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(pDetalhes.ValorDesconto, 2);
                            _DetalhesTitulosCaixa.Descontos[0].ValorDescontoSpecified = true;
                        }

                        // The generic mapping runs last, onto the title that already holds the
                        // fields set above.
                        _DetalhesTitulosCaixa = (BeltaroConsultarRecebimentosRespostaTitulo)TransferMapHub.TransferValueObject<BeltaroConsultarRecebimentosRespostaTitulo>(
                                    _DetalhesTitulosCaixa, pDetalhes);

                        Log.WriteLine("Gravando... Detalhes...");

                        lista_titulo.Add(_DetalhesTitulosCaixa);
                        _DetalhesTitulosCaixa = null;
                    }

                }
            }
            catch (Exception ex)
            {
                // Only this error message is recorded on failure, so the success message in
                // finally is not added.
                itemRetorno.mensagem = "Erro: " + ex.Message.ToString();
                retornos.Add(itemRetorno);

                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                serializer.Serialize(stream, respHub);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] dadosEmBytes = new byte[stream.Length];
                stream.Read(dadosEmBytes, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(dadosEmBytes);

            }
            finally
            {
                // Runs after the catch too, so its serialization is what resposta ends with, and
                // titles read before a failure are still included.
                respHub.Titulos = new BeltaroConsultarRecebimentosRespostaTitulo[lista_titulo.Count];
                for (int i = 0; i < lista_titulo.Count; i++)
                {
                    respHub.Titulos[i] = lista_titulo[i];
                }

                // The success message is added only when no error was recorded, so the response
                // carries exactly one message either way.
                if (retornos.Count==0)
                {
                    itemRetorno.mensagem = "Gerado XML a partir do arquivo!";
                    retornos.Add(itemRetorno);
                }

                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // The stream grows past its initial capacity as needed. The serialized bytes are
                // read back and decoded as UTF-8 into resposta.
                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(BeltaroConsultarRecebimentosResposta));
                serializer.Serialize(stream, respHub);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] dadosEmBytes = new byte[stream.Length];
                stream.Read(dadosEmBytes, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(dadosEmBytes);

                
            }
            
            Log.WriteLine("Fim Processamento... BeltaroConsultarRecebimentosEnvio");
            
        }
    }
}
