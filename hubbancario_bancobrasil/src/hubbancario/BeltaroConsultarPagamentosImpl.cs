/*
 * Builds the reply to a payments query from a bank return file. The class is handed to
 * BeltaroConsultarPagamentos240 as its BeltaroConsultarPagamentos240Methods implementation,
 * together with one instance of each bank-specific record type. Its Montagem methods copy
 * occurrence codes from the records onto the reply. Each segment method splits an occurrence
 * string into two-character codes, pairs each code with a description from
 * Rotinas.IdentificarOcorrencia, and stores them on the titulo. HeaderLoteMontagem instead gathers
 * codes into the ListOcorrencia field, which TrailerLoteMontagem copies to resposta.Ocorrencias.
 * Header codes reach the reply only if HeaderLoteMontagem runs before TrailerLoteMontagem on the
 * same instance.
 */
using hubbancariobuild;
using hubbancariocomum;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.Linq;
using modelo = hubbancariomodelo;
using bb = hubbancario_bancobrasil.modelo.pagamentos._240;

namespace hubbancario {
    public class BeltaroConsultarPagamentosImpl : modelo.pagamentos.build.BeltaroConsultarPagamentos240Methods {
        const string VERSAO = "v1 - 02/07/2019";

        /// <summary>
        /// Entry point for one query: it fills a list of record prototypes and lets the
        /// BeltaroConsultarPagamentos240 constructor do the work, writing into resposta through the
        /// ref parameter. An exception from any step is caught and only its message is logged, so
        /// this method reports no error through resposta.
        /// </summary>
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta) {
            try {
                Log.WriteLine("BeltaroConsultarPagamentos Santander - v1 - 02/07/2019");

                List<object> list = new List<object>();
                list.Add(new bb.BBHeaderArchive());
                list.Add(new bb.BBHeaderLote());
                list.Add(new bb.BBLoteDetailSegmentoA());
                list.Add(new bb.BBLoteDetailSegmentoB());
                list.Add(new bb.BBLoteDetailSegmentoJ());
                list.Add(new bb.BBLoteDetailSegmentoJ52());
                list.Add(new bb.BBLoteDetailSegmentoN());
                list.Add(new bb.BBLoteDetailSegmentoN_DARF());
                list.Add(new bb.BBLoteDetailSegmentoN_DARF_Simples());
                list.Add(new bb.BBLoteDetailSegmentoN_DPVAT());
                list.Add(new bb.BBLoteDetailSegmentoN_GARE_SP());
                list.Add(new bb.BBLoteDetailSegmentoN_GPS());
                list.Add(new bb.BBLoteDetailSegmentoN_IPVA());
                list.Add(new bb.BBLoteDetailSegmentoN_Licenciamento());
                list.Add(new bb.BBLoteDetailSegmentoO());
                list.Add(new bb.BBLoteDetailSegmentoW());
                list.Add(new bb.BBLoteDetailSegmentoW1());
                list.Add(new bb.BBLoteDetailSegmentoZ());
                list.Add(new bb.BBTrailerLote());
                list.Add(new bb.BBTrailerArchive());

                // The object is created only for its constructor's effect and is not kept. This
                // instance is passed so that its Montagem methods handle the records.
                new BeltaroConsultarPagamentos240(this, envio, ref resposta, list);

            } catch (Exception e) {

                Log.WriteLine(("BeltaroConsultarPagamentos... " + e.Message));

            }
        }

        /// <summary>
        /// Collects lot-header occurrences across every HeaderLoteMontagem call on this instance
        /// and is never cleared. A reused instance would therefore carry codes from earlier lots
        /// into later replies.
        /// </summary>
        private List<BeltaroConsultarPagamentosRespostaOcorrencia> ListOcorrencia = new List<BeltaroConsultarPagamentosRespostaOcorrencia>();

        /// <summary>
        /// The cast requires the bank-specific header type, so any other HeaderLote subtype throws
        /// InvalidCastException. Only the first non-blank occurrence string is stored in
        /// resposta.Ocorrencia, and later headers do not overwrite it.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroConsultarPagamentosResposta resposta, BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.HeaderLote _HeaderLote) {
            bb.BBHeaderLote HeaderLote = (bb.BBHeaderLote)_HeaderLote;

