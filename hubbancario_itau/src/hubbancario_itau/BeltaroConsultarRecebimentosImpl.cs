/*
 * Supplies the pieces specific to the Itau record layout for reading a return file. The entry
 * method hands this instance to the BeltaroConsultarRecebimentos240 constructor, together with one
 * record object for each layout record: archive header, batch header, segments T and U, batch
 * trailer and archive trailer. The two segment methods then fill in each title. Segment T puts the
 * occurrence code and its two-character error slots into either Rejeicoes or Ocorrencias, looking
 * up each description through Rotinas.RetornaNotasTecnicas in hubbancario_notas.json. Segment U
 * adds a single discount when a discount value is present. Any exception in the entry method is
 * logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using hubbancariomodelo;
using hubbancariomodelo.recebimentos.build;
using hubbancariomodelo.recebimentos._240;
using hubbancario_itau.modelo.recebimentos._240;
using hubbancariocomum;
using hubbancariobuild;
using hubbancariotipos;

namespace hubbancario_itau
{
    public class BeltaroConsultarRecebimentosImpl : BeltaroConsultarRecebimentos240Methods
    {
       /// <summary>
       /// resposta is passed by ref straight to the constructor, so it holds whatever the
       /// constructor assigned. If the constructor throws, the catch only logs the message, and
       /// resposta keeps its last value, which may still be the caller's input.
       /// </summary>
       public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        #region ...
        {
            try
            {
                Log.WriteLine("BeltaroConsultarRecebimentos Itau");
                // The record objects go into the list in this order, and the list is handed to the
                // constructor. This method does not read them afterwards.
                List<object> objectDoc = new List<object>();

                objectDoc.Add(new ItauHeaderArchive());
                objectDoc.Add(new ItauHeaderLote());
                objectDoc.Add(new ItauLoteDetailSegmentoT());
                objectDoc.Add(new ItauLoteDetailSegmentoU());
                objectDoc.Add(new ItauTrailerLote());
                objectDoc.Add(new ItauTrailerArchive());

                // The constructor of BeltaroConsultarRecebimentos240 does the work and calls back
                // into this instance for the segment methods; the object itself is not used
                // afterwards.
                BeltaroConsultarRecebimentos240 linxfunc = new BeltaroConsultarRecebimentos240(this, envio, ref resposta, objectDoc);
            }
            catch (Exception e)
            {
                Log.WriteLine("BeltaroConsultarRecebimentos... " + e.Message);
            }
        }
        #endregion

        /// <summary>
        /// The cast below throws InvalidCastException for any LoteDetailSegmentoT that is not an
        /// ItauLoteDetailSegmentoT. A blank occurrence code leaves titulo untouched. Codes 03, 15,
        /// 16, 17, 18, 57, 60, 74 and 79 fill titulo.Rejeicoes, and every other non-blank code
        /// fills titulo.Ocorrencias, so one call sets at most one of the two arrays.
        /// </summary>
        public void LoteDetailSegmentoTMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo,
                                                LoteDetailSegmentoT _LoteDetailSegmentoT)
        #region ...
        {
            ItauLoteDetailSegmentoT LoteDetailSegmentoT = (ItauLoteDetailSegmentoT)_LoteDetailSegmentoT;

            if (!LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals(""))
            {
                //Codigo de ocorrencias que contem erros
                if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("03") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("15") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("16") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("17") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("18") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("57") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("60") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("74") ||
                    LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("79"))
                {
                    // Array size is counted before filling: one entry for the occurrence code and
                    // one for each two-character slot of Erros (blank when the bank sends none); a
                    // blank slot is skipped and leaves its cell empty. Erros is assumed to have
                    // even length, or Substring throws at the last slot.
                    int QtdErrosOcorrencias = 1 + LoteDetailSegmentoT.Erros.Length / 2;

                    // Example: an Erros of eight characters with two non-blank slots gives 1 + 8/2
                    // = 5 cells. The occurrence code and the two errors fill cells 0 to 2, and
                    // cells 3 and 4 stay null, because cells are filled by posicao and not by slot
                    // index.
                    titulo.Rejeicoes = new BeltaroConsultarRecebimentosRespostaTituloRejeicao[QtdErrosOcorrencias];
                    int posicao = 0;
                    string codigoOcorrencia = LoteDetailSegmentoT.CodigoOcorrencia;
                    // The outer test already found a non-blank code, so an entry is always made
                    // here. The code is stored untrimmed and is described from note group
                    // Ocorrencias 00.
                    if (!codigoOcorrencia.Equals(""))
                    {
                        titulo.Rejeicoes[posicao] = new BeltaroConsultarRecebimentosRespostaTituloRejeicao();
                        titulo.Rejeicoes[posicao].Codigo = codigoOcorrencia;
                        titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "00", codigoOcorrencia, "ITAU", "hubbancario_notas.json");
                        posicao = posicao + 1;
                    }

                    // A blank two-character slot, such as an inner "  ", adds no entry.
                    for (int i = 0; i < LoteDetailSegmentoT.Erros.Length; i = i + 2)
                    {
                        // Slots are read in steps of two from position 0, so an Erros of "AB  CD"
                        // yields "AB", a skipped blank slot, and then "CD".
                        string erro = LoteDetailSegmentoT.Erros.Substring(i, 2);
                        if (!erro.Trim().Equals(""))
                        {
                            titulo.Rejeicoes[posicao] = new BeltaroConsultarRecebimentosRespostaTituloRejeicao();
                            titulo.Rejeicoes[posicao].Codigo = erro;

                            // The note group for each error slot depends on the occurrence code:
                            // 03 and 60 use Rejeicoes 01, 15 uses 04, 16 uses 03, 17 uses 02, 18
                            // uses 05 and 74 uses 09. Code 57 looks in Ocorrencias 08 instead. The
                            // final else can only be reached by 79, given the outer list, and uses
                            // Rejeicoes 10.
                            if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("03"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "01", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("15"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "04", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("16"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "03", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("17"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "02", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("18"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "05", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("57"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "08", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("60"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "01", erro, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("74"))
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "09", erro, "ITAU", "hubbancario_notas.json");
                            else
                                titulo.Rejeicoes[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Rejeicoes", "10", erro, "ITAU", "hubbancario_notas.json");                           
                            posicao = posicao + 1;
                        }
                    }
                }
                else
                {
                    // Non-rejecting branch: one entry for the occurrence code, one per
                    // two-character slot of Erros and one for a liquidation code.
                    int QtdErrosOcorrencias = 1 + LoteDetailSegmentoT.Erros.Length / 2 + (LoteDetailSegmentoT.CodigoLiquidacao.Equals("") ? 0 : 1);

                    // Example: an Erros of ten characters with one non-blank slot, plus a
                    // liquidation code, gives 1 + 5 + 1 = 7 cells. The occurrence code goes to
                    // cell 0, the error to cell 1 and the liquidation code to cell 2, leaving
                    // cells 3 to 6 null.
                    titulo.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[QtdErrosOcorrencias];
                    int posicao = 0;
                    string codigoOcorrencia = LoteDetailSegmentoT.CodigoOcorrencia;
                    if (!codigoOcorrencia.Equals(""))
                    {
                        titulo.Ocorrencias[posicao] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                        titulo.Ocorrencias[posicao].Codigo = codigoOcorrencia;
                        titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "00", codigoOcorrencia, "ITAU", "hubbancario_notas.json");
                        posicao = posicao + 1;
                    }

                    for (int i = 0; i < LoteDetailSegmentoT.Erros.Length; i = i + 2)
                    {
                        string errorOcorrencia = LoteDetailSegmentoT.Erros.Substring(i, 2);
                        if (!errorOcorrencia.Trim().Equals(""))
                        {
                            titulo.Ocorrencias[posicao] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                            titulo.Ocorrencias[posicao].Codigo = errorOcorrencia;
                            // Error slots are described by occurrence code: 02 uses Ocorrencias
                            // 08, 24 uses 07, 25 uses 06, and any other code falls back to
                            // Ocorrencias 00, the group also used for the occurrence code itself.
                            if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("02"))
                                titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "08", errorOcorrencia, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("24"))
                                titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "07", errorOcorrencia, "ITAU", "hubbancario_notas.json");
                            else if (LoteDetailSegmentoT.CodigoOcorrencia.Trim().Equals("25"))
                                titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "06", errorOcorrencia, "ITAU", "hubbancario_notas.json");
                            else
                                titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Ocorrencias", "00", errorOcorrencia, "ITAU", "hubbancario_notas.json");
                            posicao = posicao + 1;
                        }
                    }

                    // The same test as in the count above: a liquidation code read as "" adds no
                    // entry.
                    string codigoLiquidacao = LoteDetailSegmentoT.CodigoLiquidacao;
                    if (!codigoLiquidacao.Equals(""))
                    {
                        // The liquidation code is compared and stored untrimmed, so a code made
                        // only of spaces is not "" and still gets an entry, described from group
                        // Liquidacao 00. It was counted the same way when the array was sized, so
                        // the array has room for it.
                        titulo.Ocorrencias[posicao] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                        titulo.Ocorrencias[posicao].Codigo = codigoLiquidacao;
                        titulo.Ocorrencias[posicao].Descricao = Rotinas.RetornaNotasTecnicas("Liquidacao", "00", codigoLiquidacao, "ITAU", "hubbancario_notas.json");
                        posicao = posicao + 1;
                    }
                }
            }
        }
        #endregion

        public void LoteDetailSegmentoUMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, 
                                                LoteDetailSegmentoU _LoteDetailSegmentoU)
        #region ...
        {
            // The cast works as in the T method and throws for any other subtype. Only
            // ValorDesconto is read, and every other field of titulo is left as set elsewhere.
            ItauLoteDetailSegmentoU LoteDetailSegmentoU = (ItauLoteDetailSegmentoU)_LoteDetailSegmentoU;

            // A null or empty value leaves titulo.Descontos unchanged. Otherwise any existing
            // Descontos array is replaced by a new one holding exactly one discount.
            if (LoteDetailSegmentoU.ValorDesconto != null && !LoteDetailSegmentoU.ValorDesconto.Equals(""))
            {
                titulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                titulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                // Rotinas.ConvertDecimal receives the raw string and 2. ValorDescontoSpecified is
                // then set so that XmlSerializer writes the ValorDesconto element.
                titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(LoteDetailSegmentoU.ValorDesconto, 2);
                titulo.Descontos[0].ValorDescontoSpecified = true;
            }
        }
        #endregion

    }
}
