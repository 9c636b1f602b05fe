/*
 * Reads a returned payment file in the 240-position layout and copies the bank's status codes into
 * the response objects. BeltaroConsultarPagamentos builds one prototype record per layout and
 * passes them, together with itself as the Methods implementation, to
 * BeltaroConsultarPagamentos240. The Montagem methods receive parsed records. Batch-header codes
 * pile up in the instance field ListOcorrencia and reach the response only when
 * TrailerLoteMontagem copies them, so a header must be handled before its trailer for its codes to
 * appear. Detail segments A, J, I, O, N and W write their codes straight onto their payment
 * (titulo), and segment B adds nothing.
 */
using hubbancariomodelo.pagamentos;
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using hubbancario_santander.modelo.pagamentos._240;
using System;
using System.Collections.Generic;
using hubbancariomodelo.pagamentos.build;
using System.Linq;
using hubbancariocomum;
using hubbancariobuild;
using hubbancariocomum;

namespace hubbancario_santander.build._240
{
    public class BeltaroConsultarPagamentosImpl : BeltaroConsultarPagamentos240Methods
    {
        /// <summary>
        /// Filled by every HeaderLoteMontagem call on this instance and never cleared in this
        /// class, so it grows with each batch header handled. TrailerLoteMontagem copies it out.
        /// </summary>
        private List<BeltaroConsultarPagamentosRespostaOcorrencia> ListOcorrencia = new List<BeltaroConsultarPagamentosRespostaOcorrencia>();

        
        /// <summary>
        /// Used only in the log line written at the start of each query.
        /// </summary>
        private const string VERSAO = "v1 - 21/08/2019";

        /// <summary>
        /// Errors are logged with their message only and are not rethrown. The caller gets no
        /// exception, and resposta stays as it was when the failure happened.
        /// </summary>
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroConsultarPagamentos Santander - " + VERSAO);


                // One instance of each record layout, header to trailer, for
                // BeltaroConsultarPagamentos240 to match incoming lines against. Here the batch
                // trailer comes before the file trailer, which is the reverse of the order used
                // for sending.
                List<Object> layout = new List<object>();

                layout.Add(new SantanderHeaderArchive());
                layout.Add(new SantanderHeaderLote());
                layout.Add(new SantanderLoteDetailSegmentoA());
                layout.Add(new SantanderLoteDetailSegmentoB());
                layout.Add(new SantanderLoteDetailSegmentoJ());
                layout.Add(new SantanderLoteDetailSegmentoJ52());
                layout.Add(new SantanderLoteDetailSegmentoI());
                layout.Add(new SantanderLoteDetailSegmentoN());
                layout.Add(new SantanderLoteDetailSegmentoN_DARF());
                layout.Add(new SantanderLoteDetailSegmentoN_DARF_Simples());
                layout.Add(new SantanderLoteDetailSegmentoN_DPVAT());
                layout.Add(new SantanderLoteDetailSegmentoN_GARE_SP());
                layout.Add(new SantanderLoteDetailSegmentoN_GPS());
                layout.Add(new SantanderLoteDetailSegmentoN_IPVA());
                layout.Add(new SantanderLoteDetailSegmentoN_LICENCIAMENTO());
                layout.Add(new SantanderLoteDetailSegmentoO());
                layout.Add(new SantanderLoteDetailSegmentoW());
                layout.Add(new SantanderLoteDetailSegmentoW1());
                layout.Add(new SantanderLoteDetailSegmentoZ());
                layout.Add(new SantanderTrailerLote());
                layout.Add(new SantanderTrailerArchive());
                
