/*
 * Answers a payment-status query for a 240 layout. The entry method gives a shared builder one
 * instance of each record model of that layout, along with itself. The Montagem methods turn each
 * record's occurrence field into codes and descriptions on the response or on a title. Occurrence
 * fields are strings of two-character codes, and every description comes from the table in
 * IdentificarOcorrencia. Batch-header codes collect in an instance list that TrailerLoteMontagem
 * copies onto the response, so a batch's header call must come before its trailer call for its
 * codes to appear. Segment handlers replace a title's codes on each call, so the last segment with
 * a non-blank field decides what the title shows.
 */
using hubbancario_itau.modelo.pagamentos._240;
using hubbancariocomum;
using hubbancariomodelo.pagamentos._240;
using hubbancariomodelo.pagamentos.build;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace hubbancario
{
    /// <summary>
    /// Implements BeltaroConsultarPagamentos240Methods. Besides being the entry point, it holds
    /// per-instance state, ListOcorrencia and sLoteOcorrencias, which the header and trailer
    /// handlers share.
    /// </summary>
    public class BeltaroConsultarPagamentosImpl : BeltaroConsultarPagamentos240Methods
    {
        /// <summary>
        /// resposta is passed by ref and forwarded to the builder, so the result lands in the
        /// caller's string. Any exception is caught and only logged. The caller then keeps resposta
        /// in whatever state it had reached and receives no exception.
        /// </summary>
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            try
            {
                hubbancariocomum.Log.WriteLine("BeltaroConsultarPagamentos Itau");

                // The list is typed object and holds one fresh, empty instance of each record
                // model. The order runs file header, batch header, detail segments, batch trailer,
                // then file trailer.
                List<object> classes = new List<object>();
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauHeaderArchive());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauHeaderLote());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoA());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoB());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoC());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoJ());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoJ52());
                // Segment N is registered as a general model followed by one entry per tax-guide
                // variant, each as a separate instance.
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_DARF());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_DARF_Simples());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_DARJ());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_GARE_SP_ICMS());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_GPS());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_IPVA());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoN_DPVAT());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoO());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoW());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauLoteDetailSegmentoZ());
                // The two trailer models close the list, mirroring the two headers at its start.
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauTrailerLote());
                classes.Add(new global::hubbancario_itau.modelo.pagamentos._240.ItauTrailerArchive());
                // The builder's constructor does all the work and the object it creates is not
                // kept. this is passed with envio and the model list, and resposta goes on by ref.
                new hubbancariobuild.BeltaroConsultarPagamentos240(this, envio, ref resposta, classes);

            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace, and the exception is not
                // rethrown.
                hubbancariocomum.Log.WriteLine("BeltaroConsultarPagamentos... " + ex.Message);
            }
        }

        /// <summary>
        /// Batch-header occurrence codes queued by HeaderLoteMontagem and copied out by
        /// TrailerLoteMontagem. Nothing in this class clears the list, so codes from earlier
        /// batches, and from earlier queries served by the same instance, stay in it.
        /// </summary>
        List<BeltaroConsultarPagamentosRespostaOcorrencia> ListOcorrencia = new List<BeltaroConsultarPagamentosRespostaOcorrencia>();
        /// <summary>
        /// Batch whose header codes were queued last: the builder calls HeaderLoteMontagem for
        /// every record that opens a title, and a batch's codes are queued only once.
        /// </summary>
        string sLoteOcorrencias = null;
        /// <summary>
        /// Maps a two-character occurrence code to its description with a linear scan. An unlisted
        /// code yields an empty string. Example: "BD" scans until the row { "BD", "PAGAMENTO
        /// AGENDADO" } and returns that text. Because the table is a local, it is rebuilt on every
        /// call.
        /// </summary>
        public static string IdentificarOcorrencia(string sOcorrencia)
        {
            // Default result when no row matches.
            string sTexto = "";

            // Column 0 is the code and column 1 its description. Several codes share a text, such
            // as CF and IB, which both read VALOR DO DOCUMENTO INVÁLIDO, so a description alone
            // does not identify its code.
            string[,] errors = new string[,] {
                { "00","PAGAMENTO EFETUADO"},
                { "AE","DATA DE PAGAMENTO ALTERADA"},
                { "AG","NÚMERO DO LOTE INVÁLIDO"},
                { "AH","NÚMERO SEQUENCIAL DO REGISTRO NO LOTE INVÁLIDO"},
                { "AI","PRODUTO DEMONSTRATIVO DE PAGAMENTO NÃO CONTRATADO"},
                { "AJ","TIPO DE MOVIMENTO INVÁLIDO"},
                { "AL","CÓDIGO DO BANCO FAVORECIDO INVÁLIDO"},
                { "AM","AGÊNCIA DO FAVORECIDO INVÁLIDA"},
                { "AN","CONTA CORRENTE DO FAVORECIDO INVÁLIDA / CONTA INVESTIMENTO EXTINTA EM 30/04/2011"},
                { "AO","NOME DO FAVORECIDO INVÁLIDO"},
                { "AP","DATA DE PAGAMENTO / DATA DE VALIDADE / HORA DE LANÇAMENTO /ARRECADAÇÃO / APURAÇÃO INVÁLIDA"},
                { "AQ","QUANTIDADE DE REGISTROS MAIOR QUE 999999"},
                { "AR","VALOR ARRECADADO / LANÇAMENTO INVÁLIDO"},
                { "BC","NOSSO NÚMERO INVÁLIDO"},
                { "BD","PAGAMENTO AGENDADO"},
                { "BE","PAGAMENTO AGENDADO COM FORMA ALTERADA PARA OP"},
                { "BI","CNPJ / CPF DO FAVORECIDO NO SEGMENTOJ-52 ou B INVÁLIDO"},
                { "BL","VALOR DA PARCELA INVÁLIDO"},
                { "CD","CNPJ / CPF INFORMADO DIVERGENTE DO CADASTRADO"},
                { "CE","PAGAMENTO CANCELADO"},
                { "CF","VALOR DO DOCUMENTO INVÁLIDO"},
                { "CG","VALOR DO ABATIMENTO INVÁLIDO"},
                { "CH","VALOR DO DESCONTO INVÁLIDO"},
                { "CI","CNPJ / CPF / IDENTIFICADOR / INSCRIÇÃO ESTADUAL / INSCRIÇÃO NO CAD / ICMS INVÁLIDO"},
                { "CJ","VALOR DA MULTA INVÁLIDO"},
                { "CK","TIPO DE INSCRIÇÃO INVÁLIDA"},
                { "CL","VALOR DO INSS INVÁLIDO"},
                { "CM","VALOR DO COFINS INVÁLIDO"},
                { "CN","CONTA NÃO CADASTRADA"},
                { "CO","VALOR DE OUTRAS ENTIDADES INVÁLIDO"},
                { "CP","CONFIRMAÇÃO DE OP CUMPRIDA"},
                { "CQ","SOMA DAS FATURAS DIFERE DO PAGAMENTO"},
                { "CR","VALOR DO CSLL INVÁLIDO"},
                { "CS","DATA DE VENCIMENTO DA FATURA INVÁLIDA"},
                { "DA","NÚMERO DE DEPEND. SALÁRIO FAMILIA INVALIDO"},
                { "DB","NÚMERO DE HORAS SEMANAIS INVÁLIDO"},
                { "DC","SALÁRIO DE CONTRIBUIÇÃO INSS INVÁLIDO"},
                { "DD","SALÁRIO DE CONTRIBUIÇÃO FGTS INVÁLIDO"},
                { "DE","VALOR TOTAL DOS PROVENTOS INVÁLIDO"},
                { "DF","VALOR TOTAL DOS DESCONTOS INVÁLIDO"},
                { "DG","VALOR LÍQUIDO NÃO NUMÉRICO"},
                { "DH","VALOR LIQ. INFORMADO DIFERE DO CALCULADO"},
                { "DI","VALOR DO SALÁRIO-BASE INVÁLIDO"},
                { "DJ","BASE DE CÁLCULO IRRF INVÁLIDA"},
                { "DK","BASE DE CÁLCULO FGTS INVÁLIDA"},
                { "DL","FORMA DE PAGAMENTO INCOMPATÍVEL COM HOLERITE"},
                { "DM","E-MAIL DO FAVORECIDO INVÁLIDO"},
                { "DV","DOC / TED DEVOLVIDO PELO BANCO FAVORECIDO"},
                { "D0","FINALIDADE DO HOLERITE INVÁLIDA"},
                { "D1","MÊS DE COMPETENCIA DO HOLERITE INVÁLIDA"},
                { "D2","DIA DA COMPETENCIA DO HOLETITE INVÁLIDA"},
                { "D3","CENTRO DE CUSTO INVÁLIDO"},
                { "D4","CAMPO NUMÉRICO DA FUNCIONAL INVÁLIDO"},
                { "D5","DATA INÍCIO DE FÉRIAS NÃO NUMÉRICA"},
                { "D6","DATA INÍCIO DE FÉRIAS INCONSISTENTE"},
                { "D7","DATA FIM DE FÉRIAS NÃO NUMÉRICO"},
                { "D8","DATA FIM DE FÉRIAS INCONSISTENTE"},
                { "D9","NÚMERO DE DEPENDENTES IR INVÁLIDO"},
                { "EM","CONFIRMAÇÃO DE OP EMITIDA"},
                { "EX","DEVOLUÇÃO DE OP NÃO SACADA PELO FAVORECIDO"},
                { "E0","TIPO DE MOVIMENTO HOLERITE INVÁLIDO"},
                { "E1","VALOR 01 DO HOLERITE / INFORME INVÁLIDO"},
                { "E2","VALOR 02 DO HOLERITE / INFORME INVÁLIDO"},
                { "E3","VALOR 03 DO HOLERITE / INFORME INVÁLIDO"},
                { "E4","VALOR 04 DO HOLERITE / INFORME INVÁLIDO"},
                { "FC","PAGAMENTO EFETUADO ATRAVÉS DE FINANCIAMENTO COMPROR"},
                { "FD","PAGAMENTO EFETUADO ATRAVÉS DE FINANCIAMENTO DESCOMPROR"},
                { "HA","ERRO NO HEADER DE ARQUIVO"},
                { "HM","ERRO NO HEADER DE LOTE"},
                { "IB","VALOR DO DOCUMENTO INVÁLIDO"},
                { "IC","VALOR DO ABATIMENTO INVÁLIDO"},
                { "ID","VALOR DO DESCONTO INVÁLIDO"},
                { "IE","VALOR DA MORA INVÁLIDO"},
                { "IF","VALOR DA MULTA INVÁLIDO"},
                { "IG","VALOR DA DEDUÇÃO INVÁLIDO"},
                { "IH","VALOR DO ACRÉSCIMO INVÁLIDO"},
                { "II","DATA DE VENCIMENTO INVÁLIDA"},
                { "IJ","COMPETÊNCIA / PERÍODO REFERÊNCIA / PARCELA INVÁLIDA"},
                { "IK","TRIBUTO NÃO LIQUIDÁVEL VIA SISPAG OU NÃO CONVENIADO COM ITAÚ"},
                { "IL","CÓDIGO DE PAGAMENTO / EMPRESA /RECEITA INVÁLIDO"},
                { "IM","TIPO X FORMA NÃO COMPATÍVEL"},
                { "IN","BANCO/AGENCIA NÃO CADASTRADOS"},
                { "IO","DAC / VALOR / COMPETÊNCIA / IDENTIFICADOR DO LACRE INVÁLIDO"},
                { "IP","DAC DO CÓDIGO DE BARRAS INVÁLIDO"},
                { "IQ","DÍVIDA ATIVA OU NÚMERO DE ETIQUETA INVÁLIDO"},
                { "IR","PAGAMENTO ALTERADO"},
                { "IS","CONCESSIONÁRIA NÃO CONVENIADA COM ITAÚ"},
                { "IT","VALOR DO TRIBUTO INVÁLIDO"},
                { "IU","VALOR DA RECEITA BRUTA ACUMULADA INVÁLIDO"},
                { "IV","NÚMERO DO DOCUMENTO ORIGEM / REFERÊNCIA INVÁLIDO"},
                { "IX","CÓDIGO DO PRODUTO INVÁLIDO"},
                { "LA","DATA DE PAGAMENTO DE UM LOTE ALTERADA"},
                { "LC","LOTE DE PAGAMENTOS CANCELADO"},
                { "NA","PAGAMENTO CANCELADO POR FALTA DE AUTORIZAÇÃO"},
                { "NB","IDENTIFICAÇÃO DO TRIBUTO INVÁLIDA"},
                { "NC","EXERCÍCIO (ANO BASE) INVÁLIDO"},
                { "ND","CÓDIGO RENAVAM NÃO ENCONTRADO/INVÁLIDO"},
                { "NE","UF INVÁLIDA"},
                { "NF","CÓDIGO DO MUNICÍPIO INVÁLIDO"},
                { "NG","PLACA INVÁLIDA"},
                { "NH","OPÇÃO/PARCELA DE PAGAMENTO INVÁLIDA"},
                { "NI","TRIBUTO JÁ FOI PAGO OU ESTÁ VENCIDO"},
                { "NR","OPERAÇÃO NÃO REALIZADA"},
                { "PD","AQUISIÇÃO CONFIRMADA (EQUIVALE A OCORRÊNCIA 02 NO LAYOUT DE RISCO SACADO)"},
                { "RJ","REGISTRO REJEITADO"},
                { "RS","PAGAMENTO DISPONÍVEL PARA ANTECIPAÇÃO NO RISCO SACADO – MODALIDADE RISCO SACADO PÓS AUTORIZADO"},
                { "SS","PAGAMENTO CANCELADO POR INSUFICIÊNCIA DE SALDO/LIMITE DIÁRIO DE PAGTO"},
                { "TA","LOTE NÃO ACEITO - TOTAIS DO LOTE COM DIFERENÇA"},
                { "TI","TITULARIDADE INVÁLIDA"},

                { "X1","FORMA INCOMPATÍVEL COM LAYOUT 010"},
                { "X2","NÚMERO DA NOTA FISCAL INVÁLIDO"},
                { "X3","IDENTIFICADOR DE NF/CNPJ INVÁLIDO"},
                { "X4","FORMA 32 INVÁLIDA"}
            };

            // Length of a rectangular array counts every cell, so with two columns, halving it
            // gives the number of rows.
            int nTotalErrors = errors.Length / 2;
            for (int i = 0; i < nTotalErrors; i++)
            {
                // Contains asks whether the row's code includes the argument. Every listed code is
                // two characters, so a full two-character argument matches only its identical
                // code, and the first matching row ends the scan. A null argument throws
                // ArgumentNullException here.
                if (errors[i, 0].Contains(sOcorrencia))
                {
                    sTexto = errors[i, 1];
                    break;
                }
            }

            return sTexto;
        }

        /// <summary>
        /// Handles a batch header. The cast throws InvalidCastException if the builder passes a
        /// HeaderLote that is not an ItauHeaderLote. titulo is not read. A null or blank
        /// Ocorrencias field leaves the response, the list and sLoteOcorrencias unchanged.
        /// </summary>
        public void HeaderLoteMontagem(hubbancariotipos.BeltaroConsultarPagamentosResposta resposta, hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.HeaderLote _HeaderLote)
        {
            ItauHeaderLote HeaderLote = (ItauHeaderLote)_HeaderLote;

            if (HeaderLote.Ocorrencias != null && !HeaderLote.Ocorrencias.Trim().Equals(""))
            {
                // Only the first header with a non-blank field sets the response-level code, and
                // later headers do not overwrite it. The whole field, not just its first pair, is
                // stored and passed to the lookup.
                if (resposta.Ocorrencia == null || resposta.Ocorrencia.Trim().Equals(""))
                {
                    resposta.Ocorrencia = HeaderLote.Ocorrencias;
                    resposta.TextoOcorrencia = IdentificarOcorrencia(HeaderLote.Ocorrencias);
                }

                // Compares only with the most recently queued batch. A header repeated right after
                // itself is skipped, but a batch code that returns after a different batch is
                // queued again.
                if (HeaderLote.CodigoDoLote == sLoteOcorrencias)
                    return;
                // Set before splitting, so the next call for the same batch returns at the check
                // above.
                sLoteOcorrencias = HeaderLote.CodigoDoLote;
                // Splits the field into consecutive pairs. For example, "BDAE" queues BD with
                // PAGAMENTO AGENDADO and then AE with DATA DE PAGAMENTO ALTERADA. Here every pair
                // is queued, blank ones included, and a blank pair gets an empty description from
                // the lookup.
                for (int i = 0; i < HeaderLote.Ocorrencias.Trim().Count(); i += 2)
                {
                    string sErrors = HeaderLote.Ocorrencias.Substring(i, 2);

                    BeltaroConsultarPagamentosRespostaOcorrencia ocorrenciaTemp = new BeltaroConsultarPagamentosRespostaOcorrencia();
                    ocorrenciaTemp.Codigo = sErrors;
                    ocorrenciaTemp.Descricao = IdentificarOcorrencia(sErrors);

                    ListOcorrencia.Add(ocorrenciaTemp);
                }
            }           
        }

        /// <summary>
        /// Fills a title from a segment A record. The first pair becomes titulo.Ocorrencia and its
        /// text, and every non-blank pair goes into titulo.Ocorrencias in order. The array is
        /// replaced rather than appended to, so a later segment handler for the same title
        /// overwrites it. The cast throws if the record is not an ItauLoteDetailSegmentoA.
        /// </summary>
        public void LoteDetailSegmentoAMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoA _LoteDetailSegmentoA)
        {
            ItauLoteDetailSegmentoA LoteDetailSegmentoA = (ItauLoteDetailSegmentoA)_LoteDetailSegmentoA;

            if (LoteDetailSegmentoA.Ocorrencias != null && !LoteDetailSegmentoA.Ocorrencias.Trim().Equals(""))
            {
                // The main code is the first two characters of the untrimmed field, whatever the
                // later pairs hold.
                titulo.Ocorrencia = LoteDetailSegmentoA.Ocorrencias.Substring(0, 2);
                titulo.TextoOcorrencia = IdentificarOcorrencia(titulo.Ocorrencia);

                // The first pass counts non-blank pairs so the array can be sized exactly.
                // Example: "BD  AE" trims to length 6, giving the pairs BD, blank and AE, so
                // nRegister is 2.
                int nRegister = 0;
                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoA.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        nRegister++;
                    }
                }

                // A fixed-size array; for "BD  AE" it gets two slots.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[nRegister];

                int val_int = 0;               
                // Second pass: each non-blank pair from the start of the field fills the next slot in
                // order, and blank pairs are skipped. The count above must therefore equal the pairs
                // filled here.
                for (int i = 0; i < LoteDetailSegmentoA.Ocorrencias.Trim().Count(); i += 2)
                {
                    string errors = LoteDetailSegmentoA.Ocorrencias.Substring(i, 2);
                    if (errors.Trim().Equals("")) continue;

                    titulo.Ocorrencias[val_int] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    // The code is stored exactly as the two-character pair read from the field.
                    titulo.Ocorrencias[val_int].Codigo = errors;
                    titulo.Ocorrencias[val_int].Descricao = IdentificarOcorrencia(errors);

                    // Advances only when a slot is filled, so for "BD  AE", BD lands in slot 0 and
                    // AE in slot 1.
                    val_int++;
                }
            }
        }

        /// <summary>
        /// Applies the same two-pass extraction as segment A to a segment B record. Whichever
        /// segment handler runs last for a title decides its codes.
        /// </summary>
        public void LoteDetailSegmentoBMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _LoteDetailSegmentoB)
        {
            ItauLoteDetailSegmentoB LoteDetailSegmentoB = (ItauLoteDetailSegmentoB)_LoteDetailSegmentoB;

            if (LoteDetailSegmentoB.Ocorrencias != null && !LoteDetailSegmentoB.Ocorrencias.Trim().Equals(""))
            {
                // Overwrites any main code an earlier segment set on the same title, even if that
                // segment held different codes.
                titulo.Ocorrencia = LoteDetailSegmentoB.Ocorrencias.Substring(0, 2);
                titulo.TextoOcorrencia = IdentificarOcorrencia(titulo.Ocorrencia);

                // Array size is the number of non-blank pairs, and the fill loop below writes one
                // slot per non-blank pair.
                int nRegister = 0;
                for (int i = 0; i < LoteDetailSegmentoB.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoB.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        nRegister++;
                    }
                }

                // A new array replaces any array an earlier segment left on the title.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[nRegister];

                int val_int = 0;
                for (int i = 0; i < LoteDetailSegmentoB.Ocorrencias.Trim().Count(); i += 2)
                {
                    string errors = LoteDetailSegmentoB.Ocorrencias.Substring(i, 2);
                    if (errors.Trim().Equals("")) continue;

                    titulo.Ocorrencias[val_int] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[val_int].Codigo = errors;
                    titulo.Ocorrencias[val_int].Descricao = IdentificarOcorrencia(errors);

                    val_int++;
                }
            }
        }

        /// <summary>
        /// Segment J version of the same extraction. It differs from the A and B handlers only in
        /// the record type it casts to, and it throws if the record is not an
        /// ItauLoteDetailSegmentoJ.
        /// </summary>
        public void LoteDetailSegmentoJMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ _LoteDetailSegmentoJ)
        {
            ItauLoteDetailSegmentoJ LoteDetailSegmentoJ = (ItauLoteDetailSegmentoJ)_LoteDetailSegmentoJ;

            if (LoteDetailSegmentoJ.Ocorrencias != null && !LoteDetailSegmentoJ.Ocorrencias.Trim().Equals(""))
            {
                // As in the other handlers, the main code is the raw first pair, and its
                // description comes from the same lookup table.
                titulo.Ocorrencia = LoteDetailSegmentoJ.Ocorrencias.Substring(0, 2);
                titulo.TextoOcorrencia = IdentificarOcorrencia(titulo.Ocorrencia);

                // Array size is the number of non-blank pairs, and the fill loop below writes one
                // slot per non-blank pair.
                int nRegister = 0;
                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoJ.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        nRegister++;
                    }
                }

                // Sized by the count pass, so the fill loop below writes exactly nRegister slots.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[nRegister];

                int val_int = 0;
                for (int i = 0; i < LoteDetailSegmentoJ.Ocorrencias.Trim().Count(); i += 2)
                {
                    string errors = LoteDetailSegmentoJ.Ocorrencias.Substring(i, 2);
                    if (errors.Trim().Equals("")) continue;

                    titulo.Ocorrencias[val_int] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[val_int].Codigo = errors;
                    titulo.Ocorrencias[val_int].Descricao = IdentificarOcorrencia(errors);

                    val_int++;
                }
            }
        }

        /// <summary>
        /// Segment O version of the extraction. For example, "NA" alone gives titulo.Ocorrencia
        /// "NA" with PAGAMENTO CANCELADO POR FALTA DE AUTORIZAÇÃO and a one-element array holding
        /// the same code.
        /// </summary>
        public void LoteDetailSegmentoOMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO _LoteDetailSegmentoO)
        {
            ItauLoteDetailSegmentoO LoteDetailSegmentoO = (ItauLoteDetailSegmentoO)_LoteDetailSegmentoO;

            if (LoteDetailSegmentoO.Ocorrencias != null && !LoteDetailSegmentoO.Ocorrencias.Trim().Equals(""))
            {
                titulo.Ocorrencia = LoteDetailSegmentoO.Ocorrencias.Substring(0, 2);
                titulo.TextoOcorrencia = IdentificarOcorrencia(titulo.Ocorrencia);

                // Array size is the number of non-blank pairs, and the fill loop below writes one
                // slot per non-blank pair.
                int nRegister = 0;
                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoO.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        nRegister++;
                    }
                }

                // Replaces, rather than merges with, any codes a previous segment left on the
                // title.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[nRegister];

                int val_int = 0;
                for (int i = 0; i < LoteDetailSegmentoO.Ocorrencias.Trim().Count(); i += 2)
                {
                    string errors = LoteDetailSegmentoO.Ocorrencias.Substring(i, 2);
                    if (errors.Trim().Equals("")) continue;

                    titulo.Ocorrencias[val_int] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[val_int].Codigo = errors;
                    titulo.Ocorrencias[val_int].Descricao = IdentificarOcorrencia(errors);

                    val_int++;
                }
            }
        }

        /// <summary>
        /// Segment N version of the extraction. The cast requires the record to be an
        /// ItauLoteDetailSegmentoN, so any other LoteDetailSegmentoN passed here throws
        /// InvalidCastException.
        /// </summary>
        public void LoteDetailSegmentoNMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN _LoteDetailSegmentoN)
        {
            ItauLoteDetailSegmentoN LoteDetailSegmentoN = (ItauLoteDetailSegmentoN)_LoteDetailSegmentoN;

            if (LoteDetailSegmentoN.Ocorrencias != null && !LoteDetailSegmentoN.Ocorrencias.Trim().Equals(""))
            {
                // A later segment for the same title can replace this code, just as this one
                // replaces earlier ones.
                titulo.Ocorrencia = LoteDetailSegmentoN.Ocorrencias.Substring(0, 2);
                titulo.TextoOcorrencia = IdentificarOcorrencia(titulo.Ocorrencia);

                // Array size is the number of non-blank pairs, and the fill loop below writes one
                // slot per non-blank pair.
                int nRegister = 0;
                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencias.Trim().Count(); i += 2)
                {
                    if (!LoteDetailSegmentoN.Ocorrencias.Substring(i, 2).Trim().Equals(""))
                    {
                        nRegister++;
                    }
                }

                // One slot per non-blank pair found by the count pass; a field of only blank pairs
                // past the first gives a shorter array.
                titulo.Ocorrencias = new BeltaroConsultarPagamentosRespostaTituloOcorrencia[nRegister];

                int val_int = 0;
                for (int i = 0; i < LoteDetailSegmentoN.Ocorrencias.Trim().Count(); i += 2)
                {
                    string errors = LoteDetailSegmentoN.Ocorrencias.Substring(i, 2);
                    if (errors.Trim().Equals("")) continue;

                    titulo.Ocorrencias[val_int] = new BeltaroConsultarPagamentosRespostaTituloOcorrencia();
                    titulo.Ocorrencias[val_int].Codigo = errors;
                    titulo.Ocorrencias[val_int].Descricao = IdentificarOcorrencia(errors);

                    val_int++;
                }
            }
        }

        /// <summary>
        /// Intentionally empty in effect: a segment W record leaves the title untouched.
        /// </summary>
        public void LoteDetailSegmentoWMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _LoteDetailSegmentoW)
        {

        }

        public void LoteDetailSegmentoIMontagem(hubbancariotipos.BeltaroConsultarPagamentosRespostaTitulo titulo, hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI _LoteDetailSegmentoI)
        {

        }        

        /// <summary>
        /// Publishes the queued batch-header codes. ToArray builds a new array, so codes queued
        /// afterwards do not appear in this response's array, while the list itself keeps growing.
        /// An empty list yields an empty array rather than null. _TrailerLote is not read.
        /// </summary>
        public void TrailerLoteMontagem(hubbancariotipos.BeltaroConsultarPagamentosResposta resposta, hubbancariomodelo.pagamentos._240.TrailerLote _TrailerLote)
        {
            resposta.Ocorrencias = ListOcorrencia.ToArray();
        }
    }
}
