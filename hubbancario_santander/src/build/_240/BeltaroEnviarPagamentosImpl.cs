/*
 * Supplies the bank-specific rules for building an outgoing payment file in the 240-position
 * layout. BeltaroEnviarPagamentos passes the record types, in layout order, and itself to
 * BeltaroEnviarPagamentos240. The Montagem methods set fields on a record for one payment
 * (titulo). The Validar methods return whether an optional segment is included for that payment.
 * The only field the class holds is the version constant, so the hooks share no state between
 * calls.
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
    /// <summary>
    /// Fills in bank-specific fields on outgoing payment records. The generic
    /// BeltaroEnviarPagamentos240 builds the file and calls these hooks. The Validar hooks decide
    /// whether an optional segment is written for a payment.
    /// </summary>
    public class BeltaroEnviarPagamentosImpl : BeltaroEnviarPagamentos240Methods
    {
        private const string VERSAO = "v1 - 21/08/2019";

        /// <summary>
        /// Errors are logged and rethrown, so the caller learns that the build failed.
        /// </summary>
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroEnviarPagamentos Santander - " + VERSAO);


                List<Object> layout = new List<object>();

                layout.Add(typeof(SantanderHeaderArchive));
                layout.Add(typeof(SantanderHeaderLote));
                layout.Add(typeof(SantanderLoteDetailSegmentoA));
                layout.Add(typeof(SantanderLoteDetailSegmentoB));
                layout.Add(typeof(SantanderLoteDetailSegmentoJ));
                layout.Add(typeof(SantanderLoteDetailSegmentoJ52));
                layout.Add(typeof(SantanderLoteDetailSegmentoI));
                layout.Add(typeof(SantanderLoteDetailSegmentoN));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_DARF));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_DARF_Simples));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_DPVAT));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_GARE_SP));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_GPS));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_IPVA));
                layout.Add(typeof(SantanderLoteDetailSegmentoN_LICENCIAMENTO));
                layout.Add(typeof(SantanderLoteDetailSegmentoO));
                layout.Add(typeof(SantanderLoteDetailSegmentoW));
                layout.Add(typeof(SantanderLoteDetailSegmentoW1));
                layout.Add(typeof(SantanderTrailerArchive));
                layout.Add(typeof(SantanderTrailerLote));
                
                // resposta goes by ref, so the builder's constructor can set the caller's string.
                new BeltaroEnviarPagamentos240(this, envio, ref resposta, layout);
            }
            catch (Exception e)
            {
                Log.WriteLine("BeltaroEnviarPagamentos... " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies the payment's code, service type and entry form into the batch header, turning
        /// missing values into empty strings. It then picks the batch layout version from the entry
        /// form.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, HeaderLote _HeaderLote)
        {
            SantanderHeaderLote HeaderLote = (SantanderHeaderLote)_HeaderLote;

            // Only null is replaced here. A string of spaces is copied as it is, unlike the two
            // checks below, which also treat blanks as empty.
            if (titulo.Ocorrencia != null)
                HeaderLote.Ocorrencias = titulo.Ocorrencia;
            else
                HeaderLote.Ocorrencias = "";

            if (titulo.TipoServico != null && !titulo.TipoServico.Trim().Equals(""))
                HeaderLote.TipoServico = titulo.TipoServico;
            else
                HeaderLote.TipoServico = "";

            if (titulo.FormaLancamento != null && !titulo.FormaLancamento.Trim().Equals(""))
                HeaderLote.FormaDeLancamento = titulo.FormaLancamento;
            else
                HeaderLote.FormaDeLancamento = "";

            // Entry forms in this list get batch version '31', and all others get '30'. The raw,
            // untrimmed value is tested. Example: '03' gives '31'. '30', ' 03' or a null
            // FormaLancamento gives '30', because Contains finds no exact match.
            string[] Lista = { "01", "02", "03", "04", "05", "10", "20", "41", "43", "44", "50", "71", "72" };

            if (Lista.Contains(titulo.FormaLancamento))
            {
                HeaderLote.VersaoLote = "31";
            }
            else
                HeaderLote.VersaoLote = "30";
        }

        /// <summary>
        /// No bank-specific fields are set on the batch trailer.
        /// </summary>
        public void TrailerLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote)
        {
        }

        public void LoteDetailSegmentoAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
        }

        /// <summary>
        /// Segment B is written by default and left out when the payment has a barcode. The later
        /// test puts it back for entry forms '30' and '31'. Example: a barcode with form '31' gives
        /// true, and a barcode with form '11' gives false. An empty-string barcode still counts as
        /// present, because only null is checked.
        /// </summary>
        public bool LoteDetailSegmentoBValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
            bool retorno = true;

            if (titulo.CodigoBarras != null)
                retorno = false;

            if (titulo.FormaLancamento == "30" || titulo.FormaLancamento == "31")
                retorno = true;

            return retorno;
        }

        /// <summary>
        /// Segment C is accepted for every payment.
        /// </summary>
        public bool LoteDetailSegmentoCValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoC _LoteDetailSegmentoC)
        {
            return true;
        }

        /// <summary>
        /// Merges discount and rebate into ValorDesconto, and fine and interest into ValorMora,
        /// each passed through Rotinas.TrataCasasDecimais with 2 and 15. When both values of a pair
        /// are above zero their sum is used. Otherwise the first is used if positive, or else the
        /// second as it stands. Example: desconto 10.00 and abatimento 2.50 give 12.50. Desconto 0
        /// and abatimento 2.50 give 2.50.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {
            SantanderLoteDetailSegmentoJ LoteDetailSegmentoJ = (SantanderLoteDetailSegmentoJ)_LoteDetailSegmentoJ;


            if (titulo.ValorDesconto > 0 && titulo.ValorAbatimento > 0)
            {
                LoteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorDesconto + titulo.ValorAbatimento, 2, 15);
            }
            else
            {
                if (titulo.ValorAbatimento > 0)
                {
                    LoteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorAbatimento, 2, 15);
                }
                else
                    LoteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorDesconto, 2, 15);
            }

            // Example: multa 0 and mora 3.20 fall to the last branch and give 3.20. Multa 1.00 and
            // mora 3.20 give 4.20.
            if (titulo.ValorMulta > 0 && titulo.ValorMora > 0)
            {
                LoteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMulta + titulo.ValorMora, 2, 15);
            }
            else
            {
                if (titulo.ValorMulta > 0)
                {
                    LoteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMulta, 2, 15);
                }
                else
                    LoteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMora, 2, 15);
            }
            
        }

        /// <summary>
        /// Segment J52 is accepted for every payment.
        /// </summary>
        public bool LoteDetailSegmentoJ52Validar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ52 _LoteDetailSegmentoJ52)
        {
            return true;
        }

        public void LoteDetailSegmentoIMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI)
        {
        }

        public void LoteDetailSegmentoOMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO)
        {
        }

        public void LoteDetailSegmentoNMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
            // DPVAT, IPVA and licensing records share one Renavam rule. A registration number of
            // up to 9 characters goes in the Renavam field. A number of 10 or more goes in
            // NovoRenavam. The unused field gets "0". A null Renavam throws here. An N whose tributo
            // matched no layout registered here (FGTS, DARJ) has no tax record to complete.
            if (_LoteDetailSegmentoN.DadosTributo == null)
                return;

            // GetType().Equals matches the exact class only, so each of the three blocks below
            // handles one layout.
            if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(SantanderLoteDetailSegmentoN_DPVAT)))
            {
                SantanderLoteDetailSegmentoN_DPVAT LoteDetailSegmentoN_DPVAT = (SantanderLoteDetailSegmentoN_DPVAT)_LoteDetailSegmentoN.DadosTributo;

                // Example: an 11-character Renavam sets Renavam to '0' and NovoRenavam to the
                // number. A 9-character one sets Renavam to the number and NovoRenavam to '0'.
                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length < 10)
                {
                    LoteDetailSegmentoN_DPVAT.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.Renavam = "0";

                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                {
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = "0";
            }

            if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(SantanderLoteDetailSegmentoN_IPVA)))
            {

                SantanderLoteDetailSegmentoN_IPVA LoteDetailSegmentoN_DPVAT = (SantanderLoteDetailSegmentoN_IPVA)_LoteDetailSegmentoN.DadosTributo;

                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length < 10)
                {
                    LoteDetailSegmentoN_DPVAT.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.Renavam = "0";

                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                {
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = "0";
            }

            if (_LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(SantanderLoteDetailSegmentoN_LICENCIAMENTO)))
            {

                SantanderLoteDetailSegmentoN_LICENCIAMENTO LoteDetailSegmentoN_DPVAT = (SantanderLoteDetailSegmentoN_LICENCIAMENTO)_LoteDetailSegmentoN.DadosTributo;

                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length < 10)
                {
                    LoteDetailSegmentoN_DPVAT.Renavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.Renavam = "0";

                if (titulo.Tributo.IpvaDpvatLicenciamento.Renavam.Length > 9)
                {
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = titulo.Tributo.IpvaDpvatLicenciamento.Renavam;
                }
                else
                    LoteDetailSegmentoN_DPVAT.NovoRenavam = "0";
            }
        }

        /// <summary>
        /// Segment W is included when the payment has notice text or the submission has message
        /// text. A barcode always excludes it, because that check runs last. Example: notice text
        /// 'x' plus a barcode gives false.
        /// </summary>
        public bool LoteDetailSegmentoWValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW)
        {
            bool retorno = false;

            if ((titulo.TextoAviso != null && titulo.TextoAviso.Length > 0) || (envio.TextoMensagem != null && envio.TextoMensagem.Length > 0))
                retorno = true;

            if (titulo.CodigoBarras != null)
                retorno = false;

            // The submission's message text is copied onto the segment even when false is
            // returned, so this hook fills the record as well as deciding.
            SantanderLoteDetailSegmentoW LoteDetailSegmentoW = (SantanderLoteDetailSegmentoW)_LoteDetailSegmentoW;

            if (envio.TextoMensagem != null)
                LoteDetailSegmentoW.TextoMensagem = envio.TextoMensagem;


            return retorno;
        }

        /// <summary>
        /// Segment Z is accepted for every payment.
        /// </summary>
        public bool LoteDetailSegmentoZValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoZ _LoteDetailSegmentoZ)
        {
            return true;
        }
    }
}
