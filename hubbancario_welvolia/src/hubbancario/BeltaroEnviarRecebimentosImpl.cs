/*
 * Turns a receivables request into a fixed-layout text file with one line per record, and reports
 * the outcome as an XML-serialized response string. The titles are sorted first and a header line
 * is written. Each title then gets a type 1 record and, depending on its data, a type 2 record
 * (messages and discounts), a type 3 record (credit split among beneficiaries) and types 6 and 7
 * (guarantor data on occurrence "23"); a trailer line ends the file. A running counter shared by
 * all these steps gives each record after the header its sequence number. The text goes to the
 * named file when the request gives one, otherwise into the response as UTF-8 bytes, and
 * exceptions raised while building or writing it become an "Erro:" message instead of propagating.
 */
using hubbancarioframework;
using hubbancariomodelo.recebimentos._400;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using hubbancariotipos;
using hubbancariocomum;
using hubbancariomodelo.recebimentos;
using System.Collections.Generic;
using hubbancario_welvolia.modelo.recebimentos._400;

namespace hubbancario
{
     /// <summary>
     /// The record counter and text buffer below are fields, but BeltaroEnviarRecebimentos
     /// reassigns both before use, so output from an earlier call never reaches the next one.
     /// </summary>
     public class BeltaroEnviarRecebimentosImpl
     {
         private HeaderArchive _headerArchive = null;
 
         private Transacao _transacao1 = null;

         /// <summary>
         /// Sequence number of the last record written. The header counts as 1 and each later
         /// record adds one before taking it; for example, a single title with a credit split gives
         /// header 1, type 1 record 2, type 3 record 3 and trailer 4.
         /// </summary>
         private int NumeroDoRegistro;
         /// <summary>
         /// Accumulates the file text; each record is added with AppendLine, so every line, the
         /// trailer included, ends with Environment.NewLine.
         /// </summary>
         private StringBuilder arq = null;

          /// <summary>
          /// Errors raised while building or writing the file are not thrown to the caller; the
          /// outcome is reported through resposta as a serialized BeltaroEnviarRecebimentosResposta
          /// carrying one success or error message. The request object is modified along the way:
          /// its titles are reordered, and missing payer and guarantor addresses are filled in.
          /// </summary>
          public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            // The response and message list are declared outside the try so that both the catch
            // and the finally can fill and serialize them.
            BeltaroEnviarRecebimentosResposta l_Resposta = new BeltaroEnviarRecebimentosResposta();
            List<Rotinas.listaRetorno> lrlista = new List<Rotinas.listaRetorno>();
            // A single message holder is reused. The catch stores the error text in it, and the
            // finally writes the success text only when the list is still empty, so an error
            // message is never overwritten.
            Rotinas.listaRetorno lretorno = new Rotinas.listaRetorno();

