/*
 * Maps the records of a _240 payment query into a response object. BeltaroConsultarPagamentos
 * registers one instance of each record type and passes them, together with this object, envio and
 * resposta, to the shared builder. The hooks below read occurrence strings made of two-character
 * codes. Batch-header codes pile up in the ListOcorrencia field, and the trailer hook copies that
 * list into the response, so a header must be handled before its trailer for its codes to appear
 * there. Segments A, J and O split their codes into the title's own Ocorrencias array; the other
 * segment hooks add nothing.
 */
using hubbancariocomum;
using hubbancariomodelo.pagamentos._240;
using hubbancariomodelo.pagamentos.build;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.Linq;
using hubbancario_belterel.modelo.pagamentos._240;

namespace hubbancario_belterel.build._240
{
    public class BeltaroConsultarPagamentosImpl : BeltaroConsultarPagamentos240Methods
    {
        /// <summary>
        /// Holds batch-header codes in arrival order. HeaderLoteMontagem appends to it and
        /// TrailerLoteMontagem copies it, and nothing here clears it, so each copy holds the codes
        /// of every header this instance has read so far: headers "AB" and then "CD" give both
        /// codes at the second trailer.
        /// </summary>
        List<BeltaroConsultarPagamentosRespostaOcorrencia> ListOcorrencia = new List<BeltaroConsultarPagamentosRespostaOcorrencia>();

        /// <summary>
        /// Logged at the start of each query.
        /// </summary>
        const string VERSAO = "v1 - 08/10/2018";

        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                hubbancariocomum.Log.WriteLine("BeltaroConsultarPagamentos Belterel - " + VERSAO);
                // This list holds instances rather than Type objects, one per record kind, in
                // order from file header to file trailer, and it includes segment Z.
                List<object> listaClasses = new List<object>();

                listaClasses.Add(new BelterelHeaderArchive());
                listaClasses.Add(new BelterelHeaderLote());
                listaClasses.Add(new BelterelLoteDetailSegmentoA());
                listaClasses.Add(new BelterelLoteDetailSegmentoB());
                listaClasses.Add(new BelterelLoteDetailSegmentoJ());
                listaClasses.Add(new BelterelLoteDetailSegmentoJ52());
                listaClasses.Add(new BelterelLoteDetailSegmentoN());
                listaClasses.Add(new BelterelLoteDetailSegmentoNDARF());
                listaClasses.Add(new BelterelLoteDetailSegmentoNDARFSimples());
                listaClasses.Add(new BelterelLoteDetailSegmentoN_GPS());
                listaClasses.Add(new BelterelLoteDetailSegmentoO());
                listaClasses.Add(new BelterelLoteDetailSegmentoW());
                listaClasses.Add(new BelterelLoteDetailSegmentoW1());
                listaClasses.Add(new BelterelLoteDetailSegmentoZ());
                listaClasses.Add(new BelterelTrailerLote());
                listaClasses.Add(new BelterelTrailerArchive());

