/*
 * Adjusts records while the shared builder assembles a _240 payment send. BeltaroEnviarPagamentos
 * registers the record types and passes them, together with this object, envio and resposta, to
 * that builder. The hooks then work per title. The batch header takes TipoServico and
 * FormaLancamento from a title. Segment J folds ValorAbatimento into ValorDesconto and ValorMulta
 * into ValorMora. Segments N and O swap TipoIdentificacaoContribuinte between "1" and "2" on tax
 * and W1 records. Segment W receives the envio's TextoMensagem, and every Validar hook here
 * returns true.
 */
using hubbancariocomum;
using hubbancariomodelo.pagamentos._240;
using hubbancariomodelo.pagamentos.build;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using hubbancario_belterel.modelo.pagamentos._240;

namespace hubbancario_belterel.build._240
{
    public class BeltaroEnviarPagamentosImpl : BeltaroEnviarPagamentos240Methods
    {
        /// <summary>
        /// Logged at the start of each send.
        /// </summary>
        const string VERSAO = "v1 - 14/02/2018";

        /// <summary>
        /// Errors are logged and rethrown, so the caller learns that the build failed.
        /// </summary>
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                hubbancariocomum.Log.WriteLine("BeltaroEnviarPagamentos Belterel - " + VERSAO);
                // Unlike the query side, this list holds Type objects rather than instances. It
                // has no segment Z entry and lists the file trailer before the batch trailer.
                List<object> listaClasses = new List<object>();