            try
            { 
                Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");

                // Replaces the request's title array with the result of
                // Rotinas.OrdenacaoRecebimento, so records follow that order and the caller's
                // envio now holds the reordered array.
                envio.Titulos = Rotinas.OrdenacaoRecebimento( envio );

                arq = new StringBuilder();

                // incluindo o headerArchive
                Log.WriteLine("Processando... HeaderArquivo");
                // The header is filled from the whole request, while the detail records below are
                // filled from each title; setting NumeroDoRegistro to 1 here counts this header
                // line.
                var headerArchive = (BradescoHeaderArchive)TransferMapValue.TransferValueObject<BradescoHeaderArchive>(envio, typeof(BradescoHeaderArchive));
                NumeroDoRegistro = 1;
                arq.AppendLine(GeneratesArchiveString.GenerateString(headerArchive).ToString());
                Log.WriteLine("Gravando Header de Arquivo...");
                // Each title's records are written together in the order 1, 2, 3, 6, 7, with the
                // optional ones left out.
                foreach (BeltaroEnviarRecebimentosEnvioTitulo lerEnvioTitulo in envio.Titulos)
                {
                    // cabeçalho identificar do detalhe do título
                    #region identificação do título
                    Log.WriteLine("Processando... Transacao 1");
                    // Every title yields at least this type 1 record. The counter is incremented
                    // before each record, so numbers stay consecutive across all record types.
                    NumeroDoRegistro = NumeroDoRegistro + 1;
                    var _transacao1 = (BradescoTransacao1)TransferMapValue.TransferValueObject<BradescoTransacao1>( lerEnvioTitulo, typeof(BradescoTransacao1));
                    _transacao1.NumeroDoRegistro = NumeroDoRegistro.ToString();
                    // Titles carrying a credit split get the flag "R" here. The same condition
                    // adds the type 3 record further down, so the flag and that record always
                    // appear together.
                    if (lerEnvioTitulo.Rateio != null)
                    {
                        _transacao1.identEmiteBoletoDA = "R";
                    }
                    else
                    {
                        _transacao1.identEmiteBoletoDA = "";
                    }

                    // Only the first two instruction codes are used, going to Instrucao1 and
                    // Instrucao2. Empty codes leave whatever the mapping put in those fields, and
                    // later instructions are ignored.
                    if (lerEnvioTitulo.Instrucoes != null && !lerEnvioTitulo.Instrucoes[0].Equals(""))
                    {
                        for (Int32 loop = 0; loop < lerEnvioTitulo.Instrucoes.Length; loop++)
                        {
                            if (loop == 0 && !lerEnvioTitulo.Instrucoes[loop].Codigo.Equals(""))
                            {
                                _transacao1.Instrucao1 = lerEnvioTitulo.Instrucoes[loop].Codigo.ToString();
                            }
                            if (loop == 1 && !lerEnvioTitulo.Instrucoes[loop].Codigo.Equals(""))
                            {
                                _transacao1.Instrucao2 = lerEnvioTitulo.Instrucoes[loop].Codigo.ToString();
                            }
                        }
                    }

                    // Missing payer or address objects are created on the caller's title, and null
                    // address parts are set to empty strings, so the concatenation below can read
                    // Rua, Numero and Complemento without null checks.
                    if (lerEnvioTitulo.Sacado == null) lerEnvioTitulo.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();
                    if (lerEnvioTitulo.Sacado.Endereco == null) lerEnvioTitulo.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();

                    if (lerEnvioTitulo.Sacado.Endereco.Rua == null) lerEnvioTitulo.Sacado.Endereco.Rua = "";
                    if (lerEnvioTitulo.Sacado.Endereco.Numero == null) lerEnvioTitulo.Sacado.Endereco.Numero = "";
                    if (lerEnvioTitulo.Sacado.Endereco.Complemento == null) lerEnvioTitulo.Sacado.Endereco.Complemento = "";

                    // Parts are joined with single spaces even when empty; for example, Rua "Rua
                    // A", Numero "10" and no Complemento give "Rua A 10 " with a trailing space.
                    _transacao1.SacadoEndereco = (lerEnvioTitulo.Sacado.Endereco.Rua) + " " + (lerEnvioTitulo.Sacado.Endereco.Numero) + " " + (lerEnvioTitulo.Sacado.Endereco.Complemento);

                    // Starts empty, so a title with no usable messages sends an empty text rather
                    // than a mapped value.
                    _transacao1.MensagemSacadorAvalista = "";
                    // Up to four messages are joined with spaces, and empty ones after the first
                    // are skipped; for example, ["A", "", "C"] gives "A C". A blank first message
                    // skips the whole block, and messages beyond the fourth are dropped.
                    if (lerEnvioTitulo.Mensagens != null  && lerEnvioTitulo.Mensagens.Length > 0 && !lerEnvioTitulo.Mensagens[0].Trim().Equals(""))
                    {
                        for (Int32 loop = 0; loop < lerEnvioTitulo.Mensagens.Length; loop++)
                        {
                            if (loop.Equals(0) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao1.MensagemSacadorAvalista = lerEnvioTitulo.Mensagens[loop];
                            if (loop.Equals(1) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao1.MensagemSacadorAvalista = _transacao1.MensagemSacadorAvalista + " " + lerEnvioTitulo.Mensagens[loop];
                            if (loop.Equals(2) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao1.MensagemSacadorAvalista = _transacao1.MensagemSacadorAvalista + " " + lerEnvioTitulo.Mensagens[loop];
                            if (loop.Equals(3) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao1.MensagemSacadorAvalista = _transacao1.MensagemSacadorAvalista + " " + lerEnvioTitulo.Mensagens[loop];
                        }
                    }

                    arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao1).ToString());
                    Log.WriteLine("Gravando Transacao 1...");
                    #endregion

                    #region mensagem
                    // The type 2 record is written only when there is a non-blank first message
                    // and a discount array, so a title with messages but no discounts gets no type
                    // 2 record.
                    if (lerEnvioTitulo.Mensagens != null && !lerEnvioTitulo.Mensagens[0].Trim().Equals("")  && lerEnvioTitulo.Descontos != null && !lerEnvioTitulo.Descontos.Equals(""))
                    {
                        Log.WriteLine("Processando... Transacao 2");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        // Unlike the type 1 record, this record keeps the first four messages in
                        // separate fields instead of joining them.
                        var _transacao2 = (BradescoTransacao2)TransferMapValue.TransferValueObject<BradescoTransacao2>( lerEnvioTitulo, typeof(BradescoTransacao2));
                        _transacao2.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        if (lerEnvioTitulo.Mensagens != null && !lerEnvioTitulo.Mensagens.Equals(""))
                        {
                            for (Int32 loop = 0; loop < lerEnvioTitulo.Mensagens.Length; loop++)
                            {
                                if (loop.Equals(0) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao2.Mensagem = lerEnvioTitulo.Mensagens[loop];
                                if (loop.Equals(1) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao2.Mensagem1 = lerEnvioTitulo.Mensagens[loop];
                                if (loop.Equals(2) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao2.Mensagem2 = lerEnvioTitulo.Mensagens[loop];
                                if (loop.Equals(3) && !lerEnvioTitulo.Mensagens[loop].Equals("")) _transacao2.Mensagem3 = lerEnvioTitulo.Mensagens[loop];
                            }
                        }

                        // Only the first two discounts are used. Each date is first parsed as an
                        // integer: null, unparseable or zero values become "0" and leave the date
                        // field unset, so a value such as "25/12/2024" counts as no date.
                        string data1 = "";
                        string data2 = "";
                        for (Int32 loop = 0; loop < lerEnvioTitulo.Descontos.Length; loop++)
                        {
                            if (loop.Equals(0) && !(lerEnvioTitulo.Descontos[loop]).Equals(""))
                            {
                                data1 = lerEnvioTitulo.Descontos[loop].DataDesconto;
                                if (data1 == null) data1 = "0";
                                Int32 i_data1 = 0;
                                Int32.TryParse(data1.Trim(), out i_data1);
                                if (i_data1 == 0) data1 = "0"; //Quando transmissão é 0 e data(utilizada qualquer data)
                                if (!data1.Trim().Equals("0"))
                                {
                                    //dd/mm/yy
                                    data1 = data1.PadLeft(6, '0').Substring(0, 2) + data1.PadLeft(6, '0').Substring(2, 2) + data1.PadLeft(6, '0').Substring(6, 2); //ddmmyy
                                    _transacao2.DataDesconto1 = data1;
                                }
                            }
                            if (loop.Equals(1) && !(lerEnvioTitulo.Descontos[loop]).Equals(""))
                            {
                                data2 = lerEnvioTitulo.Descontos[loop].DataDesconto;
                                if (data2 == null) data2 = "0";
                                Int32 i_data2 = 0;
                                Int32.TryParse(data2.Trim(), out i_data2);
                                if (i_data2 == 0) data2 = "0"; //Quando transmissão é 0 e data(utilizada qualquer data)
                                if (!data2.Trim().Equals("0"))
                                {
                                    //dd/mm/yy
                                    data2 = data2.PadLeft(6, '0').Substring(0, 2) + data2.PadLeft(6, '0').Substring(2, 2) + data2.PadLeft(6, '0').Substring(6, 2); //ddmmyy
                                    _transacao2.DataDesconto2 = data2;
                                }
                            }
                        }

                        // Values are formatted with two decimals in the current culture; for
                        // example, 10.5 becomes "10.50" or "10,50" depending on the culture's
                        // decimal separator. Discounts after the second are ignored.
                        for (Int32 loop = 0; loop < lerEnvioTitulo.Descontos.Length; loop++)
                        {
                            if (loop.Equals(0) && !(lerEnvioTitulo.Descontos[loop]).Equals(""))
                                _transacao2.ValorDesconto1 = (lerEnvioTitulo.Descontos[loop].ValorDesconto).ToString("F2");
                            if (loop.Equals(1) && !(lerEnvioTitulo.Descontos[loop]).Equals(""))
                                _transacao2.ValorDesconto2 = (lerEnvioTitulo.Descontos[loop].ValorDesconto).ToString("F2");
                        }
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao2).ToString());
                        Log.WriteLine("Gravando Transacao 2...");
                    }
                    #endregion

                    #region rateio de credito
                    // Written only for titles with a credit split. It holds up to three
                    // beneficiaries, each taken from the first entry of its ContasBancarias list.
                    if (lerEnvioTitulo.Rateio != null)
                    {
                        Log.WriteLine("Processando... Transacao 3");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        var _transacao3 = (BradescoTransacao3)TransferMapValue.TransferValueObject<BradescoTransacao3>( lerEnvioTitulo, typeof(BradescoTransacao3));
                        _transacao3.NumeroDoRegistro = NumeroDoRegistro.ToString();

                        #region 
                        if (lerEnvioTitulo.Rateio != null && !lerEnvioTitulo.Rateio.Equals(""))
                        {
                            if (lerEnvioTitulo.Rateio.Beneficiarios != null && !lerEnvioTitulo.Rateio.Beneficiarios.Equals(""))
                            {
                                // Every beneficiary, including any beyond the third, needs at
                                // least one bank account, because TipoValor is read from
                                // ContasBancarias[0] before the index is checked; a missing
                                // account raises an exception that ends in the catch.
                                for (Int32 i = 0; i < lerEnvioTitulo.Rateio.Beneficiarios.Length; i++)
                                {
                                    #region 1
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia != null) _transacao3.CodAgBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia;
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia != null) _transacao3.DigAgBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia;
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta != null) _transacao3.NumContaBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta;
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta != null) _transacao3.DigContaBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta;
                                    String tipoValor1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].TipoValor;
                                    // TipoValor "1" scales the amount by 1000 and "2" by 100; for
                                    // example, 12.5 with type "2" gives 1250. Any other type
                                    // leaves the field as mapped.
                                    if (i.Equals(0) && tipoValor1 == "1") _transacao3.ValorPercBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 1000;
                                    else if (i.Equals(0) && tipoValor1 == "2") _transacao3.ValorPercBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 100;
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].Nome != null) _transacao3.NomeBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].Nome;
                                    if (i.Equals(0) && lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito != null) _transacao3.DiasCreditoBenficiario1 = lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito;
                                    #endregion

                                    #region 2
                                    // Same field mapping as above, for the second beneficiary.
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia != null) _transacao3.CodAgBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia;
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia != null) _transacao3.DigAgBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia;
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta != null) _transacao3.NumContaBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta;
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta != null) _transacao3.DigContaBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta;
                                    String tipoValor2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].TipoValor;
                                    if (i.Equals(1) && tipoValor2 == "1") _transacao3.ValorPercBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 1000;
                                    else if (i.Equals(1) && tipoValor2 == "2") _transacao3.ValorPercBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 100;
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].Nome != null) _transacao3.NomeBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].Nome;
                                    if (i.Equals(1) && lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito != null) _transacao3.DiasCreditoBenficiario2 = lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito;
                                    #endregion

                                    #region 3
                                    // Same field mapping again, for the third beneficiary;
                                    // beneficiaries after the third add nothing to the record.
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia != null) _transacao3.CodAgBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].CodigoAgencia;
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia != null) _transacao3.DigAgBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoAgencia;
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta != null) _transacao3.NumContaBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].NumeroConta;
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta != null) _transacao3.DigContaBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].DigitoConta;
                                    String tipoValor3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].TipoValor;
                                    if (i.Equals(2) && tipoValor3 == "1") _transacao3.ValorPercBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 1000;
                                    else if (i.Equals(2) && tipoValor3 == "2") _transacao3.ValorPercBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].ContasBancarias[0].ValorOuPercentualRateio * 100;
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].Nome != null) _transacao3.NomeBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].Nome;
                                    if (i.Equals(2) && lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito != null) _transacao3.DiasCreditoBenficiario3 = lerEnvioTitulo.Rateio.Beneficiarios[i].QuantDiasCredito;
                                    #endregion
                                }
                            }
                        }
                        #endregion
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao3).ToString());
                        Log.WriteLine("Gravando Transacao 3...");
                    }
                    else
                    {
                        Log.WriteLine("Não existe tag de Rateio.");
                    }
                    #endregion

                    #region tag 7/7 para protesto decurso
                    // Types 6 and 7 share the same condition, a guarantor plus occurrence code
                    // "23", so such a title gets both records, type 6 first. Any other code writes
                    // neither.
                    if (lerEnvioTitulo.Avalista != null && !(lerEnvioTitulo.Avalista).Equals("") && lerEnvioTitulo.TipoOcorrencia == "23")
                    {
                        Log.WriteLine("Processando... Transacao 6");
                        NumeroDoRegistro = NumeroDoRegistro + 1;
                        var _transacao6 = (BradescoTransacao6)TransferMapValue.TransferValueObject<BradescoTransacao6>(  lerEnvioTitulo, typeof(BradescoTransacao6));
                        _transacao6.NumeroDoRegistro = NumeroDoRegistro.ToString();
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao6).ToString());
                        Log.WriteLine("Gravando Transacao 6...");
                    }
                    #endregion

                    #region tag 7/7 para protesto por negativação
                    if (lerEnvioTitulo.TipoOcorrencia == "23")
                    {
                        if (lerEnvioTitulo.Avalista != null && !(lerEnvioTitulo.Avalista).Equals(""))
                        {
                            Log.WriteLine("Processando... Transacao 7");
                            NumeroDoRegistro = NumeroDoRegistro + 1;
                            var _transacao7 = (BradescoTransacao7)TransferMapValue.TransferValueObject<BradescoTransacao7>(  lerEnvioTitulo, typeof(BradescoTransacao7));
                            _transacao7.NumeroDoRegistro = NumeroDoRegistro.ToString();

                            if (lerEnvioTitulo.Avalista == null) lerEnvioTitulo.Avalista = new BeltaroEnviarRecebimentosEnvioTituloAvalista();
                            // A missing guarantor address is created on the caller's object, and
                            // null parts become empty strings. They are then joined like the payer
                            // address; for example, "Rua B", "5" and "" give "Rua B 5 ".
                            if (lerEnvioTitulo.Avalista.Endereco == null) lerEnvioTitulo.Avalista.Endereco = new BeltaroEnviarRecebimentosEnvioTituloAvalistaEndereco();

                            if (lerEnvioTitulo.Avalista.Endereco.Rua == null) lerEnvioTitulo.Avalista.Endereco.Rua = "";
                            if (lerEnvioTitulo.Avalista.Endereco.Numero == null) lerEnvioTitulo.Avalista.Endereco.Numero = "";
                            if (lerEnvioTitulo.Avalista.Endereco.Complemento == null) lerEnvioTitulo.Avalista.Endereco.Complemento = "";

                            _transacao7.Lagradouro = (lerEnvioTitulo.Avalista.Endereco.Rua) + " " + (lerEnvioTitulo.Avalista.Endereco.Numero) + " " + (lerEnvioTitulo.Avalista.Endereco.Complemento);

                            arq.AppendLine(GeneratesArchiveString.GenerateString(_transacao7).ToString());
                            Log.WriteLine("Gravando Transacao 7...");
                        }
                    }
                    #endregion
                }

                #region Trailler de Arquivo
                Log.WriteLine("Processando... TrailerArquivo");
                // The trailer takes the next number, so its value equals the total number of lines
                // written, header included.
                NumeroDoRegistro = NumeroDoRegistro + 1;
                // Filled from the whole request, like the header.
                var _TrailePagamentoArchive = (BradescoTrailerArchive)TransferMapValue.TransferValueObject<BradescoTrailerArchive>(envio, typeof(BradescoTrailerArchive));
                _TrailePagamentoArchive.NumeroDoRegistro = NumeroDoRegistro.ToString();

                arq.AppendLine(GeneratesArchiveString.GenerateString(_TrailePagamentoArchive).ToString());
                Log.WriteLine("Gravando Trailer de Arquivo...");
                #endregion

                string r = arq.ToString();

                // With a file name, the text is written to disk and Arquivo stays unset; without
                // one, the text travels inside the response as UTF-8 bytes.
                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter sw = null;

                    // Deleting first means the Append mode below starts from an empty file, so the
                    // file holds only this call's text.
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);

                    // A StreamWriter created without an encoding argument writes UTF-8 without a
                    // byte order mark, which matches the bytes that Encoding.UTF8.GetBytes puts
                    // into Arquivo in the other branch.
                    sw = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));

                    sw.AutoFlush = true;
                    sw.Write(r);
                    sw.Close();
                }
                else
                {
                    l_Resposta.Arquivo = Encoding.UTF8.GetBytes(r);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from sorting to writing the file, lands here. Only the exception's
                // message is kept, prefixed with "Erro: ".
                lretorno.mensagem = "Erro: " + ex.Message.ToString();
                lrlista.Add(lretorno);
                l_Resposta.ListaMensagemRetorno = new string[lrlista.Count];
                for (Int32 i = 0; i < lrlista.Count; i++)
                {
                    l_Resposta.ListaMensagemRetorno[i] = "";
                    l_Resposta.ListaMensagemRetorno[i] = lrlista[i].mensagem;
                }

                // 512000 is only the initial capacity; the stream grows if the XML is larger.
                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xmlSerializer.Serialize(stream, l_Resposta);
                // The serialized response is read back from the start of the stream and decoded as
                // UTF-8 into resposta.
                stream.Seek(0, SeekOrigin.Begin);
                byte[] retorno = new byte[stream.Length];
                stream.Read(retorno, 0, (int)stream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(retorno);
            }
            finally
            {
                // Runs after success and after the catch alike. The success message is added only
                // when no error was recorded, and the response is then serialized again, so
                // resposta ends up holding the value built here.
                if (lrlista.Count == 0)
                {
                    lretorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    lrlista.Add(lretorno);
                }
                l_Resposta.ListaMensagemRetorno = new string[lrlista.Count];
                for (Int32 i = 0; i < lrlista.Count; i++)
                {
                    l_Resposta.ListaMensagemRetorno[i] = "";
                    l_Resposta.ListaMensagemRetorno[i] = lrlista[i].mensagem;
                }

                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xmlSerializer.Serialize(stream, l_Resposta);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] retorno = new byte[stream.Length];
                stream.Read(retorno, 0, (int)stream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(retorno);
            }
            // Also reached after failures, because the catch absorbs the exception.
            Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
