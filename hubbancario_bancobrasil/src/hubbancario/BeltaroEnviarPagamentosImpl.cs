/*
 * Supplies the bank-specific record layout and per-record hooks for a 240-layout payment
 * remittance. BeltaroEnviarPagamentos lists the record types and passes them, with the request and
 * this instance, to BeltaroEnviarPagamentos240, which produces the response through the shared ref
 * string. The Montagem methods copy or derive values from the titulo into a record already typed
 * as one of the listed BB classes. The Validar methods return a flag that decides whether that
 * segment is kept, and the W hook also writes into its record. No state is kept between calls;
 * every hook works only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using hubbancariotipos;
using hubbancariomodelo.pagamentos;
using hubbancariocomum;
using hubbancariobuild;
using hubbancariomodelo.pagamentos.build;
using hubbancariomodelo.pagamentos._240;
using hubbancario_bancobrasil.modelo.pagamentos._240;

namespace hubbancario
{
	/// <summary>
	/// Implements the hook methods of BeltaroEnviarPagamentos240Methods, so each method's signature
	/// is fixed by that interface.
	/// </summary>
	public class BeltaroEnviarPagamentosImpl : BeltaroEnviarPagamentos240Methods
	{
		/// <summary>
		/// Only used in the entry log line, to show which build handled the call.
		/// </summary>
		static string VERSAO = "v3 - 13/11/2019";
		/// <summary>
		/// Entry point: resposta is passed straight through by ref, so whatever
		/// BeltaroEnviarPagamentos240 writes to it reaches the caller.
		/// </summary>
		public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
		{
			try
			{
				Log.WriteLine("BeltaroEnviarPagamentos BB - " + VERSAO);
				// These are the record types for the file's header, batch header, detail segment
				// variants, batch trailer and file trailer. They are handed to
				// BeltaroEnviarPagamentos240 together with this instance, whose hooks below fill
				// or filter each record.
				List<object> arquivoLayout = new List<object>();
				arquivoLayout.Add(typeof(BBHeaderArchive));
				arquivoLayout.Add(typeof(BBHeaderLote));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoA));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoB));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoJ));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoJ52));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_DARF));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_DARF_Simples));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_DPVAT));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_DARJ));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_GARE_SP));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_GPS));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_IPVA));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoN_Licenciamento));				
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoO));
				arquivoLayout.Add(typeof(BBLoteDetailSegmentoW));
                arquivoLayout.Add(typeof(BBLoteDetailSegmentoW1));
                arquivoLayout.Add(typeof(BBLoteDetailSegmentoZ));
                arquivoLayout.Add(typeof(BBTrailerLote));
                arquivoLayout.Add(typeof(BBTrailerArchive));
                // The constructor call does all the work; the created object is not kept.
                new BeltaroEnviarPagamentos240(this, envio, ref resposta, arquivoLayout);
			}
			catch (Exception e)
			{
				// Only the message is logged, and the bare throw rethrows the same exception with
				// its original stack trace.
				Log.WriteLine("BeltaroEnviarPagamentos... " + e.Message);
				throw;
			}
		}

        #region *** OVERRIDE RAILS DE CADA REGISTRO ***

        /// <summary>
        /// Normalises the batch header. A null Ocorrencia becomes "", and a null or blank
        /// TipoServico or FormaLancamento becomes "".
        /// </summary>
        public void HeaderLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, HeaderLote _HeaderLote) {
            BBHeaderLote HeaderLote = (BBHeaderLote)_HeaderLote;
            if (titulo.Ocorrencia != null) {
                HeaderLote.Ocorrencias = titulo.Ocorrencia;
            }
            else {
                HeaderLote.Ocorrencias = "";
            }
            if (titulo.TipoServico != null && !titulo.TipoServico.Trim().Equals("")) {
                HeaderLote.TipoServico = titulo.TipoServico;
            }
            else {
                HeaderLote.TipoServico = "";
            }
            if (titulo.FormaLancamento != null && !titulo.FormaLancamento.Trim().Equals("")) {
                HeaderLote.FormaLancamento = titulo.FormaLancamento;
            }
            else {
                HeaderLote.FormaLancamento = "";
            }

            // The list is checked against the raw titulo value, not the trimmed one. So "41" gives
            // version "31", while "30", null or " 41" gives "30".
            if (("01,02,03,04,05,10,20,41,43,44,50,71,72").Split(',').Contains(titulo.FormaLancamento)) {
                HeaderLote.VersaoLote = "31";
            }
            else {
                HeaderLote.VersaoLote = "30";
            }

            bool isTED = false;
            bool isDOC = false;
            bool isPagtoCred = false;
            // The flags are filled through ref from the normalised FormaLancamento; a blank value
            // reaches the routine as "".
            Rotinas.IdentificarFormaLancamento(HeaderLote.FormaLancamento, ref isTED, ref isPagtoCred, ref isDOC);
            // A DOC or a credit payment forces service type "98" and overrides the value set
            // above. Otherwise titulo.TipoServico is copied as it is, null or whitespace included.
            if (isDOC) {
                HeaderLote.TipoServico = "98";
            }
            else {
                if (isPagtoCred) {
                    HeaderLote.TipoServico = "98";
                }
                else {
                    HeaderLote.TipoServico = titulo.TipoServico;
                }
            }
        }


        /// <summary>
        /// Leaves the batch trailer exactly as the caller built it.
        /// </summary>
        public void TrailerLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote) {

        }

        /// <summary>
        /// Stores the running total of the J payments in the batch trailer.
        /// </summary>
        public void TrailerLoteMontagemSegmentoJ(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote, decimal ValorTotaisDePagamentos) {

            TrailerLote t1 = _TrailerLote;
            if (!ValorTotaisDePagamentos.Equals(""))
            {
                // The total goes through Rotinas.TrataCasasDecimais with 2 and 18; the same
                // routine is called with width 15 for the J segment fields.
                t1.ValorTotaisDeValores = Rotinas.TrataCasasDecimais(ValorTotaisDePagamentos, 2, 18);
            }
        }

        /// <summary>
        /// Segment A: a lower-case "x" account check digit is stored as "X". Any other digit, or a
        /// missing BancoFavorecido, leaves the field untouched.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA) {
            BBLoteDetailSegmentoA LoteDetailSegmentoA = (BBLoteDetailSegmentoA)_LoteDetailSegmentoA;
            if (titulo.BancoFavorecido != null) {
                if (titulo.BancoFavorecido.DigitoConta != null) {
                    if (titulo.BancoFavorecido.DigitoConta.Equals("x")) {
                        LoteDetailSegmentoA.DigitoConta = "X";
                    }
                }
            }
            if (!titulo.ValorPagamento.Equals("")) {
                LoteDetailSegmentoA.ValorEfetivo = "0";
            }

        }

        /// <summary>
        /// Segment B is dropped for an entry with a barcode, unless FormaLancamento is "30" or
        /// "31". For example, a barcode with "31" keeps B, and a barcode with "41" drops it.
        /// </summary>
        public bool LoteDetailSegmentoBValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB) {
            bool continua = true;
            if (!string.IsNullOrEmpty(titulo.CodigoBarras)) continua = false;
            if (titulo.FormaLancamento == "30" || titulo.FormaLancamento == "31") continua = true;
            return continua;
        }

        /// <summary>
        /// Segment C is never emitted for this bank.
        /// </summary>
        public bool LoteDetailSegmentoCValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoC _LoteDetailSegmentoC) {
            return false;
        }

        /// <summary>
        /// Descontos sums both values when both are positive; otherwise it takes the abatimento if
        /// positive, else the desconto. For example, 10 and 5 give 15; 10 and 0 give 10; 0 and 0
        /// give 0.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ) {
            BBLoteDetailSegmentoJ LoteDetailSegmentoJ = (BBLoteDetailSegmentoJ)_LoteDetailSegmentoJ;
            if (titulo.ValorDesconto > 0 && titulo.ValorAbatimento > 0)
            {
                LoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorDesconto + titulo.ValorAbatimento, 2, 15);
            }
            else
            {
                if (titulo.ValorAbatimento > 0)
                {
                    LoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorAbatimento, 2, 15);
                }
                else LoteDetailSegmentoJ.Descontos = Rotinas.TrataCasasDecimais(titulo.ValorDesconto, 2, 15);
            }

            // Acrescimos follows the same rule with multa and mora. For example, 2.50 and 0.30
            // give 2.80; 0 and 0.30 give 0.30.
            if (titulo.ValorMulta > 0 && titulo.ValorMora > 0)
            {
                LoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMulta + titulo.ValorMora, 2, 15);
            }
            else
            {
                if (titulo.ValorMulta > 0)
                {
                    LoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMulta, 2, 15);
                }
                else LoteDetailSegmentoJ.Acrescimos = Rotinas.TrataCasasDecimais(titulo.ValorMora, 2, 15);
            }
        }

        /// <summary>
        /// Segment J52 is always accepted.
        /// </summary>
        public bool LoteDetailSegmentoJ52Validar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ52 _LoteDetailSegmentoJ52) {
            return true;
        }

        /// <summary>
        /// Leaves segment O exactly as the caller built it.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO) {

        }

        /// <summary>
        /// For DPVAT, IPVA and Licenciamento tax data, the vehicle registration number goes into
        /// exactly one of two fields, and the other gets "0". Up to 9 characters go to Renavam;
        /// longer values go to NovoRenavam. For example, an 11-character value gives Renavam "0"
        /// and NovoRenavam set to that value.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN) {
            if (_LoteDetailSegmentoN.DadosTributo != null) {
                // GetType().Equals matches the exact class only, so a subclass of these tax types
                // falls through untouched. For these three types,
                // titulo.Tributo.IpvaDpvatLicenciamento and its Renavam must not be null.
                if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BBLoteDetailSegmentoN_DPVAT))) {
                    BBLoteDetailSegmentoN_DPVAT seg = (BBLoteDetailSegmentoN_DPVAT)_LoteDetailSegmentoN.DadosTributo;
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length <= 9) { 
                        seg.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.Renavam = "0";
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                    {
                        seg.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.NovoRenavam = "0";

                }
                // IPVA applies the same 9-character split as DPVAT.
                if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BBLoteDetailSegmentoN_IPVA))) {
                    BBLoteDetailSegmentoN_IPVA seg = (BBLoteDetailSegmentoN_IPVA)_LoteDetailSegmentoN.DadosTributo;
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length <= 9)
                    {
                        seg.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.Renavam = "0";
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                    {
                        seg.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.NovoRenavam = "0";
                }
                // Licenciamento applies the same 9-character split as DPVAT.
                if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BBLoteDetailSegmentoN_Licenciamento))) {
                    BBLoteDetailSegmentoN_Licenciamento seg = (BBLoteDetailSegmentoN_Licenciamento)_LoteDetailSegmentoN.DadosTributo;
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length <= 9)
                    {
                        seg.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.Renavam = "0";
                    if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                    {
                        seg.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                    }
                    else seg.NovoRenavam = "0";

                }
            }
        }

        /// <summary>
        /// Segment W is dropped for an entry with a barcode. Informacao2 is still filled before the
        /// return, so the record is changed even when it is rejected.
        /// </summary>
        public bool LoteDetailSegmentoWValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW) {
            bool continua = true;
            continua = true;
            if (!string.IsNullOrEmpty(titulo.CodigoBarras)) continua = false;
            
            BBLoteDetailSegmentoW w1 = (BBLoteDetailSegmentoW)_LoteDetailSegmentoW;
            // A null TextoMensagem leaves Informacao2 as the caller set it.
            if (envio.TextoMensagem != null)
                w1.Informacao2 = envio.TextoMensagem;
            return continua;
        }

        /// <summary>
        /// Segment Z is always accepted.
        /// </summary>
        public bool LoteDetailSegmentoZValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoZ _LoteDetailSegmentoZ) {
            return true;
        }

        public void LoteDetailSegmentoIMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI) {

        }

        #endregion
    }
}
