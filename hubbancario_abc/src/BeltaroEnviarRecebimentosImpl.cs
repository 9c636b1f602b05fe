/*
 * Builds the bank-specific records of a 240-position receivables remittance file from a request
 * object and its titles. The entry method lists the record classes and hands them, the request,
 * the resposta string and this object, which implements the builder's methods contract, to the
 * shared builder. The segment P assembly method fills segment P and then reaches segments Q, R, S,
 * Y01 and Y52 through references held on the segment P object, so those objects must exist before
 * it runs. The Validar methods return false when a segment would carry only empty or default
 * values. The R, S, Y03 and Y53 validators read fields on their segment objects, and the assembly
 * method writes some of those fields, such as the R discount, fine and message values and the S3
 * texts.
 */
using System;
using System.Collections.Generic;
using hubbancariocomum;

namespace hubbancario_abc
{
    public class BeltaroEnviarRecebimentosImpl : hubbancariomodelo.recebimentos.build.BeltaroEnviarRecebimentos240Methods
    {
        public void BeltaroEnviarRecebimentos(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                // Marks in the log that the bank-specific entry point was reached, before any
                // record is built.
                Log.WriteLine("BeltaroEnviarRecebimentos ABC");

                //Lista com as classes implementadas
                List<object> listClasses = new List<object>();
                
                //Classes dos registros do arquivo.
                listClasses.Add(typeof(modelo.recebimentos._240.AbcHeaderArchive));
                // The list holds Type objects, not record instances, so the builder receives only
                // the classes to use for each record of the file.
                listClasses.Add(typeof(modelo.recebimentos._240.AbcHeaderLote));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoP));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoQ));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoR));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS12));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS3));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoY01));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoY03));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoY52));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoY53));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcTrailerLote));
                listClasses.Add(typeof(modelo.recebimentos._240.AbcTrailerArchive));

                //Implementa a conversão do envio em uma Stream e salva
                //no campo resposta
                new hubbancariobuild.BeltaroEnviarRecebimentos240(this
                    , envio, ref resposta, listClasses);
            }
            catch(Exception ex)
            {
                // Only the exception message is logged and nothing is rethrown, so the caller gets
                // no error signal and resposta keeps whatever value it held when the exception was
                // raised.
                Log.WriteLine("BeltaroEnviarRecebimentos... " + ex.Message);
            }
        }

        /// <summary>
        /// Makes no changes to the archive header record for this bank.
        /// </summary>
        public void HeaderArchive(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo,
            hubbancariomodelo.recebimentos._240.HeaderArchive _HeaderArchive)
        {
        }

        /// <summary>
        /// Makes no changes to the batch header record for this bank.
        /// </summary>
        public void HeaderLote(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo,
            hubbancariomodelo.recebimentos._240.HeaderLote _HeaderLote)
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the builder passes the bank-specific segment
        /// P type. Besides P, this method writes Q (address, guarantor), R (discounts 2 and 3,
        /// fine, message, alegação), S3 (print texts), Y01 (guarantor address) and Y52 (invoices)
        /// through the segment references on P. A null reference for Q, R, S, Y01 or Y52 makes the
        /// property assignment throw NullReferenceException.
        /// </summary>
        public void LoteDetailSegmentoPMontagem(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo,
            hubbancariomodelo.recebimentos._240.LoteDetailSegmentoP _LoteDetailSegmentoP)
        {
            /*
             * Segmento P, obrigatório, 1 ocorrência obrigatória
             * Utilização: para dados de descontos (recebimento) e juros de mora (pagamentos)
             */
            modelo.recebimentos._240.AbcLoteDetailSegmentoP _LoteDetailSegmentoPABC
                = (modelo.recebimentos._240.AbcLoteDetailSegmentoP)_LoteDetailSegmentoP;

            /*
             * P003 Posição 38 a 57 NOSSO NÚMERO
             */
            _LoteDetailSegmentoPABC.NossoNumero = "0";
            // The number starts as "0" and the check digit is appended after it. Example:
            // NossoNumero "123" with digit "4" gives "1234". A null number with digit "7" gives
            // "07".
            if (titulo.NossoNumero != null)
                _LoteDetailSegmentoPABC.NossoNumero = titulo.NossoNumero;
            if (titulo.DigitoVerificadorNossoNumero != null)
                _LoteDetailSegmentoPABC.NossoNumero += titulo.DigitoVerificadorNossoNumero;

            /*
             * P005 Posição 58 CÓDIGO DA CARTEIRA
             * Descrição: Informar ‘1’ = CARTEIRA SIMPLES e
                ‘2’ = CARTEIRA CAUCIONADA.
                Na prática o ABC não possui essas carteiras.
             */
            _LoteDetailSegmentoPABC.ModalidadeCobranca = "0";
            // Exactly one of the two modality fields receives Carteira and the other stays "0". A
            // non-blank NossoNumeroCorresp selects ModalidadeCobranca; a null or blank one selects
            // ModalidadeCobranca1.
            _LoteDetailSegmentoPABC.ModalidadeCobranca1 = "0"; //PosCobranca
            if (titulo.NossoNumeroCorresp != null && titulo.NossoNumeroCorresp.Trim() != "")
                _LoteDetailSegmentoPABC.ModalidadeCobranca = titulo.Carteira;
            else
                _LoteDetailSegmentoPABC.ModalidadeCobranca1 = titulo.Carteira;
            /*
             * P006 Posição 59 CARTEIRA NO BANCO
             * Descrição: Número do Contrato junto ao Banco
             */
            _LoteDetailSegmentoPABC.NumeroContrato = "";
            // The contract number comes from envio.Cedente, unlike the guarantor comparison below,
            // which uses titulo.Cedente. A null envio.Cedente throws here.
            if (envio.Cedente.NumeroContrato != null)
                _LoteDetailSegmentoPABC.NumeroContrato = envio.Cedente.NumeroContrato;
            
            /*
             * P008 Posição 66 CÓDIGO DO DESCONTO 1 Posição 76 a 82 DATA DO DESCONTO 1
             *  P009 Posição 83 a 97 VALOR/PERCENTUAL A SER CONCEDIDO 
             *  Codigo de Desconto: Na prática não tem tratamento no banco em movimento de 
             * liquidação será considerado Ex: 0	Sem desconto, 1	Valor fixo até a data
             * informada, mensagem na tela da máquina de auto-atendimento: Desconto 
             * Concedido, Transmitir as reentradas no arquivo-remessa (entrada = eventos 02 
             * ou 09)
             */
            _LoteDetailSegmentoPABC.Codigo1Desconto = "0";
            // Defaults stay "0" when there is no discount array, it is empty, or the first
            // discount's type is "0".
            _LoteDetailSegmentoPABC.Data1Desconto = "0";
            _LoteDetailSegmentoPABC.Valor1Desconto = "0";
            if (titulo.Descontos != null)
            {
                if (titulo.Descontos.Length > 0)
                {
                     if (titulo.Descontos[0].TipoDesconto != null)
                         _LoteDetailSegmentoPABC.Codigo1Desconto = titulo.Descontos[0].TipoDesconto;

                     // Any code other than "0" takes the date. Only codes 1, 3 and 4 take a value
                     // (ValorDesconto) and only 2, 5 and 6 take a percentage (PercentualDesconto),
                     // both passed to TrataCasasDecimais with 2 and 15. Any other code, such as
                     // "7", keeps value "0".
                     if (!_LoteDetailSegmentoPABC.Codigo1Desconto.Equals("0"))
                     {
                         if (titulo.Descontos[0].DataDesconto != null)
                             _LoteDetailSegmentoPABC.Data1Desconto = titulo.Descontos[0].DataDesconto;

                         if (_LoteDetailSegmentoPABC.Codigo1Desconto.Equals("1") || _LoteDetailSegmentoPABC.Codigo1Desconto.Equals("3")
                             || _LoteDetailSegmentoPABC.Codigo1Desconto.Equals("4"))
                             _LoteDetailSegmentoPABC.Valor1Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[0].ValorDesconto, 2, 15);

                         if (_LoteDetailSegmentoPABC.Codigo1Desconto.Equals("2") || _LoteDetailSegmentoPABC.Codigo1Desconto.Equals("5")
                             || _LoteDetailSegmentoPABC.Codigo1Desconto.Equals("6"))
                             _LoteDetailSegmentoPABC.Valor1Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[0].PercentualDesconto, 2, 15);
                    }
                }
            }
            
            /*
             * P010
             Posição 98 a 127 ENDEREÇO/RUA NO.
             Descrição:
            • Endereço do Sacado.
            • Neste trecho pode ser informado até 30 caracteres para o
            endereço. Se for informado um endereço maior que 30,
            somente os 30 primeiros serão processados (mesmo que a
            informação tenha em até 40 posições).
            Utilização: transmissão via CNAB REM para os bancos que
            utilizam o recurso de impressão de boleto pelo fornecedor
            (Impressão no CEC)
            */
            string endereco = "";
            // Parts are joined with single spaces and no trimming or length cut is applied here.
            // Example: Rua "Av X", Numero "10", Complemento null gives "Av X 10". Rua null with
            // Numero "10" gives " 10", with a leading space.
            if (titulo.Sacado != null)
            {
                if (titulo.Sacado.Endereco != null)
                {
                    if (titulo.Sacado.Endereco.Rua != null)
                        endereco = titulo.Sacado.Endereco.Rua;
                    if (titulo.Sacado.Endereco.Numero != null)
                        endereco += " " + titulo.Sacado.Endereco.Numero;
                    if (titulo.Sacado.Endereco.Complemento != null)
                        endereco += " " + titulo.Sacado.Endereco.Complemento;
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoQ)_LoteDetailSegmentoPABC._loteDetailSegmentoQ).Endereco = endereco;

            string
                tipoInscricaoAvalista = "",
                numeroInscricaoAvalista = "",
                nomeAvalista = "";
            // Guarantor fields are copied only when the guarantor has a non-blank CPF/CGC.
            // Otherwise all three stay "", which differs from the "0" values set below when the
            // guarantor matches the cedente.
            if (titulo.Avalista != null && titulo.Avalista.NumeroCPFCGC != null && !titulo.Avalista.NumeroCPFCGC.Trim().Equals(""))
            {
                if (titulo.Avalista.NumeroCPFCGC != null)
                {
                    tipoInscricaoAvalista = titulo.Avalista.TipoInscricao;
                }
                if (titulo.Avalista.NumeroCPFCGC != null)
                {
                    numeroInscricaoAvalista = titulo.Avalista.NumeroCPFCGC;
                }
                if (titulo.Avalista.Nome != null)
                {
                    nomeAvalista = titulo.Avalista.Nome;
                }
            }
            //Se o avalista eh igual ao cedente, nao repassa os dados do Avalista
            if (titulo.Cedente != null && titulo.Cedente.NumeroCPFCGC != null &&
                titulo.Cedente.TipoInscricao != null &&
                titulo.Cedente.NumeroCPFCGC.Equals(numeroInscricaoAvalista) &&
                titulo.Cedente.TipoInscricao.Equals(tipoInscricaoAvalista))
            {
                tipoInscricaoAvalista = "0";
                numeroInscricaoAvalista = "0";
                nomeAvalista = "";
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoQ)_LoteDetailSegmentoPABC._loteDetailSegmentoQ).TipoInscricaoAvalista = tipoInscricaoAvalista;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoQ)_LoteDetailSegmentoPABC._loteDetailSegmentoQ).NumeroInscricaoAvalista = numeroInscricaoAvalista;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoQ)_LoteDetailSegmentoPABC._loteDetailSegmentoQ).NomeAvalista = nomeAvalista;
            // Without a Multa code all three fine fields stay "0". Code "1" formats ValorMulta
            // with 2 decimals and code "2" formats PercMulta with 4. Any other non-zero code takes
            // the date but leaves the value "0".
            string codigoMulta = "0", dataMulta = "0", valorMulta = "0";
            if (titulo.Multa != null)
            {
                codigoMulta = titulo.Multa;
                if (!codigoMulta.Equals("0"))
                {
                    if (titulo.DataMulta != null)
                        dataMulta = titulo.DataMulta;
                    if (codigoMulta.Equals("1"))
                        valorMulta = Rotinas.TrataCasasDecimais(titulo.ValorMulta, 2, 15);
                    if (codigoMulta.Equals("2"))
                        valorMulta = Rotinas.TrataCasasDecimais(titulo.PercMulta, 4, 15);
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).CodigoMulta = codigoMulta;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).DataMulta = dataMulta;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).ValorMulta = valorMulta;
            // A blank message 0 leaves InformacaoSacado as "", which the R validator treats as
            // empty.
            string informacaoSacado = "";
            //Mensagens
            if (titulo.Mensagens != null)
            {
                // Message 0 is copied into segment R when the title carries a message and
                // message 0 is not blank.
                if (titulo.Mensagens.Length > 0)
                {
                    if (!titulo.Mensagens[0].Trim().Equals(""))
                        informacaoSacado = titulo.Mensagens[0];
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).InformacaoSacado = informacaoSacado;
            // The second discount code defaults to "" rather than "0", which the R validator tests
            // for. When Descontos[1].TipoDesconto is null, the code stays "" and still passes the
            // not-"0" test. The date is then copied if present, but the value stays "0", because
            // "" matches none of the codes.
            string
                cod2Desconto = "",
                data2Desconto = "0",
                valor2Desconto = "0";
            if (titulo.Descontos != null)
            {
                if (titulo.Descontos.Length > 1)
                {
                    if (titulo.Descontos[1].TipoDesconto != null)
                        cod2Desconto = titulo.Descontos[1].TipoDesconto;
                    if (!cod2Desconto.Equals("0"))
                    {
                        if (titulo.Descontos[1].DataDesconto != null)
                            data2Desconto = titulo.Descontos[1].DataDesconto;
                        if (cod2Desconto.Equals("1") || cod2Desconto.Equals("3") || cod2Desconto.Equals("4"))
                            valor2Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[1].ValorDesconto, 2, 15);
                        if (cod2Desconto.Equals("2") || cod2Desconto.Equals("5") || cod2Desconto.Equals("6"))
                            valor2Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[1].PercentualDesconto, 2, 15);
                    }
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Codigo2Desconto = cod2Desconto;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Data2Desconto = data2Desconto;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Valor2Desconto = valor2Desconto;
            // Mirrors the second-discount block for index 2, with the same "" default for the code
            // and the same code-to-value rules.
            string
                cod3Desconto = "",
                data3Desconto = "0",
                valor3Desconto = "0";
            if (titulo.Descontos != null)
            {
                if (titulo.Descontos.Length > 2)
                {
                    if (titulo.Descontos[2].TipoDesconto != null)
                        cod3Desconto = titulo.Descontos[2].TipoDesconto;
                    if (!cod3Desconto.Equals("0"))
                    {
                        if (titulo.Descontos[2].DataDesconto != null)
                            data3Desconto = titulo.Descontos[2].DataDesconto;
                        if (cod3Desconto.Equals("1") || cod3Desconto.Equals("3") || cod3Desconto.Equals("4"))
                            valor3Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[2].ValorDesconto, 2, 15);
                        if (cod3Desconto.Equals("2") || cod3Desconto.Equals("5") || cod3Desconto.Equals("6"))
                            valor3Desconto = Rotinas.TrataCasasDecimais(titulo.Descontos[2].PercentualDesconto, 2, 15);
                    }
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Codigo3Desconto = cod3Desconto;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Data3Desconto = data3Desconto;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).Valor3Desconto = valor3Desconto;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).AlegacaoSacado = "0";
            // CodigoMovimentoRemessa is read from segment P but not set in this method, so it must
            // already hold a non-null value. Only movement "30" copies CodInstrucaoAlegacao into
            // AlegacaoSacado; every other movement leaves "0".
            if (_LoteDetailSegmentoPABC.CodigoMovimentoRemessa.Equals("30"))
            {
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoPABC._loteDetailSegmentoR).AlegacaoSacado = titulo.CodInstrucaoAlegacao;
            }
            // GetType equality matches only the exact AbcLoteDetailSegmentoS3 type, not a
            // subclass. For S12 or a null print block no message text is written here.
            if (_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao != null && _LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao.GetType().Equals(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS3)))
            {
                string
                    mensagem5 = "",
                    mensagem6 = "",
                    mensagem7 = "",
                    mensagem8 = "",
                    mensagem9 = "";
                //Mesagens
                if (titulo.Mensagens != null)
                {
                    // Messages 3 to 7 go to Informacao5 through Informacao9. Messages 1 and 2 are
                    // not used anywhere in this method.
                    for (int i = 3; i < titulo.Mensagens.Length; i++)
                    {
                        if (!titulo.Mensagens[i].Trim().Equals(""))
                        {
                            switch (i)
                            {
                                case 3:
                                    // Each text is padded with spaces and cut to exactly 40
                                    // characters. Example: a 22-character message becomes 22
                                    // characters plus 18 spaces, and a 45-character one keeps its
                                    // first 40. A blank message leaves "".
                                    mensagem5 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                    break;
                                case 4:
                                    mensagem6 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                    break;
                                case 5:
                                    mensagem7 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                    break;
                                case 6:
                                    mensagem8 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                    break;
                                case 7:
                                    mensagem9 = titulo.Mensagens[i].PadRight(40, ' ').Substring(0, 40);
                                    break;
                            }
                        }
                        // At index 8 the switch matches nothing and the loop stops, so messages
                        // after index 7 are ignored.
                        if(i > 7)
                            break;
                    }
                }
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao).Informacao5 =
                    mensagem5;
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao).Informacao6 =
                    mensagem6;
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao).Informacao7 =
                    mensagem7;
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao).Informacao8 =
                    mensagem8;
                ((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoPABC._loteDetailSegmentoS.DadosImpressao).Informacao9 =
                    mensagem9;
            }
            string endereco2 = "";
            // This uses the same non-blank CPF/CGC test as the guarantor fields, but it does not
            // look at the cedente match. A guarantor equal to the cedente still gets its address
            // written to Y01.
            if (titulo.Avalista != null && titulo.Avalista.NumeroCPFCGC != null && !titulo.Avalista.NumeroCPFCGC.Trim().Equals(""))
            {
                if (titulo.Avalista.Endereco != null)
                {
                    if (titulo.Avalista.Endereco.Rua != null)
                        endereco2 = titulo.Avalista.Endereco.Rua;
                    if (titulo.Avalista.Endereco.Numero != null)
                        endereco2 += " " + titulo.Avalista.Endereco.Numero;
                    if (titulo.Avalista.Endereco.Complemento != null)
                        endereco2 += " " + titulo.Avalista.Endereco.Complemento;
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY01)_LoteDetailSegmentoPABC._loteDetailSegmentoY01).EnderecoSacadorAvalista = endereco2;

            // Invoice numbers default to "", while value, date and key default to "0".
            string
                nf1 = "",
                valorNF1 = "0",
                dataNF1 = "0",
                chaveNF1 = "0",
                nf2 = "",
                valorNF2 = "0",
                dataNF2 = "0",
                chaveNF2 = "0";
            if (titulo.NotasFiscais != null)
            {
                if (titulo.NotasFiscais.Length > 0)
                {
                    if (titulo.NotasFiscais[0].NumeroNF != null)
                        nf1 = titulo.NotasFiscais[0].NumeroNF;
                    if (titulo.NotasFiscais[0].DataEmissao != null)
                        dataNF1 = titulo.NotasFiscais[0].DataEmissao;
                    if (titulo.NotasFiscais[0].ChaveDanfe != null)
                        chaveNF1 = titulo.NotasFiscais[0].ChaveDanfe;

                    // Once the first invoice exists, its value is always passed to
                    // TrataCasasDecimais, even when the number, date and key are null.
                    valorNF1 = Rotinas.TrataCasasDecimais(titulo.NotasFiscais[0].Valor, 2, 15);
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).NumeroNota1 = nf1;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).ValorNota1 = valorNF1;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).DataEmissaoNota1 = dataNF1;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).ChaveDanfe1 = chaveNF1;
            if (titulo.NotasFiscais != null)
            {
                if (titulo.NotasFiscais.Length > 1)
                {
                    if (titulo.NotasFiscais[1].NumeroNF != null)
                        nf2 = titulo.NotasFiscais[1].NumeroNF;
                    if (titulo.NotasFiscais[1].DataEmissao != null)
                        dataNF2 = titulo.NotasFiscais[1].DataEmissao;
                    if (titulo.NotasFiscais[1].ChaveDanfe != null)
                        chaveNF2 = titulo.NotasFiscais[1].ChaveDanfe;

                    // The second invoice is handled like the first, so a title with one invoice
                    // keeps the defaults for NumeroNota2 and the other second-note fields.
                    valorNF2 = Rotinas.TrataCasasDecimais(titulo.NotasFiscais[1].Valor, 2, 15);
                }
            }
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).NumeroNota2 = nf2;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).ValorNota2 = valorNF2;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).DataEmissaoNota2 = dataNF2;
            ((modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoPABC._loteDetailSegmentoY52).ChaveDanfe2 = chaveNF2;

        }/*Fim LoteDetailSegmentoPMontagem*/

        /// <summary>
        /// Segment Q is always accepted.
        /// </summary>
        public bool LoteDetailSegmentoQValidar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoQ _LoteDetailSegmentoQ)
        {
            return true;
        }
        /// <summary>
        /// Returns false only when every listed field holds its empty default. Any one field with
        /// content keeps segment R. Example: a title whose only extra is fine code "1" keeps R. A
        /// second discount whose type is "0" also keeps R, because that code is "0", not "". The
        /// debit fields are not set in this method and must be non-null, or Equals throws.
        /// </summary>
        public bool LoteDetailSegmentoRValidar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoR _LoteDetailSegmentoR)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoR _LoteDetailSegmentoRABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoR)_LoteDetailSegmentoR;

            bool valido = true;

            if (_LoteDetailSegmentoRABC.Codigo2Desconto.Equals("")
                    && (_LoteDetailSegmentoRABC.Data2Desconto.Equals("") || _LoteDetailSegmentoRABC.Data2Desconto.Equals("0"))
                    && _LoteDetailSegmentoRABC.Valor2Desconto.Equals("0")
                    && _LoteDetailSegmentoRABC.Codigo3Desconto.Equals("")
                    && (_LoteDetailSegmentoRABC.Data3Desconto.Equals("") || _LoteDetailSegmentoRABC.Data3Desconto.Equals("0"))
                    && _LoteDetailSegmentoRABC.Valor3Desconto.Equals("0")
                    && (_LoteDetailSegmentoRABC.CodigoMulta.Equals("") || _LoteDetailSegmentoRABC.CodigoMulta.Equals("0"))
                    && (_LoteDetailSegmentoRABC.DataMulta.Equals("") || _LoteDetailSegmentoRABC.DataMulta.Equals("0"))
                    && _LoteDetailSegmentoRABC.ValorMulta.Equals("0")
                    && _LoteDetailSegmentoRABC.InformacaoSacado.Equals("")
                    && _LoteDetailSegmentoRABC.AlegacaoSacado.Equals("0")
                    && _LoteDetailSegmentoRABC.DebitoBanco.Equals("")
                    && _LoteDetailSegmentoRABC.DebitoAgencia.Equals("")
                    && _LoteDetailSegmentoRABC.DebitoDVAgencia.Equals("")
                    && _LoteDetailSegmentoRABC.DebitoNumeroConta.Equals("")
                    && _LoteDetailSegmentoRABC.DebitoDVConta.Equals(""))
                valido = false;

            return valido;
        }

        public bool LoteDetailSegmentoSValidar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoS _LoteDetailSegmentoS)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoS _LoteDetailSegmentoSABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoS)_LoteDetailSegmentoS;

            bool valido = true;

            // Without a print block segment S is rejected. A block of any type other than S12 or
            // S3 is accepted with no further check.
            if (_LoteDetailSegmentoSABC.DadosImpressao == null)
                valido = false;
            else if (_LoteDetailSegmentoSABC.DadosImpressao.GetType().Equals(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS12)))
            {
                if (((modelo.recebimentos._240.AbcLoteDetailSegmentoS12)_LoteDetailSegmentoSABC.DadosImpressao).Mensagem.Trim().Equals(""))
                    valido = false;
            }
            else if (_LoteDetailSegmentoSABC.DadosImpressao.GetType().Equals(typeof(modelo.recebimentos._240.AbcLoteDetailSegmentoS3)))
            {
                // Only Informacao5 is tested. Example: message 3 blank and message 4 filled leave
                // Informacao5 empty, so S is rejected even though Informacao6 holds text.
                if (((modelo.recebimentos._240.AbcLoteDetailSegmentoS3)_LoteDetailSegmentoSABC.DadosImpressao).Informacao5.Trim().Equals(""))
                    valido = false;
            }

            return valido;
        }

        /// <summary>
        /// Segment Y is always accepted.
        /// </summary>
        public bool LoteDetailSegmentoYValidar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY _LoteDetailSegmentoY)
        {
            return true;
        }

        public bool LoteDetailSegmentoY01Validar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY01 _LoteDetailSegmentoY01)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoY01 _LoteDetailSegmentoY01ABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoY01)_LoteDetailSegmentoY01;

            bool valido = false;

            // The nested negations reduce to this: valid only when the guarantor and its CPF/CGC
            // are non-null and the trimmed CPF/CGC is not empty. This is the same test that
            // decides whether the Y01 address is filled.
            if (!(!(titulo.Avalista != null && titulo.Avalista.NumeroCPFCGC != null) ? true : titulo.Avalista.NumeroCPFCGC.Trim().Equals("")))
                valido = true;

            return valido;
        }

        public bool LoteDetailSegmentoY03Validar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY03 _LoteDetailSegmentoY03)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoY03 _LoteDetailSegmentoY03ABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoY03)_LoteDetailSegmentoY03;

            bool valido = true;

            // Both fields are compared untrimmed, so a value of spaces counts as content. Segment
            // Y03 is rejected only when both are exactly "".
            if (_LoteDetailSegmentoY03ABC.EMail.Equals("") && _LoteDetailSegmentoY03ABC.Telefone.Equals(""))
                valido = false;

            return valido;
        }
        /// <summary>
        /// Segment Y04 is always accepted.
        /// </summary>
        public bool LoteDetailSegmentoY04Validar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY04 _LoteDetailSegmentoY04)
        {
            return true;
        }
        public bool LoteDetailSegmentoY52Validar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY52 _LoteDetailSegmentoY52)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoY52 _LoteDetailSegmentoY52ABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoY52)_LoteDetailSegmentoY52;

            bool valido = true;

            // The result depends on the title, not on the segment object. The first invoice must
            // have a non-blank number. A title whose only numbered note is the second one is
            // rejected.
            if (titulo.NotasFiscais == null || (titulo.NotasFiscais.Length == 0) ||
                titulo.NotasFiscais[0].NumeroNF == null || titulo.NotasFiscais[0].NumeroNF.Trim().Equals(""))
                valido = false;

            return valido;
        }
        public bool LoteDetailSegmentoY53Validar(hubbancariotipos.BeltaroEnviarRecebimentosEnvio envio,
            hubbancariotipos.BeltaroEnviarRecebimentosEnvioTitulo titulo, hubbancariomodelo.recebimentos._240.LoteDetailSegmentoY53 _LoteDetailSegmentoY53)
        {
            modelo.recebimentos._240.AbcLoteDetailSegmentoY53 _LoteDetailSegmentoY53ABC =
                (modelo.recebimentos._240.AbcLoteDetailSegmentoY53)_LoteDetailSegmentoY53;

            bool valido = true;

            // A blank IndPagamentoParcial rejects Y53 at once. Otherwise Y53 is rejected only when
            // quantity, type, maximum and minimum all look empty. The maximum and minimum accept
            // "", "0" and "00" as empty. The type test passes when TipoValorPercentualRecebimento
            // is blank or TipoValorPercentualRecebimento1 equals "0". Example: indicator "1" with
            // quantity "2" is accepted.
            if (!_LoteDetailSegmentoY53ABC.IndPagamentoParcial.Trim().Equals(""))
            {
                if ((_LoteDetailSegmentoY53ABC.QuantidadePagamentoParcial.Trim().Equals("")
                        || _LoteDetailSegmentoY53ABC.QuantidadePagamentoParcial.Trim().Equals("0"))
                    && (_LoteDetailSegmentoY53ABC.TipoValorPercentualRecebimento.Trim().Equals("")
                        || _LoteDetailSegmentoY53ABC.TipoValorPercentualRecebimento1.Equals("0"))
                    && (_LoteDetailSegmentoY53ABC.ValorMaximo.Trim().Equals("")
                        || _LoteDetailSegmentoY53ABC.ValorMaximo.Trim().Equals("0") || _LoteDetailSegmentoY53ABC.ValorMaximo.Trim().Equals("00"))
                    && (_LoteDetailSegmentoY53ABC.ValorMinimo.Trim().Equals("") || _LoteDetailSegmentoY53ABC.ValorMinimo.Trim().Equals("0") || _LoteDetailSegmentoY53ABC.ValorMinimo.Trim().Equals("00")))
                        valido = false;
            }
            else
                valido = false;

            return valido;
        }
    }/*Fim BeltaroEnviarRecebimentos*/
}/*Fim namespace*/
