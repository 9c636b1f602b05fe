/*
 * Fills the bank-specific fields of a CNAB 240 collection remittance. BeltaroEnviarRecebimentos
 * lists the record types in file order and hands them, with this object and the caller's resposta
 * by reference, to the shared BeltaroEnviarRecebimentos240 builder. Each other public method
 * receives the submission, the current titulo and one record. It casts the record to its Caixa
 * class, then copies fields into it or writes defaults. Some of them also write defaults back into
 * the titulo, namely the discounts and the payer address. Messages are spread across records:
 * entries 0 and 1 go to the batch header, 2 and 3 to segment R, and 3 through 7 to segment S3.
 */
using hubbancario_caixa.modelo.recebimentos._240;
using hubbancariobuild;
using hubbancariocomum;
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;
using System;
using System.Collections.Generic;

namespace hubbancario_caixa
{
    /// <summary>
    /// Implements the BeltaroEnviarRecebimentos240Methods callbacks and keeps no instance state, so
    /// each call depends only on its arguments and, for the file header, the parameters it loads.
    /// </summary>
    public class BeltaroEnviarRecebimentosImpl : BeltaroEnviarRecebimentos240Methods
    {
        /// <summary>
        /// Appended to the log line written at the start of each remittance.
        /// </summary>
        private const string VERSAO = "v2 - 29/09/2020";

        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroEnviarRecebimentos Caixa CNAB 240 - " + VERSAO);

