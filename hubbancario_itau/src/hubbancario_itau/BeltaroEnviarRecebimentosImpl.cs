/*
 * Builds Itau-specific CNAB 240 receivables records by handing a generic builder an ordered list
 * of Itau record types and itself as the hook object. The builder's result arrives through the ref
 * resposta string. The hooks fill or adjust Itau fields on the record passed in and may also write
 * defaults back into the titulo. Every hook casts the generic record to its Itau subclass, so a
 * record of any other type throws InvalidCastException. Each Validar hook returns a flag, and only
 * the segment Y hook can return false.
 */
using hubbancario_itau.modelo.recebimentos._240;
using hubbancariobuild;
using hubbancariocomum;
using hubbancariomodelo.recebimentos.build;
using hubbancariotipos;
using System;
using System.Collections.Generic;

namespace hubbancario_itau
{
    public class BeltaroEnviarRecebimentosImpl : BeltaroEnviarRecebimentos240Methods
    {
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroEnviarRecebimentos ITAU");

                // Record types go to the builder in file order, from the archive header through
                // the lot segments to the archive trailer.
                List<object> listMyType = new List<object>();
                listMyType.Add(typeof(ItauHeaderArchive));
                listMyType.Add(typeof(ItauHeaderLote));
                listMyType.Add(typeof(ItauLoteDetailSegmentoP));
                listMyType.Add(typeof(ItauLoteDetailSegmentoQ));
                listMyType.Add(typeof(ItauLoteDetailSegmentoR));
                listMyType.Add(typeof(ItauLoteDetailSegmentoT));
                listMyType.Add(typeof(ItauLoteDetailSegmentoU));
                listMyType.Add(typeof(ItauLoteDetailSegmentoY));
                listMyType.Add(typeof(ItauTrailerLote));
                listMyType.Add(typeof(ItauTrailerArchive));