                // The object is created for its constructor's work. resposta goes by ref, so that
                // constructor can set the caller's string.
                new BeltaroConsultarPagamentos240(this, envio, ref resposta, layout);
            }
            catch (Exception e)
            {
                Log.WriteLine("BeltaroConsultarPagamentos... " + e.Message);
            }
        }

        /// <summary>
        /// Splits the batch header's code field into two-character codes. Each code, with its
        /// description from Rotinas.IdentificarOcorrencia, is added to ListOcorrencia. Unlike the
        /// detail methods, blank pairs are not skipped here. Example: '0102' adds entries '01' and
        /// '02'. A null or all-blank field adds nothing.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroConsultarPagamentosResposta resposta, BeltaroConsultarPagamentosRespostaTitulo titulo, HeaderLote _HeaderLote)
        {
            SantanderHeaderLote HeaderLote = (SantanderHeaderLote)_HeaderLote;

            if (HeaderLote.Ocorrencias != null && !HeaderLote.Ocorrencias.Trim().Equals(""))
            {
                // Only the first non-empty header string is kept as resposta.Ocorrencia. Later
                // headers still add their codes to the list but do not overwrite this field.
                if (resposta.Ocorrencia == null || resposta.Ocorrencia.Trim().Equals(""))
                {
                    resposta.Ocorrencia = HeaderLote.Ocorrencias;
                }
                // The bound is the trimmed length, stepped by 2, so trailing spaces after the last
                // code are not read as extra pairs.
                for (int i = 0; i < HeaderLote.Ocorrencias.Trim().Count(); i += 2)
                {
                    string ocorrencia = HeaderLote.Ocorrencias.Substring(i, 2);
                    BeltaroConsultarPagamentosRespostaOcorrencia ocor = new BeltaroConsultarPagamentosRespostaOcorrencia();

                    ocor.Codigo = ocorrencia;
                    ocor.Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    ListOcorrencia.Add(ocor);

                }
            }
        }

        /// <summary>
        /// Keeps the raw code string on titulo.Ocorrencia and rebuilds titulo.Ocorrencias as an
        /// array of the non-blank two-character codes. The first pass counts them so the array is
        /// sized exactly, and the second fills it. Example: '01  03    ' trims to length 6, so the
        /// pairs at 0, 2 and 4 are '01', '  ' and '03', giving an array of 2 entries, '01' and
        /// '03'. A null or all-blank field leaves titulo untouched.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
            SantanderLoteDetailSegmentoA LoteDetailSegmentoA = (SantanderLoteDetailSegmentoA)_LoteDetailSegmentoA;

            if (LoteDetailSegmentoA.Ocorrencias != null && !LoteDetailSegmentoA.Ocorrencias.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoA.Ocorrencias;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoA.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                // Any array set earlier on this titulo is replaced, not merged with.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                // Second pass skips the blank pairs as well, so it fills exactly the counted slots.
                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoA.Ocorrencias.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;
                    
                    
                }
            }
        }

        /// <summary>
        /// Segment B feeds no codes into the response, so this hook leaves titulo unchanged.
        /// </summary>
        public void LoteDetailSegmentoBMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
        }

        /// <summary>
        /// Uses the same two-pass split as segment A, reading the segment's Ocorrencia field. If
        /// one titulo receives more than one coded segment, the one handled later overwrites both
        /// titulo.Ocorrencia and titulo.Ocorrencias.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {
            SantanderLoteDetailSegmentoJ LoteDetailSegmentoJ = (SantanderLoteDetailSegmentoJ)_LoteDetailSegmentoJ;

            if (LoteDetailSegmentoJ.Ocorrencia != null && !LoteDetailSegmentoJ.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoJ.Ocorrencia;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoJ.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencia.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoJ.Ocorrencia.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;


                }
            }
        }

        /// <summary>
        /// Same two-pass split as segment A, reading segment I's Ocorrencias field. Null or
        /// all-blank leaves titulo as it was.
        /// </summary>
        public void LoteDetailSegmentoIMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI)
        {
            SantanderLoteDetailSegmentoI LoteDetailSegmentoI = (SantanderLoteDetailSegmentoI)_LoteDetailSegmentoI;

            if (LoteDetailSegmentoI.Ocorrencias != null && !LoteDetailSegmentoI.Ocorrencias.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoI.Ocorrencias;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoI.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoI.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                for (int i = 0; i < LoteDetailSegmentoI.Ocorrencias.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoI.Ocorrencias.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;


                }
            }
        }

        /// <summary>
        /// Same two-pass split as segment A, reading segment O's Ocorrencia field. A code string of
        /// only spaces changes nothing.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO)
        {
            SantanderLoteDetailSegmentoO LoteDetailSegmentoO = (SantanderLoteDetailSegmentoO)_LoteDetailSegmentoO;

            if (LoteDetailSegmentoO.Ocorrencia != null && !LoteDetailSegmentoO.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoO.Ocorrencia;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoO.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencia.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoO.Ocorrencia.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;


                }
            }
        }

        /// <summary>
        /// Same two-pass split as segment A, reading the Ocorrencia field of the N record itself.
        /// The tax-specific N layouts in the list are not read here.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
            SantanderLoteDetailSegmentoN LoteDetailSegmentoN = (SantanderLoteDetailSegmentoN)_LoteDetailSegmentoN;

            if (LoteDetailSegmentoN.Ocorrencia != null && !LoteDetailSegmentoN.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoN.Ocorrencia;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoN.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencia.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoN.Ocorrencia.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;


                }
            }
        }

        /// <summary>
        /// Same two-pass split as segment A, reading segment W's Ocorrencia field. The codes
        /// replace whatever an earlier segment wrote on titulo.
        /// </summary>
        public void LoteDetailSegmentoWMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW)
        {
            SantanderLoteDetailSegmentoW LoteDetailSegmentoW = (SantanderLoteDetailSegmentoW)_LoteDetailSegmentoW;

            if (LoteDetailSegmentoW.Ocorrencia != null && !LoteDetailSegmentoW.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoW.Ocorrencia;

                int quantidadeOCorrencias = 0;

                for (int i = 0; i < LoteDetailSegmentoW.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoW.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ++quantidadeOCorrencias;
                    }
                }

                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[quantidadeOCorrencias];

                int contador = 0;

                for (int i = 0; i < LoteDetailSegmentoW.Ocorrencia.Trim().Count(); i += 2)
                {
                    string ocorrencia = LoteDetailSegmentoW.Ocorrencia.Substring(i, 2);
                    if (ocorrencia.Trim().Equals("")) continue;

                    titulo.Ocorrencias[contador] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();

                    titulo.Ocorrencias[contador].Codigo = ocorrencia;
                    titulo.Ocorrencias[contador].Descricao = Rotinas.IdentificarOcorrencia(ocorrencia);
                    contador++;
                }
            }
        }

        /// <summary>
        /// Copies the header codes gathered so far into resposta.Ocorrencias. Because
        /// ListOcorrencia is not cleared, later trailers also carry earlier batches' codes.
        /// Example: header '01', trailer, header '02', trailer gives ['01'] and then ['01', '02'].
        /// </summary>
        public void TrailerLoteMontagem(BeltaroConsultarPagamentosResposta resposta, TrailerLote _TrailerLote)
        {
            resposta.Ocorrencias = ListOcorrencia.ToArray();
        }




    }
}
