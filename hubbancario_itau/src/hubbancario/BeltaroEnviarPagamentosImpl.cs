/*
 * Builds an Itau CNAB 240 payment file by handing the shared BeltaroEnviarPagamentos240 builder a
 * list of Itau record types together with this object, whose hook methods supply the bank-specific
 * parts. The Montagem hooks cast the base record they receive to its Itau subtype and copy or
 * derive titulo fields into it, so each record must be an instance of the matching type registered
 * in the list, or the cast throws InvalidCastException. The Validar hooks return whether a segment
 * should be created for a titulo, and some of them also write fields as a side effect. The two
 * C-segment helpers share a list kept on the A segment: LoteDetailSegmentoCMontagem fills it and
 * LoteDetailSegmentoCRegistro writes it out while advancing the record counters the caller passes
 * by ref.
 */
using System;
using System.Collections.Generic;
using hubbancariomodelo.pagamentos.build;
using hubbancariotipos;
using hubbancariomodelo.pagamentos._240;
using hubbancariobuild;
using hubbancariocomum;
using hubbancario_itau.modelo.pagamentos._240;
using System.Text;
using hubbancariomodelo.pagamentos;
using hubbancarioframework;

namespace hubbancario
{
    /// <summary>
    /// Supplies the bank-specific hooks of BeltaroEnviarPagamentos240Methods; an instance is handed
    /// to the shared 240 builder as this in BeltaroEnviarPagamentos.
    /// </summary>
    public class BeltaroEnviarPagamentosImpl : BeltaroEnviarPagamentos240Methods
    {
        /// <summary>
        /// Entry point for one send request; the answer reaches the caller only through the ref
        /// resposta that is handed on to the builder.
        /// </summary>
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroEnviarPagamentos Itau");