            if ((HeaderLote.Ocorrencias != null) && (!HeaderLote.Ocorrencias.Trim().Equals(""))) {

                if (resposta.Ocorrencia == null || resposta.Ocorrencia.Trim().Equals("")) {
                    resposta.Ocorrencia = HeaderLote.Ocorrencias;
                }

                // Steps through the string two characters at a time: "0001" yields "00" and "01".
                // Unlike the segment methods, blank pairs are not skipped here, so they are added
                // too.
                for (int i = 0; i < HeaderLote.Ocorrencias.Trim().Count(); i = i + 2) {

                    string ss = HeaderLote.Ocorrencias.Substring(i, 2);

                    BeltaroConsultarPagamentosRespostaOcorrencia obj_ocor = new BeltaroConsultarPagamentosRespostaOcorrencia();
                    obj_ocor.Codigo = ss;
                    obj_ocor.Descricao = Rotinas.IdentificarOcorrencia(ss);
                            
                    ListOcorrencia.Add(obj_ocor);

                }

            }
        }

        /// <summary>
        /// Leaves titulo untouched when the occurrence string is null or blank. Otherwise it stores
        /// the raw string, then counts the non-blank pairs so the array can be sized exactly.
        /// Example: "01  03" trims to length 6 and gives the pairs "01", "  " and "03", so the
        /// count is 2 and the array holds 01 and 03.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoA _LoteDetailSegmentoA) {
            bb.BBLoteDetailSegmentoA LoteDetailSegmentoA = (bb.BBLoteDetailSegmentoA)_LoteDetailSegmentoA;

            if ((LoteDetailSegmentoA.Ocorrencias != null) && (!LoteDetailSegmentoA.Ocorrencias.Trim().Equals(""))) {
                titulo.Ocorrencia = LoteDetailSegmentoA.Ocorrencias;

                int qtd_ocorrencia = 0;
                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i = i + 2) {
                    if (!LoteDetailSegmentoA.Ocorrencias.Substring(i, 2).Trim().Equals("")) {
                        qtd_ocorrencia += 1;
                    }
                }

                // A new array replaces any Ocorrencias the titulo already had. Whichever segment
                // method runs last for a titulo decides its codes.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[qtd_ocorrencia];

                int x = 0;
                // Second pass writes only the non-blank pairs counted above.
                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i = i + 2) {
                    string ss = LoteDetailSegmentoA.Ocorrencias.Substring(i, 2);
                    if (ss.Trim().Equals("")) continue;

                    titulo.Ocorrencias[x] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[x].Codigo = ss;
                    titulo.Ocorrencias[x].Descricao = Rotinas.IdentificarOcorrencia(ss);

                    x = x + 1;
                }

            }
        }

        /// <summary>
        /// Nothing from segment B is copied to titulo.
        /// </summary>
        public void LoteDetailSegmentoBMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoB _LoteDetailSegmentoB) {
        }

        /// <summary>
        /// Applies the same count-then-fill pass as segment A to segment J's occurrence string.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoJ _LoteDetailSegmentoJ) {
            bb.BBLoteDetailSegmentoJ LoteDetailSegmentoJ = (bb.BBLoteDetailSegmentoJ)_LoteDetailSegmentoJ;

            if ((LoteDetailSegmentoJ.Ocorrencias != null) && (!LoteDetailSegmentoJ.Ocorrencias.Trim().Equals(""))) {
                titulo.Ocorrencia = LoteDetailSegmentoJ.Ocorrencias;

                int qtd_ocorrencia = 0;
                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencias.Trim().Count(); i = i + 2) {
                    if (!LoteDetailSegmentoJ.Ocorrencias.Substring(i, 2).Trim().Equals("")) {
                        qtd_ocorrencia += 1;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[qtd_ocorrencia];

                int x = 0;
                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencias.Trim().Count(); i = i + 2) {
                    string ss = LoteDetailSegmentoJ.Ocorrencias.Substring(i, 2);
                    if (ss.Trim().Equals("")) continue;

                    titulo.Ocorrencias[x] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[x].Codigo = ss;
                    titulo.Ocorrencias[x].Descricao = Rotinas.IdentificarOcorrencia(ss);

                    x = x + 1;
                }

            }
        }

        public void LoteDetailSegmentoIMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoI _LoteDetailSegmentoI) {

        }

        /// <summary>
        /// Applies the same two-pass split as segment A to segment O's occurrences.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoO _LoteDetailSegmentoO) {
            bb.BBLoteDetailSegmentoO LoteDetailSegmentoO = (bb.BBLoteDetailSegmentoO)_LoteDetailSegmentoO;

            if ((LoteDetailSegmentoO.Ocorrencias != null) && (!LoteDetailSegmentoO.Ocorrencias.Trim().Equals(""))) {
                titulo.Ocorrencia = LoteDetailSegmentoO.Ocorrencias;

                int qtd_ocorrencia = 0;
                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencias.Trim().Count(); i = i + 2) {
                    if (!LoteDetailSegmentoO.Ocorrencias.Substring(i, 2).Trim().Equals("")) {
                        qtd_ocorrencia += 1;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[qtd_ocorrencia];

                int x = 0;
                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencias.Trim().Count(); i = i + 2) {
                    string ss = LoteDetailSegmentoO.Ocorrencias.Substring(i, 2);
                    if (ss.Trim().Equals("")) continue;

                    titulo.Ocorrencias[x] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[x].Codigo = ss;
                    titulo.Ocorrencias[x].Descricao = Rotinas.IdentificarOcorrencia(ss);

                    x = x + 1;
                }

            }
        }

        /// <summary>
        /// Casts to the base BBLoteDetailSegmentoN and reads only its occurrence string, using the
        /// same two-pass split as segment A.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoN _LoteDetailSegmentoN) {
            bb.BBLoteDetailSegmentoN LoteDetailSegmentoN = (bb.BBLoteDetailSegmentoN)_LoteDetailSegmentoN;

            if ((LoteDetailSegmentoN.Ocorrencias != null) && (!LoteDetailSegmentoN.Ocorrencias.Trim().Equals(""))) {
                titulo.Ocorrencia = LoteDetailSegmentoN.Ocorrencias;

                int qtd_ocorrencia = 0;
                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencias.Trim().Count(); i = i + 2) {
                    if (!LoteDetailSegmentoN.Ocorrencias.Substring(i, 2).Trim().Equals("")) {
                        qtd_ocorrencia += 1;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[qtd_ocorrencia];

                int x = 0;
                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencias.Trim().Count(); i = i + 2) {
                    string ss = LoteDetailSegmentoN.Ocorrencias.Substring(i, 2);
                    if (ss.Trim().Equals("")) continue;

                    titulo.Ocorrencias[x] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[x].Codigo = ss;
                    titulo.Ocorrencias[x].Descricao = Rotinas.IdentificarOcorrencia(ss);

                    x = x + 1;
                }

            }
        }

        /// <summary>
        /// Segment W keeps its codes in a field named Ocorrencia, not Ocorrencias, but the split
        /// into titulo.Ocorrencias follows the same pattern.
        /// </summary>
        public void LoteDetailSegmentoWMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, modelo.pagamentos._240.LoteDetailSegmentoW _LoteDetailSegmentoW) {
            bb.BBLoteDetailSegmentoW LoteDetailSegmentoW = (bb.BBLoteDetailSegmentoW)_LoteDetailSegmentoW;

            if ((LoteDetailSegmentoW.Ocorrencia != null) && (!LoteDetailSegmentoW.Ocorrencia.Trim().Equals(""))) {
                titulo.Ocorrencia = LoteDetailSegmentoW.Ocorrencia;
                int qtd_ocorrencia = 0;
                for (int i = 0; i < LoteDetailSegmentoW.Ocorrencia.Trim().Count(); i = i + 2) {
                    if (!LoteDetailSegmentoW.Ocorrencia.Substring(i, 2).Trim().Equals("")) {
                        qtd_ocorrencia += 1;
                    }
                }
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[qtd_ocorrencia];
                int x = 0;
                for (int i = 0; i < LoteDetailSegmentoW.Ocorrencia.Trim().Count(); i = i + 2) {
                    string ss = LoteDetailSegmentoW.Ocorrencia.Substring(i, 2);
                    if (ss.Trim().Equals("")) continue;
                    titulo.Ocorrencias[x] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[x].Codigo = ss;
                    titulo.Ocorrencias[x].Descricao = Rotinas.IdentificarOcorrencia(ss);
                    x = x + 1;
                }
            }
        }

        /// <summary>
        /// Ignores the trailer's own fields and only publishes the lot-header codes gathered so
        /// far. With no header codes, the result is an empty array rather than null.
        /// </summary>
        public void TrailerLoteMontagem(BeltaroConsultarPagamentosResposta resposta, modelo.pagamentos._240.TrailerLote _TrailerLote) {
            resposta.Ocorrencias = ListOcorrencia.ToArray();
        }

    }
}