                // The order of these types is the order of record kinds handed to the builder:
                // file header, batch header, detail segments P, Q, R, S, S12 and S3, then batch
                // and file trailers. The casts in the callbacks below expect records of these same
                // Caixa classes.
                List<System.Object> layout = new List<System.Object>();
                layout.Add(typeof(CaixaHeaderArquivo));
                layout.Add(typeof(CaixaHeaderLote));
                layout.Add(typeof(CaixaSegmentoP));
                layout.Add(typeof(CaixaSegmentoQ));
                layout.Add(typeof(CaixaSegmentoR));
                layout.Add(typeof(CaixaSegmentoS));
                layout.Add(typeof(CaixaSegmentoS12));
                layout.Add(typeof(CaixaSegmentoS3));
                layout.Add(typeof(CaixaTrailerLote));
                layout.Add(typeof(CaixaTrailerArquivo));
                // Only the constructor call is needed; no reference to the builder is kept
                // afterwards.
                new BeltaroEnviarRecebimentos240(this, envio, ref resposta, layout);
            }
            catch (Exception e)
            {
                // An exception from the build is logged with its message only and not rethrown, so
                // the caller gets back whatever resposta holds at that point.
                Log.WriteLine("BeltaroEnviarRecebimentos... " + e.Message);
            }
        }

        public void HeaderArchive(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderArchive _HeaderArchive)
        {
            // The cast assumes the builder passed a CaixaHeaderArquivo; any other HeaderArchive
            // subtype throws InvalidCastException here.
            CaixaHeaderArquivo headerArchive = (CaixaHeaderArquivo)_HeaderArchive;

            // Parameters are loaded again through carregaParametrosHubBancarioXML on every call;
            // nothing is cached between remittances.
            parametros parametrosHub = BeltaroParametros.carregaParametrosHubBancarioXML();

            //Header de Arquivo

            if (parametrosHub.bancos != null)
            {
                // bancos takes precedence: when it is non-null the filial list is never read, even
                // if bancos holds no entry with banco "104".
                for (int i = 0; i < parametrosHub.bancos.Length; i++)
                {
                    // Every matching entry is applied in turn, so with duplicates the last one
                    // decides. ambiente "h" gives REMESSA-TESTE; "p", null or empty gives
                    // REMESSA-PRODUCAO; any other value leaves Ambiente as it was.
                    if (parametrosHub.bancos[i].banco == "104")
                    {
                        if (parametrosHub.bancos[i].ambiente != null && !parametrosHub.bancos[i].ambiente.Equals(""))
                        {
                            if (parametrosHub.bancos[i].ambiente.Equals("h"))
                                headerArchive.Ambiente = "REMESSA-TESTE";
                            else if (parametrosHub.bancos[i].ambiente.Equals("p"))
                                headerArchive.Ambiente = "REMESSA-PRODUCAO";
                        }
                        else
                        {
                            headerArchive.Ambiente = "REMESSA-PRODUCAO";
                        }
                    }
                }
            }
            else if (parametrosHub.filial != null)
            {
                // Same mapping as above, applied to filial entries only when bancos is null.
                for (int i = 0; i < parametrosHub.filial.Length; i++)
                {
                    if (parametrosHub.filial[i].banco == "104")
                    {
                        if (parametrosHub.filial[i].ambiente != null && !parametrosHub.filial[i].ambiente.Equals(""))
                        {
                            if (parametrosHub.filial[i].ambiente.Equals("h"))
                                headerArchive.Ambiente = "REMESSA-TESTE";
                            else if (parametrosHub.filial[i].ambiente.Equals("p"))
                                headerArchive.Ambiente = "REMESSA-PRODUCAO";
                        }
                        else
                        {
                            headerArchive.Ambiente = "REMESSA-PRODUCAO";
                        }
                    }
                }
            }

            if (envio.Cedente.CodigoCedente != null)
            {
                // Only the last six characters of the code are kept. For example, "123456789" has
                // length 9, so init is 3 and Substring(3, 6) yields "456789". Codes of six or
                // fewer characters pass through unchanged, and a null code leaves CodigoCedente
                // unset.
                if (envio.Cedente.CodigoCedente.Length > 6)
                {
                    int size = envio.Cedente.CodigoCedente.Length;
                    int init = size - 6;
                    headerArchive.CodigoCedente = envio.Cedente.CodigoCedente.Substring(init, 6);
                }
                else
                {
                    headerArchive.CodigoCedente = envio.Cedente.CodigoCedente;
                }
            }
        }

        public void HeaderLote(BeltaroEnviarRecebimentosEnvio resposta, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderLote _HeaderLote)
        {
            // The cast expects the CaixaHeaderLote listed in the layout; the first parameter is
            // the submission despite its name.
            CaixaHeaderLote headerLote = (CaixaHeaderLote)_HeaderLote;

            // Mensagens[0] and [1] fill Mensagem1 and Mensagem2, each cut to its first 40
            // characters, so a 50-character entry keeps characters 0 to 39. A null array yields
            // two empty messages.
            if (titulo.Mensagens != null && !titulo.Mensagens.Equals(""))
            {
                if (titulo.Mensagens.Length > 0)
                {
                    if (!titulo.Mensagens[0].Equals("") && titulo.Mensagens[0] != null)
                    {
                        if (titulo.Mensagens[0].Length > 40)
                        {
                            headerLote.Mensagem1 = titulo.Mensagens[0].Substring(0, 40);
                        }
                        else
                        {
                            headerLote.Mensagem1 = titulo.Mensagens[0];
                        }
                    }
                    else
                        headerLote.Mensagem1 = "";
                }
                else
                {
                    headerLote.Mensagem1 = "";
                }

                // An array with a single entry leaves Mensagem2 as "".
                if (titulo.Mensagens.Length > 1)
                {
                    if (!titulo.Mensagens[1].Equals("") && titulo.Mensagens[1] != null)
                    {
                        if (titulo.Mensagens[1].Length > 40)
                        {
                            headerLote.Mensagem2 = titulo.Mensagens[1].Substring(0, 40);
                        }
                        else
                        {
                            headerLote.Mensagem2 = titulo.Mensagens[1];
                        }
                    }
                    else
                        headerLote.Mensagem2 = "";
                }
                else
                {
                    headerLote.Mensagem2 = "";
                }
            }
            else
            {
                headerLote.Mensagem1 = "";
                headerLote.Mensagem2 = "";
            }

            //Convênio cedente no header do lote
            if (titulo.Cedente.CodigoConvenio != null)
            {
                // CodigoConvenio feeds both CodigoCedente and CodigoCedente2, trimmed to its last
                // six characters like the file header's code. For example, the 7-character
                // "1234567" gives init 1 and becomes "234567".
                if (titulo.Cedente.CodigoConvenio.Length > 6)
                {
                    int size = titulo.Cedente.CodigoConvenio.Length;
                    int init = size - 6;
                    headerLote.CodigoCedente = titulo.Cedente.CodigoConvenio.Substring(init, 6);
                    headerLote.CodigoCedente2 = titulo.Cedente.CodigoConvenio.Substring(init, 6);
                }
                else
                {
                    headerLote.CodigoCedente = titulo.Cedente.CodigoConvenio;
                    headerLote.CodigoCedente2 = titulo.Cedente.CodigoConvenio;
                }
            }

            // A null or empty TipoRegistroServico falls back to "0".
            if (titulo.TipoRegistroServico != null && !titulo.TipoRegistroServico.Equals(""))
            {
                headerLote.TipoRegistroServico = titulo.TipoRegistroServico;
            }
            else
            {
                headerLote.TipoRegistroServico = "0";
            }

        }

        #region Segmento P

        public void LoteDetailSegmentoPMontagem(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoP _LoteDetailSegmentoP)
        {
            // Besides filling segment P, this method normalizes titulo.Descontos in place, which
            // the segment R callback depends on.
            CaixaSegmentoP loteDetailSegmentoP = (CaixaSegmentoP)_LoteDetailSegmentoP;

            //Desconto Desc1
            if (titulo.Descontos == null)
            {
                // A null Descontos is replaced on the titulo itself by three empty entries. This
                // lets LoteDetailSegmentoRValidar read Descontos.Length and find slots 1 and 2.
                titulo.Descontos = new BeltaroEnviarRecebimentosEnvioTituloDesconto[3];
                titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
            }

            // The first discount is normalized in place: a null entry is created, and a null date
            // or type becomes "0", so the P segment never receives null for them.
            if (titulo.Descontos[0] == null)
                titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();

            if (titulo.Descontos[0].DataDesconto == null)
                titulo.Descontos[0].DataDesconto = "0";

            if (titulo.Descontos[0].TipoDesconto == null)
                titulo.Descontos[0].TipoDesconto = "0";

            loteDetailSegmentoP.TipoDesconto1 = titulo.Descontos[0].TipoDesconto;
            loteDetailSegmentoP.Data1oDesconto = titulo.Descontos[0].DataDesconto;
            // ToString("F2") writes two decimals, so 5 becomes "5.00"; the decimal separator
            // follows the current culture.
            loteDetailSegmentoP.Valor1oDesconto = titulo.Descontos[0].ValorDesconto.ToString("F2");
            // This sets ValorDescontoSpecified on the titulo after the value was already read, so
            // it does not change what was written to the P segment above.
            titulo.Descontos[0].ValorDescontoSpecified = true;


            if (envio.Cedente.CodigoCedente != null)
            {
                // Uses the same last-six-characters rule as the file header, applied to the
                // submission's cedente.
                if (envio.Cedente.CodigoCedente.Length > 6)
                {
                    int size = envio.Cedente.CodigoCedente.Length;
                    int init = size - 6;
                    loteDetailSegmentoP.CodigoCedente = envio.Cedente.CodigoCedente.Substring(init, 6);
                }
                else
                {
                    loteDetailSegmentoP.CodigoCedente = envio.Cedente.CodigoCedente;
                }
            }

            // TipoJuros selects the source of the daily interest. "1" or "6" use the amount
            // ValorMoraJuros; "2", "4", "5", "7" or "8" use the percentage text PercJuros. Any
            // other type, or a null or empty one, writes "0".
            if (titulo.TipoJuros != null && !titulo.TipoJuros.Equals(""))
            {
                if (titulo.TipoJuros.Equals("1") || titulo.TipoJuros.Equals("6"))
                {
                    if (!titulo.ValorMoraJuros.Equals(""))
                    {
                        loteDetailSegmentoP.JurosDe1Dia = titulo.ValorMoraJuros.ToString("F2");
                    }
                    else
                    {
                        loteDetailSegmentoP.JurosDe1Dia = "0";
                    }
                }
                else if (titulo.TipoJuros.Equals("2") || titulo.TipoJuros.Equals("4") || titulo.TipoJuros.Equals("5") || titulo.TipoJuros.Equals("7") || titulo.TipoJuros.Equals("8"))
                {
                    if (!titulo.PercJuros.Equals(""))
                    {
                        // PercJuros is text: a comma decimal is turned into a point and parsed
                        // with the invariant culture, so "2,5" becomes 2.5 and is written as
                        // "2.50". Text that is not a number makes Convert.ToDecimal throw, which
                        // ends the build in the outer catch.
                        loteDetailSegmentoP.JurosDe1Dia = Convert.ToDecimal(titulo.PercJuros.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture).ToString("F2");
                    }
                    else
                    {
                        loteDetailSegmentoP.JurosDe1Dia = "0";
                    }
                }
                else
                {
                    loteDetailSegmentoP.JurosDe1Dia = "0";
                }
            }
            else
            {
                loteDetailSegmentoP.JurosDe1Dia = "0";
            }

        }
        #endregion

        #region Segmento R

        public Boolean LoteDetailSegmentoRValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoR _LoteDetailSegmentoR)
        {
            Boolean valido = true;

            CaixaSegmentoR loteDetailSegmentoR = (CaixaSegmentoR)_LoteDetailSegmentoR;
            loteDetailSegmentoR.Data2Desconto = "0";

            loteDetailSegmentoR.Data2Desconto = "0";
            loteDetailSegmentoR.Data3Desconto = "0";
            loteDetailSegmentoR.Data3Desconto = "0";

            // Length is read directly, so a null Descontos throws here.
            // LoteDetailSegmentoPMontagem replaces a null array with three entries when it runs on
            // the same titulo.
            var descontos = titulo.Descontos.Length;

            // The second discount fills Cod2Desconto, Data2Desconto and Valor2Desconto only when
            // the array has at least two slots. A null entry, date or type is normalized the same
            // way as the first discount in segment P.
            if (descontos >= 2)
            {
                if (titulo.Descontos[1] == null)
                    titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();

                if (titulo.Descontos[1].DataDesconto == null)
                    titulo.Descontos[1].DataDesconto = "0";

                if (titulo.Descontos[1].TipoDesconto == null)
                    titulo.Descontos[1].TipoDesconto = "0";

                loteDetailSegmentoR.Cod2Desconto = titulo.Descontos[1].TipoDesconto;
                loteDetailSegmentoR.Data2Desconto = titulo.Descontos[1].DataDesconto;
                loteDetailSegmentoR.Valor2Desconto = titulo.Descontos[1].ValorDesconto.ToString("F2");
            }

            // The third discount needs at least three slots. With fewer, Cod3Desconto and
            // Valor3Desconto stay unset and Data3Desconto keeps "0".
            if (descontos >= 3)
            {
                if (titulo.Descontos[2] == null)
                    titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();

                if (titulo.Descontos[2].DataDesconto == null)
                    titulo.Descontos[2].DataDesconto = "0";

                if (titulo.Descontos[2].TipoDesconto == null)
                    titulo.Descontos[2].TipoDesconto = "0";

                loteDetailSegmentoR.Cod3Desconto = titulo.Descontos[2].TipoDesconto;
                loteDetailSegmentoR.Data3Desconto = titulo.Descontos[2].DataDesconto;
                loteDetailSegmentoR.Valor3Desconto = titulo.Descontos[2].ValorDesconto.ToString("F2");
            }

            //Mensagens
            //Recebendo Mensagens
            if (titulo.Mensagens != null && !titulo.Mensagens.Equals(""))
            {
                // Mensagens[2] and [3] fill Mensagem3 and Mensagem4, cut to 40 characters. An
                // array too short for an index gives "" for that field.
                if (titulo.Mensagens.Length > 2)
                {
                    if (!titulo.Mensagens[2].Equals("") && titulo.Mensagens[2] != null)
                        loteDetailSegmentoR.Mensagem3 = titulo.Mensagens[2].Length > 40 ? titulo.Mensagens[2].Substring(0, 40) : titulo.Mensagens[2];
                    else
                        loteDetailSegmentoR.Mensagem3 = "";
                }
                else
                    loteDetailSegmentoR.Mensagem3 = "";

                if (titulo.Mensagens.Length > 3)
                {
                    if (!titulo.Mensagens[3].Equals("") && titulo.Mensagens[3] != null)
                        loteDetailSegmentoR.Mensagem4 = titulo.Mensagens[3].Length > 40 ? titulo.Mensagens[3].Substring(0, 40) : titulo.Mensagens[3];
                    else
                        loteDetailSegmentoR.Mensagem4 = "";
                }
                else
                    loteDetailSegmentoR.Mensagem4 = "";
            }
            else
            {
                loteDetailSegmentoR.Mensagem3 = "";
                loteDetailSegmentoR.Mensagem4 = "";
            }

            //Multa
            if (titulo.DataMulta != null && !titulo.DataMulta.Equals(""))
            {
                // An explicit DataMulta wins; otherwise the due date is used, and an empty due
                // date gives "0".
                loteDetailSegmentoR.DataMulta = titulo.DataMulta;
            }
            else
            {
                if (!titulo.DataVencimento.Equals(""))
                {
                    loteDetailSegmentoR.DataMulta = titulo.DataVencimento;
                }
                else
                {
                    loteDetailSegmentoR.DataMulta = "0";
                }
            }

            // Fine type "1" writes the fine amount. Other fine types write the percentage only
            // when Multa is "2"; otherwise they write "0".
            if (titulo.Multa != null && !titulo.Multa.Equals(""))
            {
                //com valor
                if (titulo.Multa.Equals("1"))
                {
                    if (!titulo.ValorMulta.Equals(""))
                    {
                        // The amount is written with two decimals, so 12.5 becomes "12.50".
                        loteDetailSegmentoR.ValorMulta = titulo.ValorMulta.ToString("F2");
                    }
                    else
                    {
                        loteDetailSegmentoR.ValorMulta = "0";
                    }
                }
                else //com %
                {
                    if (titulo.Multa.Equals("2"))
                    {
                        if (!titulo.PercMulta.Equals(""))
                        {
                            // With Multa "2" a percentage goes into the same ValorMulta field, so
                            // that field's meaning depends on Multa.
                            loteDetailSegmentoR.ValorMulta = titulo.PercMulta.ToString("F2");
                        }
                        else
                        {
                            loteDetailSegmentoR.ValorMulta = "0";
                        }
                    }
                    else
                    {
                        loteDetailSegmentoR.ValorMulta = "0";
                    }
                }
            }
            else
            {
                loteDetailSegmentoR.ValorMulta = "0";
            }

            return valido;
        }
        #endregion

        #region Segmento Q
        public Boolean LoteDetailSegmentoQValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoQ _LoteDetailSegmentoQ)
        {
            CaixaSegmentoQ loteDetailSegmentoQ = (CaixaSegmentoQ)_LoteDetailSegmentoQ;
            Boolean valido = true;

            // Missing payer and address objects are created on the titulo, and a null street,
            // number or complement becomes "". The concatenation below therefore never sees null,
            // and the titulo keeps these defaults.
            if (titulo.Sacado == null)
                titulo.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();

            if (titulo.Sacado.Endereco == null)
                titulo.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();

            if (titulo.Sacado.Endereco.Rua == null)
                titulo.Sacado.Endereco.Rua = "";

            if (titulo.Sacado.Endereco.Numero == null)
                titulo.Sacado.Endereco.Numero = "";

            if (titulo.Sacado.Endereco.Complemento == null)
                titulo.Sacado.Endereco.Complemento = "";

            // Parts are joined with single spaces even when some are empty. Rua "Rua A", Numero
            // "10" and an empty complement give "Rua A 10 " with a trailing space.
            loteDetailSegmentoQ.Logradouro = titulo.Sacado.Endereco.Rua + " " + titulo.Sacado.Endereco.Numero + " " + titulo.Sacado.Endereco.Complemento;

            return valido;
        }
        #endregion

        #region Segmento S
        /// <summary>
        /// Returns false when the shared builder put no S12 or S3 record into DadosImpressao
        /// (CondicaoEmissaoPapeletaCobranca missing or other than 1-3).
        /// </summary>
        public Boolean LoteDetailSegmentoSValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoS _LoteDetailSegmentoS)
        {
            Boolean valido = true;

            if (_LoteDetailSegmentoS.DadosImpressao == null)
            {
                valido = false;
            }

            return valido;
        }
        #endregion

        #region Segmento 12
        public Boolean LoteDetailSegmentoS12Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoS12 _LoteDetailSegmentoS12)
        {

            // S12 gets no bank-specific fields here and always passes.
            return true;
        }
        #endregion

        #region Segmento 3
        public Boolean LoteDetailSegmentoS3Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoS3 _LoteDetailSegmentoS3)
        {
            Boolean valido = true;

            // The cast expects the CaixaSegmentoS3 listed in the layout.
            CaixaSegmentoS3 newS3 = (CaixaSegmentoS3)_LoteDetailSegmentoS3;

            // All five texts start empty and stay empty unless the matching message is non-blank,
            // so every Informacao field below is assigned a string.
            String mensagem5 = "";
            String mensagem6 = "";
            String mensagem7 = "";
            String mensagem8 = "";
            String mensagem9 = "";

            if (titulo.Mensagens != null)
            {
                // Entries 3 to 7 map to Informacao5 through Informacao9. Each non-blank entry is
                // padded with spaces and cut to exactly 40 characters, unlike segment R, which
                // leaves short text short. Entry 3 therefore appears both here and as segment R's
                // Mensagem4.
                for (var i = 3; i < titulo.Mensagens.Length; i++)
                {
                    // Because of Trim, an entry made only of spaces counts as blank and leaves its
                    // field "".
                    if (!titulo.Mensagens[i].Trim().Equals(""))
                    {
                        switch (i)
                        {
                            case 3:
                                mensagem5 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                break;
                            case 4:
                                mensagem6 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                break;
                            case 5:
                                mensagem7 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                break;
                            case 6:
                                mensagem8 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                break;
                            case 7:
                                mensagem9 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                break;
                        }
                    }
                    // The loop reaches index 8 at most: the switch ignores that index and this
                    // break ends the loop, so entries from 8 on are never used.
                    if (i > 7)
                        break;
                }
            }


            newS3.Informacao5 = mensagem5;
            newS3.Informacao6 = mensagem6;
            newS3.Informacao7 = mensagem7;
            newS3.Informacao8 = mensagem8;
            newS3.Informacao9 = mensagem9;

            return valido;
        }
        #endregion

        #region Segmento Y
        /// <summary>
        /// The Y segment types are not in this implementation's layout list, and this and the Y01,
        /// Y03, Y04, Y52 and Y53 callbacks below return true without reading their arguments.
        /// </summary>
        public Boolean LoteDetailSegmentoYValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY _LoteDetailSegmentoY)
        {
            return true;
        }

        public Boolean LoteDetailSegmentoY01Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY01 _LoteDetailSegmentoY01)
        {
            return true;
        }

        public Boolean LoteDetailSegmentoY03Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY03 _LoteDetailSegmentoY03)
        {
            return true;
        }

        public Boolean LoteDetailSegmentoY04Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY04 _LoteDetailSegmentoY04)
        {
            return true;
        }

        public Boolean LoteDetailSegmentoY52Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY52 _LoteDetailSegmentoY52)
        {
            return true;
        }

        public Boolean LoteDetailSegmentoY53Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY53 _LoteDetailSegmentoY53)
        {
            return true;
        }
        #endregion

    }

}