                // Holds Type objects, not instances, covering archive header, batch header, the
                // detail segments and their N tax variants, batch trailer and archive trailer; a
                // record type missing from this list is never offered to the builder.
                List<object> _ModelosDeClassesDoBanco = new List<object>();
                _ModelosDeClassesDoBanco.Add(typeof(ItauHeaderArchive));
                _ModelosDeClassesDoBanco.Add(typeof(ItauHeaderLote));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoA));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoB));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoC));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoJ));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoJ52));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_DARF));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_DARF_Simples));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_DARJ));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_GARE_SP_ICMS));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_GPS));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_IPVA));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoN_DPVAT));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoO));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoW));
                _ModelosDeClassesDoBanco.Add(typeof(ItauLoteDetailSegmentoZ));
                _ModelosDeClassesDoBanco.Add(typeof(ItauTrailerLote));
                _ModelosDeClassesDoBanco.Add(typeof(ItauTrailerArchive));

                // All the work happens inside the constructor; resolving resposta by ref lets it
                // set the caller's answer, and the instance is not used afterwards.
                BeltaroEnviarPagamentos240 _BeltaroEnviarPagamentos240 = new BeltaroEnviarPagamentos240(this, envio, ref resposta, _ModelosDeClassesDoBanco);
            }
            catch (Exception exc1)
            {
                // Exceptions are logged and rethrown, so the caller learns that the build failed.
                Log.WriteLine("BeltaroEnviarPagamentos... " + exc1.Message);
                // A bare throw keeps the original stack trace, which throw exc1 would reset.
                throw;
            }
        }

        /// <summary>
        /// A missing (null) or whitespace-only titulo field counts as empty: the three coded fields
        /// then default to "0" and the text fields to "". A non-empty value is copied untrimmed.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, HeaderLote _HeaderLote)
        {
            // The batch header must have been built as an ItauHeaderLote, or this cast throws.
            ItauHeaderLote _ItauHeaderLote = (ItauHeaderLote)_HeaderLote;

            // Example: TipoServico "20" is copied as "20", while null or "   " both give "0".
            if (!(titulo.TipoServico ?? "").Trim().Equals(""))
                _ItauHeaderLote.TipoDePagamento = titulo.TipoServico;
            else
                _ItauHeaderLote.TipoDePagamento = "0";


            if (!(titulo.FormaLancamento ?? "").Trim().Equals(""))
                _ItauHeaderLote.FormaDePagamento = titulo.FormaLancamento;
            else
                _ItauHeaderLote.FormaDePagamento = "0";

            if (!(titulo.IdentificacaoLancto ?? "").Trim().Equals(""))
                _ItauHeaderLote.IndentificacaoDoLancamento = titulo.IdentificacaoLancto;
            else
                _ItauHeaderLote.IndentificacaoDoLancamento = "0";



            if (!(titulo.FinalidadeLote ?? "").Trim().Equals(""))
            {
                _ItauHeaderLote.FinalidadeDoLote = titulo.FinalidadeLote;
            }
            else
            {
                _ItauHeaderLote.FinalidadeDoLote = "";
            }

            if (!(titulo.ComplementoHistorico ?? "").Trim().Equals(""))
                _ItauHeaderLote.HistoricoCC = titulo.ComplementoHistorico;
            else
                _ItauHeaderLote.HistoricoCC = "";

            if (!(titulo.Ocorrencia ?? "").Trim().Equals(""))
                _ItauHeaderLote.Ocorrencias = titulo.Ocorrencia;
            else
                _ItauHeaderLote.Ocorrencias = "";
        }



        public void TrailerLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote)
        {
        }

        public void LoteDetailSegmentoAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
        }

        /// <summary>
        /// Segment B is skipped when a barcode is present, except that FormaLancamento "30" or "31"
        /// forces it back on. Examples: barcode null gives true; barcode set with "01" gives false;
        /// barcode set with "31" gives true. An empty but non-null CodigoBarras still counts as
        /// present.
        /// </summary>
        public bool LoteDetailSegmentoBValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
            bool criar = true;

            if (titulo.CodigoBarras != null)
                criar = false;
            if (titulo.FormaLancamento == "30" || titulo.FormaLancamento == "31")
                criar = true;

            return criar;
        }

        public bool LoteDetailSegmentoCValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoC _LoteDetailSegmentoC)
        {
            ItauLoteDetailSegmentoC _ItauLoteDetailSegmentoC = (ItauLoteDetailSegmentoC)_LoteDetailSegmentoC;

            bool criarSegmentoC = false;
            // Only a null array suppresses the C segment; a non-null empty array still returns
            // true, yet LoteDetailSegmentoCMontagem then builds no C records from it.
            if (titulo.DemonstrativosPagamentos != null)            
                criarSegmentoC = true;


            return criarSegmentoC;
        }


        /// <summary>
        /// Both totals take the sum only when both parts are positive; otherwise they take the
        /// positive part, or fall back to the other value even if it is zero.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {            
            ItauLoteDetailSegmentoJ _ItauLoteDetailSegmentoJ = (ItauLoteDetailSegmentoJ)_LoteDetailSegmentoJ;
          
            // Examples: desconto 10 and abatimento 5 give 15; desconto 0 and abatimento 5 give 5;
            // desconto 10 and abatimento 0 give 10.
            if (titulo.ValorDesconto > 0 && titulo.ValorAbatimento>0)
            {
                _ItauLoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorDesconto + titulo.ValorAbatimento, 2, 15);
            }
            else if (titulo.ValorAbatimento > 0)
            {
                _ItauLoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorAbatimento, 2, 15);
            }
            else
            {
                _ItauLoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorDesconto, 2, 15);
            }

            // Same rule for additions: multa 2 and mora 1 give 3; multa 2 alone gives 2; otherwise
            // mora is used as is.
            if(titulo.ValorMulta > 0 && titulo.ValorMora > 0)
            {
                _ItauLoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMulta + titulo.ValorMora, 2, 15);
            }
            else if (titulo.ValorMulta > 0)
            {
                _ItauLoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMulta, 2, 15);
            }
            else
            {
                _ItauLoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMora, 2, 15);
            }

        }

        /// <summary>
        /// Returns true for every titulo that reaches this hook, so a J52 segment is always
        /// requested.
        /// </summary>
        public bool LoteDetailSegmentoJ52Validar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ52 _LoteDetailSegmentoJ52)
        {          
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// This hook mutates the titulo: a null NotasFiscais becomes a one-entry array and a null
        /// NumeroNF becomes "0", and code that reads the titulo later sees these values.
        /// </summary>
        public void LoteDetailSegmentoOMontagem
            (
            BeltaroEnviarPagamentosEnvio envio,
            BeltaroEnviarPagamentosEnvioTitulo titulo,
            LoteDetailSegmentoO _LoteDetailSegmentoO
            )
        {
            ItauLoteDetailSegmentoO _ItauLoteDetailSegmentoO = (ItauLoteDetailSegmentoO)_LoteDetailSegmentoO;


            if (titulo.NotasFiscais == null)
            {
                titulo.NotasFiscais = new BeltaroEnviarPagamentosEnvioTituloNotaFiscal[1];
                titulo.NotasFiscais[0] = new BeltaroEnviarPagamentosEnvioTituloNotaFiscal();
            }

            if (titulo.NotasFiscais[0].NumeroNF == null)
                titulo.NotasFiscais[0].NumeroNF = "0";

            // Only the first nota fiscal is used; any further entries are ignored here.
            _ItauLoteDetailSegmentoO.NotaFiscal = titulo.NotasFiscais[0].NumeroNF;
                       

        }

        /// <summary>
        /// Dispatch uses the exact runtime type via GetType().Equals, so a subclass of DPVAT or
        /// IPVA matches neither branch; other tax types are left untouched, and DadosTributo must
        /// be non-null for GetType to work.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
            if ((_LoteDetailSegmentoN.DadosTributo).GetType().Equals(typeof(ItauLoteDetailSegmentoN_DPVAT)))
            {
                ItauLoteDetailSegmentoN_DPVAT _ItauLoteDetailSegmentoN_DPVAT = (ItauLoteDetailSegmentoN_DPVAT)_LoteDetailSegmentoN.DadosTributo;

                // DPVAT: FormaLancamento "27" sets Tributo "08", null sets "0", and any other
                // non-null value leaves Tributo as it was.
                if (titulo.FormaLancamento != null)
                {
                    if (titulo.FormaLancamento == "27")
                        _ItauLoteDetailSegmentoN_DPVAT.Tributo = "08";
                }
                else
                    _ItauLoteDetailSegmentoN_DPVAT.Tributo = "0";
            }
            else if ((_LoteDetailSegmentoN.DadosTributo).GetType().Equals(typeof(ItauLoteDetailSegmentoN_IPVA)))
            {
                ItauLoteDetailSegmentoN_IPVA _ItauLoteDetailSegmentoN_IPVA = (ItauLoteDetailSegmentoN_IPVA)_LoteDetailSegmentoN.DadosTributo;



                // IPVA follows the same pattern: "25" sets Tributo "07", null sets "0", and other
                // values leave it unchanged.
                if (titulo.FormaLancamento != null)
                {
                    if (titulo.FormaLancamento == "25")
                        _ItauLoteDetailSegmentoN_IPVA.Tributo = "07";
                }
                else
                    _ItauLoteDetailSegmentoN_IPVA.Tributo = "0";

            }
        }

        /// <summary>
        /// Segment W is skipped when a barcode is present.
        /// </summary>
        public bool LoteDetailSegmentoWValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW)
        {
            bool ret = true;

            ret = true;

            if (titulo.CodigoBarras != null)
                ret = false;
            
            ItauLoteDetailSegmentoW _ItauLoteDetailSegmentoW = (ItauLoteDetailSegmentoW)_LoteDetailSegmentoW;

            // Informacao2 is filled from TextoMensagem even when the method returns false, so the
            // segment object is changed either way.
            if(envio.TextoMensagem!=null)
                _ItauLoteDetailSegmentoW.Informacao2 = envio.TextoMensagem ;




            return ret;
        }

        /// <summary>
        /// Returns true for every titulo that reaches this hook, so a Z segment is always
        /// requested.
        /// </summary>
        public bool LoteDetailSegmentoZValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoZ _LoteDetailSegmentoZ)
        {
            bool ret = true;

            return ret;
        }


        public void LoteDetailSegmentoIMontagem(BeltaroEnviarPagamentosEnvio envio
            , BeltaroEnviarPagamentosEnvioTitulo titulo
            , LoteDetailSegmentoI _LoteDetailSegmentoI)
        {
        }

        /// <summary>
        /// Replaces any earlier C list on this A segment and builds one C per demonstrativo, each
        /// tagged with codigolote; without DemonstrativosPagamentos the list stays empty.
        /// </summary>
        public void LoteDetailSegmentoCMontagem(BeltaroEnviarPagamentosEnvioTitulo titulo, 
            string codigolote,
            ItauLoteDetailSegmentoA _ItauLoteDetailSegmentoA)
        {
            // Replacing the list on every call means a repeated call does not pile up C records
            // from an earlier run.
            _ItauLoteDetailSegmentoA._listloteDetailSegmentoC = new List<LoteDetailSegmentoC>();
            if (titulo.DemonstrativosPagamentos == null)
                return;

            foreach (var demonstrativosPagamentos in titulo.DemonstrativosPagamentos)
            {
                ItauLoteDetailSegmentoC _LoteDetailSegmentoC = new ItauLoteDetailSegmentoC();
                // Each demonstrativo is mapped into a fresh ItauLoteDetailSegmentoC by
                // TransferMapValue, and that mapped object replaces the one created just above.
                _LoteDetailSegmentoC = (ItauLoteDetailSegmentoC)TransferMapValue.TransferValueObject<LoteDetailSegmentoC>(demonstrativosPagamentos, typeof(ItauLoteDetailSegmentoC));
                // Set after mapping so that the batch code always overrides whatever the mapping
                // produced.
                _LoteDetailSegmentoC.CodigoDoLote = codigolote;
                _ItauLoteDetailSegmentoA._listloteDetailSegmentoC.Add(_LoteDetailSegmentoC);


            }

        }

        /// <summary>
        /// Writes one line per stored C segment. Example: NumeroDoRegistro 3 with two C records
        /// numbers them 4 and 5, leaves the counter at 5, and adds 2 to both totals.
        /// </summary>
        public void LoteDetailSegmentoCRegistro(ItauLoteDetailSegmentoA _ItauLoteDetailSegmentoA,
             ref int NumeroDoRegistro,
             ref StringBuilder arqRet,
             ref int QtdeTotaisRegistrosNoLote,
             ref int QtdeTotaisRegistros)
        {
            // Needs a non-null list, normally set by LoteDetailSegmentoCMontagem; if that has not
            // run and the list is null, foreach throws.
            foreach (ItauLoteDetailSegmentoC _ItauLoteDetailSegmentoC in _ItauLoteDetailSegmentoA._listloteDetailSegmentoC)
            {
                // The counter is incremented before it is used, so each C takes the number after
                // the last written record.
                NumeroDoRegistro = NumeroDoRegistro + 1;
                _ItauLoteDetailSegmentoC.NumeroDoRegistro = NumeroDoRegistro.ToString();
                arqRet.AppendLine(GeneratesArchiveString.GenerateString(_ItauLoteDetailSegmentoC).ToString());
                QtdeTotaisRegistrosNoLote = QtdeTotaisRegistrosNoLote + 1;
                QtdeTotaisRegistros = QtdeTotaisRegistros + 1;

            }
        }
    }

}