                // The constructor does all the work, using this object for the hooks; any output
                // is whatever it writes into resposta.
                new BeltaroEnviarRecebimentos240(this, envio, ref resposta, listMyType);                
            }
            catch (Exception ex)
            {
                // Failures are only logged by message, so resposta keeps whatever value it held
                // when the exception was thrown.
                Log.WriteLine("BeltaroEnviarRecebimentos... " + ex.Message);
            }
        }

        /// <summary>
        /// Both header hooks leave the generic header records exactly as the builder made them.
        /// </summary>
        public void HeaderArchive(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.HeaderArchive _HeaderArchive)
        {
        }

        public void HeaderLote(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.HeaderLote _HeaderLote)
        {
        }

        public void LoteDetailSegmentoPMontagem(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoP _LoteDetailSegmentoP)
        {
            ItauLoteDetailSegmentoP LoteDetailSegmentoP = (ItauLoteDetailSegmentoP)_LoteDetailSegmentoP;

            // With no discount array, three empty entries are created so that indexes 0 to 2 exist
            // here and in LoteDetailSegmentoRValidar.
            if (titulo.Descontos == null)
            {
                titulo.Descontos = new BeltaroEnviarRecebimentosEnvioTituloDesconto[3];
                titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
            }

            // A supplied array may still have a null first slot; that slot is filled so its date
            // and value can be read.
            if (titulo.Descontos[0] == null)
                titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
            if (titulo.Descontos[0].DataDesconto == null)
                titulo.Descontos[0].DataDesconto = "0";

            LoteDetailSegmentoP.Data1oDesconto = titulo.Descontos[0].DataDesconto;
            // F2 always gives two decimals, using the current culture's separator: 12.5 becomes
            // "12.50".
            LoteDetailSegmentoP.Valor1oDesconto = titulo.Descontos[0].ValorDesconto.ToString("F2");

            // The first discount value is marked as specified, even when ValorDesconto was left at
            // its default.
            titulo.Descontos[0].ValorDescontoSpecified = true;
        }

        public bool LoteDetailSegmentoRValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoR _LoteDetailSegmentoR)
        {
            bool ret = true;
            ItauLoteDetailSegmentoR LoteDetailSegmentoR = (ItauLoteDetailSegmentoR)_LoteDetailSegmentoR;

            // Both dates start at "0", so a title with only one discount entry still sends "0" for
            // the second and third dates.
            LoteDetailSegmentoR.Data2Desconto = "0";
            LoteDetailSegmentoR.Data2Desconto = "0";
            LoteDetailSegmentoR.Data3Desconto = "0";
            LoteDetailSegmentoR.Data3Desconto = "0";

            // Descontos must be non-null here; LoteDetailSegmentoPMontagem creates it when
            // missing. With length 1 nothing more is copied, length 2 copies entry 1, and length 3
            // or more copies entries 1 and 2; any later entries are ignored.
            int qtmax = titulo.Descontos.Length;

            if (qtmax >= 2)
            {
                // Missing entries and dates are created on the titulo itself, so the same defaults
                // stay in place for later readers.
                if (titulo.Descontos[1] == null)
                    titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                if (titulo.Descontos[1].DataDesconto == null)
                    titulo.Descontos[1].DataDesconto = "0";

                LoteDetailSegmentoR.Data2Desconto = titulo.Descontos[1].DataDesconto;
                LoteDetailSegmentoR.Valor2Desconto = titulo.Descontos[1].ValorDesconto.ToString("F2");
            }

            if (qtmax >= 3)
            {
                if (titulo.Descontos[2] == null)
                    titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                if (titulo.Descontos[2].DataDesconto == null)
                    titulo.Descontos[2].DataDesconto = "0";

                LoteDetailSegmentoR.Data3Desconto = titulo.Descontos[2].DataDesconto;
                LoteDetailSegmentoR.Valor3Desconto = titulo.Descontos[2].ValorDesconto.ToString("F2");
            }

            // Only the first message goes to the payer; no message, or a null or empty one, becomes
            // "" in the field.
            if (titulo.Mensagens != null && titulo.Mensagens.Length > 0 && titulo.Mensagens[0] != null && !titulo.Mensagens[0].Equals(""))
                LoteDetailSegmentoR.InformacaoAoPagador = titulo.Mensagens[0];
            else
                LoteDetailSegmentoR.InformacaoAoPagador = "";

            // ret is never changed, so this check always passes.
            return ret;
        }

        public bool LoteDetailSegmentoQValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoQ _LoteDetailSegmentoQ)
        {
            ItauLoteDetailSegmentoQ LoteDetailSegmentoQ = (ItauLoteDetailSegmentoQ)_LoteDetailSegmentoQ;

            bool ret = true;

            // A missing payer or address is created empty on the titulo, so the street line can
            // always be built.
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

            // The three parts are always joined with single spaces, even when empty: Rua "Rua A",
            // Numero "10" and no Complemento give "Rua A 10 ".
            LoteDetailSegmentoQ.Logradouro = titulo.Sacado.Endereco.Rua + " " + titulo.Sacado.Endereco.Numero + " " + titulo.Sacado.Endereco.Complemento;
            return ret;
        }

        /// <summary>
        /// Segment S is accepted as is, with no fields changed.
        /// </summary>
        public bool LoteDetailSegmentoSValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoS _LoteDetailSegmentoS)
        {
            return true;
        }

        public bool LoteDetailSegmentoYValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY _LoteDetailSegmentoY)
        {
            ItauLoteDetailSegmentoY LoteDetailSegmentoY = (ItauLoteDetailSegmentoY)_LoteDetailSegmentoY;

            bool ret = true;

            // A title with no guarantor fails this check, but the code still goes on to fill the
            // record.
            if (titulo.Avalista == null)
                ret = false;
            // An empty guarantor is attached to the titulo, so any later null check on Avalista
            // finds an object.
            if (titulo.Avalista == null)
                titulo.Avalista = new BeltaroEnviarRecebimentosEnvioTituloAvalista();
            if (titulo.Avalista.Endereco == null)
                titulo.Avalista.Endereco = new BeltaroEnviarRecebimentosEnvioTituloAvalistaEndereco();

            if (titulo.Avalista.Endereco.Rua == null)
                titulo.Avalista.Endereco.Rua = "";
            if (titulo.Avalista.Endereco.Numero == null)
                titulo.Avalista.Endereco.Numero = "";
            if (titulo.Avalista.Endereco.Complemento == null)
                titulo.Avalista.Endereco.Complemento = "";

            // With no guarantor data this yields two spaces ("  "); otherwise it gives street,
            // number and complement, each separated by one space.
            LoteDetailSegmentoY.EnderecoSacador = titulo.Avalista.Endereco.Rua +
                                                  " " +
                                                  titulo.Avalista.Endereco.Numero +
                                                  " " +
                                                  titulo.Avalista.Endereco.Complemento;

            return ret;
        }

        /// <summary>
        /// This hook and the Y03, Y04, Y52 and Y53 hooks accept their segments without touching the
        /// record.
        /// </summary>
        public bool LoteDetailSegmentoY01Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY01 _LoteDetailSegmentoY01)
        {
            return true;
        }

        public bool LoteDetailSegmentoY03Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY03 _LoteDetailSegmentoY03)
        {
            return true;
        }

        public bool LoteDetailSegmentoY04Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY04 _LoteDetailSegmentoY04)
        {
            return true;
        }

        public bool LoteDetailSegmentoY52Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY52 _LoteDetailSegmentoY52)
        {
            return true;
        }

        public bool LoteDetailSegmentoY53Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY53 _LoteDetailSegmentoY53)
        {
            return true;
        }
    }
}