                listaClasses.Add(typeof(BelterelHeaderArchive));
                listaClasses.Add(typeof(BelterelHeaderLote));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoA));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoB));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoJ));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoJ52));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoN));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoNDARF));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoNDARFSimples));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoN_GPS));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoO));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoW));
                listaClasses.Add(typeof(BelterelLoteDetailSegmentoW1));
                listaClasses.Add(typeof(BelterelTrailerArchive));
                listaClasses.Add(typeof(BelterelTrailerLote));

                // The constructed builder is discarded, so its effect comes from the constructor
                // call, which gets resposta by ref.
                new hubbancariobuild.BeltaroEnviarPagamentos240(this, envio, ref resposta, listaClasses);
            }
            catch (Exception e)
            {
                hubbancariocomum.Log.WriteLine("BeltaroEnviarPagamentos... " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// The batch header is mapped from the envio, which has no service type or launch form;
        /// both come from the batch's first title.
        /// </summary>
        public void HeaderLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, HeaderLote _HeaderLote)
        {
            BelterelHeaderLote headerLote = (BelterelHeaderLote)_HeaderLote;
            headerLote.TipoServico = titulo.TipoServico;
            headerLote.FormaLancamento = titulo.FormaLancamento;
        }

        /// <summary>
        /// Adds nothing to the batch trailer.
        /// </summary>
        public void TrailerLoteMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, TrailerLote _TrailerLote)
        {
        }

        /// <summary>
        /// Adds nothing to segment A.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
        }

        /// <summary>
        /// Accepts every segment B record without checks; segments C, J52 and Z below do the same.
        /// </summary>
        public bool LoteDetailSegmentoBValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
            return true;
        }

        public bool LoteDetailSegmentoCValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoC _LoteDetailSegmentoC)
        {
            return true;
        }

        public void LoteDetailSegmentoJMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {
            BelterelLoteDetailSegmentoJ loteDetailSegmentoJ = (BelterelLoteDetailSegmentoJ)_LoteDetailSegmentoJ;

            // ValorDesconto 10.00 with ValorAbatimento 5.00 gives 15.00. ValorAbatimento 5.00
            // alone gives 5.00. ValorDesconto 10.00 alone falls to the last branch and gives
            // 10.00. Each result passes through Rotinas.TrataCasasDecimais with the same arguments
            // 2 and 15.
            if (titulo.ValorDesconto > 0 && titulo.ValorAbatimento > 0)
            {
                loteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorDesconto + titulo.ValorAbatimento, 2, 15);
            }
            else if (titulo.ValorAbatimento > 0)
            {
                loteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorAbatimento, 2, 15);
            }
            else
                loteDetailSegmentoJ.ValorDesconto = Rotinas.TrataCasasDecimais(titulo.ValorDesconto, 2, 15);

            // Same scheme for ValorMora. ValorMulta 2.00 with ValorMora 0.50 gives 2.50, and if
            // neither is positive the last branch passes ValorMora through, zero included.
            if (titulo.ValorMulta > 0 && titulo.ValorMora > 0)
            {
                loteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMulta + titulo.ValorMora, 2, 15);
            }
            else if (titulo.ValorMulta > 0)
            {
                loteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMulta, 2, 15);
            }
            else
                loteDetailSegmentoJ.ValorMora = Rotinas.TrataCasasDecimais(titulo.ValorMora, 2, 15);
        }

        public bool LoteDetailSegmentoJ52Validar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoJ52 _LoteDetailSegmentoJ52)
        {
            return true;
        }

        /// <summary>
        /// Adds nothing to segment I.
        /// </summary>
        public void LoteDetailSegmentoIMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoI _LoteDetailSegmentoI)
        {
        }

        /// <summary>
        /// Swaps "1" and "2" on the W1 record hanging off this segment's W record and leaves any
        /// other value alone. GetType().Equals matches only an object whose runtime type is exactly
        /// BelterelLoteDetailSegmentoW1, not a subclass.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoO _LoteDetailSegmentoO)
        {
            if (_LoteDetailSegmentoO._loteDetailSegmentoW != null &&
                _LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1 != null &&
                _LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1.GetType().Equals(typeof(BelterelLoteDetailSegmentoW1)))
            {
                // The swap is not idempotent: running this hook twice on the same record restores
                // the original value, so it must run once per record.
                if (((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte.Equals("2"))
                {
                    ((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte = "1";
                }
                else if (((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte.Equals("1"))
                {
                    ((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte = "2";
                }
            }
        }

        /// <summary>
        /// Applies the same "1"/"2" swap to the tax data and to the W1 record. Each check compares
        /// exact runtime types, so at most one of the three DadosTributo blocks matches a given
        /// object, and a later block can't flip the value back.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
            if (_LoteDetailSegmentoN.DadosTributo != null &&
                _LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BelterelLoteDetailSegmentoN_GPS)))
            {
                if (((BelterelLoteDetailSegmentoN_GPS)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("2"))
                {
                    ((BelterelLoteDetailSegmentoN_GPS)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "1";
                }
                else if (((BelterelLoteDetailSegmentoN_GPS)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("1"))
                {
                    ((BelterelLoteDetailSegmentoN_GPS)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "2";
                }
            }

            if (_LoteDetailSegmentoN.DadosTributo != null &&
                _LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BelterelLoteDetailSegmentoNDARF)))
            {
                if (((BelterelLoteDetailSegmentoNDARF)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("2"))
                {
                    ((BelterelLoteDetailSegmentoNDARF)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "1";
                }
                else if (((BelterelLoteDetailSegmentoNDARF)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("1"))
                {
                    ((BelterelLoteDetailSegmentoNDARF)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "2";
                }
            }

            if (_LoteDetailSegmentoN.DadosTributo != null &&
                _LoteDetailSegmentoN.DadosTributo.GetType().Equals(typeof(BelterelLoteDetailSegmentoNDARFSimples)))
            {
                if (((BelterelLoteDetailSegmentoNDARFSimples)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("2"))
                {
                    ((BelterelLoteDetailSegmentoNDARFSimples)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "1";
                }
                else if (((BelterelLoteDetailSegmentoNDARFSimples)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte.Equals("1"))
                {
                    ((BelterelLoteDetailSegmentoNDARFSimples)_LoteDetailSegmentoN.DadosTributo).TipoIdentificacaoContribuinte = "2";
                }
            }

            // The W1 record can't be the DadosTributo object, because the types differ, so it gets
            // its own single swap.
            if (_LoteDetailSegmentoN._loteDetailSegmentoW != null &&
                _LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1 != null &&
                _LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1.GetType().Equals(typeof(BelterelLoteDetailSegmentoW1)))
            {
                if (((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte.Equals("2"))
                {
                    ((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte = "1";
                }
                else if (((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte.Equals("1"))
                {
                    ((BelterelLoteDetailSegmentoW1)_LoteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1).TipoIdentificacaoContribuinte = "2";
                }
            }
        }

        /// <summary>
        /// No adjustment is made for N_DPVAT, N_IPVA or N_LICENCIAMENTO; only the base segment N
        /// hook swaps identification types.
        /// </summary>
        public void LoteDetailSegmentoN_DPVATMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN_DPVAT _LoteDetailSegmentoN_DPVAT)
        {
        }

        public void LoteDetailSegmentoN_IPVAMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN_IPVA _LoteDetailSegmentoN_IPVA)
        {
        }

        public void LoteDetailSegmentoN_LICENCIAMENTOMontagem(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoN_LICENCIAMENTO _LoteDetailSegmentoN_LICENCIAMENTO)
        {
        }

        /// <summary>
        /// Returns true every time. Its only effect is copying envio.TextoMensagem onto the W
        /// record when the message is not null, so a null message leaves the record's TextoMensagem
        /// as it was.
        /// </summary>
        public bool LoteDetailSegmentoWValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoW _LoteDetailSegmentoW)
        {
            bool sucesso = false;

            sucesso = true;

            if (envio.TextoMensagem != null)
                ((BelterelLoteDetailSegmentoW)_LoteDetailSegmentoW).TextoMensagem = envio.TextoMensagem;

            return sucesso;
        }

        public bool LoteDetailSegmentoZValidar(BeltaroEnviarPagamentosEnvio envio, BeltaroEnviarPagamentosEnvioTitulo titulo, LoteDetailSegmentoZ _LoteDetailSegmentoZ)
        {
            return true;
        }
    }
}