                // The constructed builder is discarded, so all of its effect comes from the
                // constructor call, which gets resposta by ref and can write the caller's result.
                new hubbancariobuild.BeltaroConsultarPagamentos240(this, envio, ref resposta, listaClasses);
            }
            catch (Exception e)
            {
                // The exception is logged by message only and not rethrown, so a failed query
                // returns with whatever resposta holds at that point.
                hubbancariocomum.Log.WriteLine("BeltaroConsultarPagamentos... " + e.Message);
            }
        }

        /// <summary>
        /// The first non-blank header value becomes resposta.Ocorrencia, and each two-character
        /// pair is appended to ListOcorrencia with its description. Unlike the segment hooks, this
        /// loop keeps blank pairs.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroConsultarPagamentosResposta resposta, BeltaroConsultarPagamentosRespostaTitulo titulo, HeaderLote _HeaderLote)
        {
            BelterelHeaderLote headerLote = (BelterelHeaderLote)_HeaderLote;

            if (headerLote.Ocorrencia != null && !headerLote.Ocorrencia.Trim().Equals(""))
            {
                // Later headers leave resposta.Ocorrencia as it is but still add their pairs to
                // the list.
                if (resposta.Ocorrencia == null || resposta.Ocorrencia.Trim().Equals(""))
                {
                    resposta.Ocorrencia = headerLote.Ocorrencia;
                }
                // Pairs start at offsets 0, 2, 4 and run up to the trimmed length, so "ABCD  "
                // gives "AB" and "CD" and drops the trailing blanks. The trimmed length is
                // expected to be even.
                for (int i = 0; i < headerLote.Ocorrencia.Trim().Count(); i += 2)
                {
                    string codigoOcorrencia = headerLote.Ocorrencia.Substring(i, 2);
                    BeltaroConsultarPagamentosRespostaOcorrencia novaOcorrencia = new BeltaroConsultarPagamentosRespostaOcorrencia();
                    novaOcorrencia.Codigo = codigoOcorrencia;
                    novaOcorrencia.Descricao = Rotinas.IdentificarOcorrencia(codigoOcorrencia);

                    ListOcorrencia.Add(novaOcorrencia);
                }
            }
        }

        /// <summary>
        /// Puts the raw occurrence string on the title and splits it into titulo.Ocorrencias, one
        /// entry per non-blank pair. With "AB  CD" both passes see "AB", "  " and "CD". The count
        /// is 2, so the array holds AB and then CD. A null or blank string leaves the title
        /// untouched.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
            BelterelLoteDetailSegmentoA loteDetailSegmentoA = (BelterelLoteDetailSegmentoA)_LoteDetailSegmentoA;

            if (loteDetailSegmentoA.Ocorrencia != null && !loteDetailSegmentoA.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = loteDetailSegmentoA.Ocorrencia;

                // The first pass sizes the array by counting pairs that are not blank. The second
                // pass skips blank pairs as well, so it fills exactly those slots.
                int ocorrenciasNovas = 0;
                for (int i = 0; i < loteDetailSegmentoA.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!loteDetailSegmentoA.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ocorrenciasNovas++;
                    }
                }
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[ocorrenciasNovas];

                int Ocorrencia = 0;
                for (int i = 0; i < loteDetailSegmentoA.Ocorrencia.Trim().Count(); i += 2)
                {
                    string codigoOcorrencia = loteDetailSegmentoA.Ocorrencia.Substring(i, 2);
                    if (codigoOcorrencia.Trim().Equals(""))
                    {
                        continue;
                    }

                    titulo.Ocorrencias[Ocorrencia] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[Ocorrencia].Codigo = codigoOcorrencia;
                    titulo.Ocorrencias[Ocorrencia].Descricao = Rotinas.IdentificarOcorrencia(codigoOcorrencia);
                    Ocorrencia++;
                }
            }
        }

        /// <summary>
        /// Segment B adds nothing to the title.
        /// </summary>
        public void LoteDetailSegmentoBMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
        }

        /// <summary>
        /// Uses the same two-pass split as segment A. Each of these hooks replaces
        /// titulo.Ocorrencia and the array instead of adding to them.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {
            BelterelLoteDetailSegmentoJ loteDetailSegmentoJ = (BelterelLoteDetailSegmentoJ)_LoteDetailSegmentoJ;

            if (loteDetailSegmentoJ.Ocorrencia != null && !loteDetailSegmentoJ.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = loteDetailSegmentoJ.Ocorrencia;

                int ocorrenciasNovas = 0;
                for (int i = 0; i < loteDetailSegmentoJ.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!loteDetailSegmentoJ.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ocorrenciasNovas++;
                    }
                }
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[ocorrenciasNovas];

                int Ocorrencia = 0;
                for (int i = 0; i < loteDetailSegmentoJ.Ocorrencia.Trim().Count(); i += 2)
                {
                    string codigoOcorrencia = loteDetailSegmentoJ.Ocorrencia.Substring(i, 2);
                    if (codigoOcorrencia.Trim().Equals(""))
                    {
                        continue;
                    }

                    titulo.Ocorrencias[Ocorrencia] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[Ocorrencia].Codigo = codigoOcorrencia;
                    titulo.Ocorrencias[Ocorrencia].Descricao = Rotinas.IdentificarOcorrencia(codigoOcorrencia);
                    Ocorrencia++;
                }
            }
        }

        public void LoteDetailSegmentoIMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI)
        {
        }

        /// <summary>
        /// Uses the same split as segment A, applied to segment O's occurrence string.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO)
        {
            BelterelLoteDetailSegmentoO loteDetailSegmentoO = (BelterelLoteDetailSegmentoO)_LoteDetailSegmentoO;

            if (loteDetailSegmentoO.Ocorrencia != null && !loteDetailSegmentoO.Ocorrencia.Trim().Equals(""))
            {
                titulo.Ocorrencia = loteDetailSegmentoO.Ocorrencia;

                int ocorrenciasNovas = 0;
                for (int i = 0; i < loteDetailSegmentoO.Ocorrencia.Trim().Count(); i += 2)
                {
                    if (!loteDetailSegmentoO.Ocorrencia.Substring(i, 2).Trim().Equals(""))
                    {
                        ocorrenciasNovas++;
                    }
                }
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[ocorrenciasNovas];

                int Ocorrencia = 0;
                for (int i = 0; i < loteDetailSegmentoO.Ocorrencia.Trim().Count(); i += 2)
                {
                    string codigoOcorrencia = loteDetailSegmentoO.Ocorrencia.Substring(i, 2);
                    if (codigoOcorrencia.Trim().Equals(""))
                    {
                        continue;
                    }

                    titulo.Ocorrencias[Ocorrencia] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[Ocorrencia].Codigo = codigoOcorrencia;
                    titulo.Ocorrencias[Ocorrencia].Descricao = Rotinas.IdentificarOcorrencia(codigoOcorrencia);
                    Ocorrencia++;
                }
            }
        }

        /// <summary>
        /// Segment N adds nothing to the title.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
        }

        /// <summary>
        /// Segment W adds nothing to the title.
        /// </summary>
        public void LoteDetailSegmentoWMontagem(BeltaroConsultarPagamentosRespostaTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW)
        {
        }

        /// <summary>
        /// Publishes the accumulated header codes as a new array. Codes from headers handled after
        /// this call reach only later trailers.
        /// </summary>
        public void TrailerLoteMontagem(BeltaroConsultarPagamentosResposta resposta, TrailerLote _TrailerLote)
        {
            resposta.Ocorrencias = ListOcorrencia.ToArray();
        }
    }
}
