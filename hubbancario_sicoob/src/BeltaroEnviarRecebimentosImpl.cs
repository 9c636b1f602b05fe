/*
 * Builds a text file of fixed-width 240-character records from a BeltaroEnviarRecebimentosEnvio
 * request, then either writes it to a path or returns it inside an XML-serialized
 * BeltaroEnviarRecebimentosResposta. BeltaroEnviarRecebimentos first fills in missing per-title
 * payee data and sorts the titles. It then writes the file header and opens a new lot each time
 * TipoRegistroServico changes. For each lot, imprimirHeader, imprimirTitulo and imprimirTrailer
 * append the lot's records to the shared StringBuilder arq. Instance fields carry the payee data,
 * the last built line, bPag and the lot, per-lot and per-file counters between these calls, so the
 * methods depend on the order in which the driver calls them.
 */
namespace hubbancario {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Linq;
    using hubbancariocomum;
    using hubbancariotipos;
    using System.Xml.Serialization;

    /// <summary>
    /// All state for one build lives in instance fields. The public entry point is
    /// BeltaroEnviarRecebimentos. The three imprimir methods rely on it having created arq and set
    /// bPag, qtdLotes and the Empresa_ fields before they run.
    /// </summary>
    public class BeltaroEnviarRecebimentosImpl {
        private const string VERSAO = "v2 - 07/05/2020";

        /// <summary>
        /// Output buffer, created fresh in BeltaroEnviarRecebimentos before the file header. Every
        /// record except the file trailer is added with AppendLine, so lines end with
        /// Environment.NewLine.
        /// </summary>
        private StringBuilder arq = null;
        /// <summary>
        /// Seed strings for blank fields. Padding auxNum with '0' gives runs of zeros, e.g.
        /// auxNum.PadLeft(8, '0') is "00000000", and padding auxAlfa gives runs of spaces. Note
        /// that auxNum.PadRight(20, ' ') gives "0" followed by 19 spaces.
        /// </summary>
        private String auxNum = "0";
        private String auxAlfa = " ";

        /// <summary>
        /// Payee fields written into the headers and into segment P. They are set from
        /// envio.Cedente for the file header and then replaced at the start of each lot by
        /// atualizaEmpresaTitulo, so their values depend on which record is being built.
        /// </summary>
        private String Empresa_CodigoBanco = "756";
        private String Empresa_InscricaoEmpresa_Tipo = "0";
        private String Empresa_InscricaoEmpresa_Numero = "0";
        private String Empresa_CodigoConvenio = "";
        private String Empresa_CodigoAgencia = "0";
        private String Empresa_CodigoAgenciaDV = " ";
        private String Empresa_NumeroConta = "0";
        private String Empresa_NumeroContaDV = " ";
        private String Empresa_AgenciaContaDV = " ";
        private String Empresa_NomeEmpresa = " ";
        /// <summary>
        /// Written into the 30-character bank-name field of the file header, padded with spaces.
        /// </summary>
        private String NomeBanco = "SICOOB";

        /// <summary>
        /// File-header values. Each build resets them to zero strings and then overwrites them from
        /// envio.
        /// </summary>
        private String Arquivo_ArquivoCodigo = "0";
        private String Arquivo_ArquivoDataGeracao = "0";
        private String Arquivo_ArquivoHoraGeracao = "0";
        private String Arquivo_ArquivoSequencia = "0";
        private String Arquivo_ArquivoDensidade = "0";

        private String Servicos_TipoServico = "0";
        private String Informacao1 = " ";
        private String Informacao2 = " ";


        /// <summary>
        /// Holds the line being built. Each method overwrites it before appending it to arq, so
        /// after a call it only holds the last record written.
        /// </summary>
        private string registro = "";

        /// <summary>
        /// The driver sets this to true when the first lot opens. While it is false,
        /// imprimirHeader, imprimirTitulo and imprimirTrailer write nothing.
        /// </summary>
        private bool bPag = false;
        /// <summary>
        /// qtdLotes is the lot number written as the 4 digits after the bank code. qtdRegistroLote
        /// is the sequence number of detail records and restarts at 0 for each lot.
        /// qtdTotalRegistrosLote counts every record of a lot, including its header and trailer.
        /// qtdRegistrosArquivo counts every record of the file. qtdContasConcil stays 0 throughout.
        /// </summary>
        private int qtdLotes = 0;
        private int qtdRegistroLote = 0;
        private int qtdRegistrosArquivo = 0;
        private int qtdTotalRegistrosLote = 0;
        private int qtdContasConcil = 0;

        /// <summary>
        /// Replaces the payee fields with one title's Cedente before a lot header is built. When
        /// the update branch runs, every field is first reset to its blank default. A member left
        /// null on the title therefore yields zeros or spaces, not the value left over from the
        /// file header.
        /// </summary>
        public void atualizaEmpresaTitulo(BeltaroEnviarRecebimentosEnvioTituloCedente Empresa) {

            // Only TipoInscricao, NumeroCPFCGC, Endereco and CodigoConvenio are tested. After the
            // driver's fill-in pass, TipoInscricao and NumeroCPFCGC are never null, so the update
            // branch runs for every title passed in from that flow.
            if (Empresa.TipoInscricao == null && Empresa.NumeroCPFCGC == null && Empresa.Endereco == null && Empresa.CodigoConvenio == null) {
                // Nada a atualizar para a Empresa do pagamento.
            }
            else {
                Empresa_InscricaoEmpresa_Tipo = "0";
                // Fifteen zeros here, against fourteen in the file header, because the lot header
                // writes this number 15 characters wide.
                Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(15, '0');
                Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');

                Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
                Empresa_CodigoAgenciaDV = " ";
                Empresa_NumeroConta = auxNum.PadLeft(12, '0');
                Empresa_NumeroContaDV = " ";
                Empresa_AgenciaContaDV = " ";
                Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ');

                // PadLeft(1, ' ') followed by Substring(0, 1) keeps the first character and turns
                // an empty string into a space. The fill-in pass sets missing values to "", so
                // TipoInscricao "" becomes " ", and the later PadLeft(1, '0') in the lot header
                // leaves that space as it is.
                if (Empresa.TipoInscricao != null)
                    Empresa_InscricaoEmpresa_Tipo = Empresa.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);

                // Numbers are zero-padded on the left and cut from the left. For example,
                // "123456789" becomes "000000123456789", while a 17-digit value keeps only its
                // first 15 digits.
                if (Empresa.NumeroCPFCGC != null)
                    Empresa_InscricaoEmpresa_Numero = Empresa.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);

                // The driver always gives each title a ContaBancaria, copying any missing member
                // from envio.Cedente.ContaBancaria or setting it to "". An empty agency then
                // becomes "00000" and an empty digit becomes a space.
                if (Empresa.ContaBancaria != null) {

                    if (Empresa.ContaBancaria.CodigoAgencia != null)
                        Empresa_CodigoAgencia = Empresa.ContaBancaria.CodigoAgencia.PadLeft(5, '0').Substring(0, 5);

                    if (Empresa.ContaBancaria.DigitoAgencia != null)
                        Empresa_CodigoAgenciaDV = Empresa.ContaBancaria.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);

                    if (Empresa.ContaBancaria.NumeroConta != null)
                        Empresa_NumeroConta = Empresa.ContaBancaria.NumeroConta.PadLeft(12, '0').Substring(0, 12);

                    if (Empresa.ContaBancaria.DigitoConta != null)
                        Empresa_NumeroContaDV = Empresa.ContaBancaria.DigitoConta.PadLeft(1, ' ').Substring(0, 1);

                    if (Empresa.ContaBancaria.DigitoAgenciaConta != null)
                        Empresa_AgenciaContaDV = Empresa.ContaBancaria.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);
                }

                // The lot uses the title's Cedente.Nome, not envio.Cedente.NomeCedente as the file
                // header does. When Nome is null, the name stays 30 spaces from the reset above.
                if (Empresa.Nome != null)
                    Empresa_NomeEmpresa = Empresa.Nome.PadRight(30, ' ').Substring(0, 30);
                            
            }

        }

        /// <summary>
        /// Appends the lot header for the lot that starts at title i. Payee data comes from that
        /// title, and the two free-text lines come from its first two messages. It reads qtdLotes
        /// for the lot number, while the driver updates the counters for this record before the
        /// call.
        /// </summary>
        public void imprimirHeader(BeltaroEnviarRecebimentosEnvio envio, int i) {

            // File sequence and date for this header. They default to eight zeros when envio gives
            // none.
            String ArquivoSequenciaHeadLote = auxNum.PadLeft(8, '0');
            String ArquivoDataGeracaoHeadLote = auxNum.PadLeft(8, '0');

            // The driver sets bPag just before each call, so this block always runs in that flow.
            if (bPag) {
                Servicos_TipoServico = "01";
                Informacao1 = " "; Informacao2 = " ";

                // Refreshes the Empresa_ fields. Segment P of every title in this lot then reuses
                // them.
                if (envio.Titulos[i].Cedente != null) {
                    atualizaEmpresaTitulo(envio.Titulos[i].Cedente);
                }

                if (envio.DataArquivo != null) {
                    ArquivoDataGeracaoHeadLote = envio.DataArquivo.PadLeft(8, '0').Substring(0, 8);
                }

                // NumeroArquivo is cut to 8 characters here but to 6 in the file header. For
                // example, "1234567" gives "01234567" here and "123456" there.
                if (envio.NumeroArquivo != null) {
                    ArquivoSequenciaHeadLote = envio.NumeroArquivo.PadLeft(8, '0').Substring(0, 8);
                }

                // Only messages 0 and 1 are used, each padded or cut to 40 characters, and the
                // break stops the loop after index 1. The same two messages also go into segment R
                // of this title.
                if (envio.Titulos[i].Mensagens != null) {
                    if (envio.Titulos[i].Mensagens.Length > 0) {
                        int contaux = envio.Titulos[i].Mensagens.Length;
                        for (int j = 0; j < contaux; j++) {
                            if (j == 0) Informacao1 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                            if (j == 1) { Informacao2 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40); break; }
                        }
                    }
                }

            
                // Layout: bank code, 4-digit lot number, a fixed block, payee registration, 20
                // blanks, agency, account, a blank, name, two 40-character messages, sequence,
                // date, eight zeros and 33 blanks. The widths add up to 240.
                registro = Empresa_CodigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) + "1R01  040 " +
                    Empresa_InscricaoEmpresa_Tipo.PadLeft(1, '0').Substring(0, 1) +
                    Empresa_InscricaoEmpresa_Numero.PadLeft(15, '0').Substring(0, 15) +
                    new string(' ', 20) + Empresa_CodigoAgencia.PadLeft(5, '0').Substring(0, 5) +
                    Empresa_CodigoAgenciaDV.PadRight(1, ' ').Substring(0, 1) +
                    Empresa_NumeroConta.PadLeft(12, '0').Substring(0, 12) +
                    Empresa_NumeroContaDV.PadRight(1, ' ').Substring(0, 1) +
                    " " + Empresa_NomeEmpresa.PadRight(30, ' ').Substring(0, 30) +
                    Informacao1.PadRight(40, ' ').Substring(0, 40) +
                    Informacao2.PadRight(40, ' ').Substring(0, 40) +
                    ArquivoSequenciaHeadLote.PadLeft(8, '0').Substring(0, 8) +
                    ArquivoDataGeracaoHeadLote.PadLeft(8, '0').Substring(0, 8) +
                    "00000000" + new string(' ', 33);
                // registro always holds the line just built here, so the header is always
                // appended.
                if (!String.IsNullOrEmpty(registro))
                    arq.AppendLine(registro);

            }

        }

        /// <summary>
        /// Appends the detail records for title i. Segments P and Q are always written. Segment R
        /// is written when the title has extra discounts, a fine or non-empty messages, and segment
        /// S when CondicaoEmissaoPapeletaCobranca starts with a character other than '0'. The
        /// driver raises the three counters once before the call, and this method raises them after
        /// P and before each optional segment, so sequence numbers run without gaps.
        /// </summary>
        public void imprimirTitulo(BeltaroEnviarRecebimentosEnvio envio, int i) {

            if (bPag) {
                // Defaults for every field, used when the title leaves it null or zero. Each
                // default is already the width the field takes in the record.
                String CodigoMovimento = "01";
                String NossoNumero = auxNum.PadRight(20, ' ');
                String TipoCobranca = "0";
                String EmissaoBoleto = " ";
                String DistribuicaoBoleto = " ";
                String NumeroDocumento = auxAlfa.PadRight(15, ' ');
                String DataVencimento = auxNum.PadLeft(8, '0');
                String ValorTitulo = auxNum.PadLeft(15, '0');
                String AgenciaCobradora = auxNum.PadLeft(5, '0');
                String DACAgenciaCobradora = " ";
                String EspecieDocumento = "00";
                String AceiteDocumento = " ";
                String DataEmissao = auxNum.PadLeft(8, '0');
                String TipoJuros = "0";
                String DataJuros = auxNum.PadLeft(8, '0');
                String ValorJuros = auxNum.PadLeft(15, '0');
                String TipoDesconto = "0";
                String DataDesconto = auxNum.PadLeft(8, '0');
                String ValorDesconto = auxNum.PadLeft(15, '0');
                String ValorIOF = auxNum.PadLeft(15, '0');
                String ValorAbatimento = auxNum.PadLeft(15, '0');
                String SeuNumero = auxAlfa.PadRight(25, ' ');
                String NegativacaoOuProtesto = auxNum.PadLeft(1, '0');
                String DiasNegativacao = "00";
                String CodigoBaixa = "0";
                String PrazoBaixa = "000";
                String TipoMoeda = "09";
                String NumeroContrato = auxNum.PadLeft(10, '0');

                // Text fields follow one rule: null keeps the default; otherwise the value is
                // padded and cut to the field width. Numbers are padded with zeros on the left and
                // text with spaces on the right. CodigoMovimento is written into P, Q, R and S of
                // this title alike.
                if (envio.Titulos[i].TipoOcorrencia != null)
                    CodigoMovimento = envio.Titulos[i].TipoOcorrencia.PadLeft(2, '0').Substring(0, 2);

                if (envio.Titulos[i].NossoNumero != null) {
                    NossoNumero = envio.Titulos[i].NossoNumero.PadRight(20, ' ').Substring(0, 20);
                }

                if (envio.Titulos[i].TipoCobranca != null)
                    TipoCobranca = envio.Titulos[i].TipoCobranca.PadLeft(1, '0').Substring(0, 1);

                if (envio.Titulos[i].EmissaoBoleto != null)
                    EmissaoBoleto = envio.Titulos[i].EmissaoBoleto.PadLeft(1, '0').Substring(0, 1);

                if (envio.Titulos[i].DistribuicaoBoleto != null)
                    DistribuicaoBoleto = envio.Titulos[i].DistribuicaoBoleto.PadRight(1, ' ').Substring(0, 1);

                if (envio.Titulos[i].NumeroDocumento != null)
                    NumeroDocumento = envio.Titulos[i].NumeroDocumento.PadRight(15, ' ').Substring(0, 15);

                if (envio.Titulos[i].DataVencimento != null)
                    DataVencimento = envio.Titulos[i].DataVencimento.PadLeft(8, '0').Substring(0, 8);

                // Amounts are compared with 0, so a zero amount keeps fifteen zeros. A non-zero
                // amount is formatted by Rotinas.TrataCasasDecimais and forced to 15 characters
                // again when the record is built.
                if (envio.Titulos[i].ValorDocumento != 0)
                    ValorTitulo = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorDocumento, 2, 15);

                if (envio.Titulos[i].AgenciaCobradora != null)
                    AgenciaCobradora = envio.Titulos[i].AgenciaCobradora.PadLeft(5, '0').Substring(0, 5);

                if (envio.Titulos[i].DACAgenciaCobradora != null)
                    DACAgenciaCobradora = envio.Titulos[i].DACAgenciaCobradora.PadRight(1, ' ').Substring(0, 1);

                if (envio.Titulos[i].EspecieDocumento != null)
                    EspecieDocumento = envio.Titulos[i].EspecieDocumento.PadLeft(2, '0').Substring(0, 2);

                if (envio.Titulos[i].AceiteDocumento != null)
                    AceiteDocumento = envio.Titulos[i].AceiteDocumento.PadRight(1, ' ').Substring(0, 1);

                if (envio.Titulos[i].DataDocumento != null)
                    DataEmissao = envio.Titulos[i].DataDocumento.PadLeft(8, '0').Substring(0, 8);

                if (envio.Titulos[i].TipoJuros != null)
                    TipoJuros = envio.Titulos[i].TipoJuros.PadLeft(1, '0').Substring(0, 1);

                if (envio.Titulos[i].DataMoraJuros != null)
                    DataJuros = envio.Titulos[i].DataMoraJuros.PadLeft(8, '0').Substring(0, 8);

                if (envio.Titulos[i].ValorMoraJuros != 0)
                    ValorJuros = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorMoraJuros, 2, 15);


                // Only Descontos[0] goes into segment P. Indexes 1 and 2 go to segment R, and
                // later entries are not written.
                if (envio.Titulos[i].Descontos != null && envio.Titulos[i].Descontos.Length > 0) {
                    if (envio.Titulos[i].Descontos != null) {
                        if (envio.Titulos[i].Descontos[0] != null) {

                            if (envio.Titulos[i].Descontos[0].TipoDesconto != null)
                                TipoDesconto = envio.Titulos[i].Descontos[0].TipoDesconto.PadLeft(1, '0').Substring(0, 1);

                            if (envio.Titulos[i].Descontos[0].DataDesconto != null)
                                DataDesconto = envio.Titulos[i].Descontos[0].DataDesconto.PadLeft(8, '0').Substring(0, 8);

                            if (envio.Titulos[i].Descontos[0].ValorDesconto != 0)
                                ValorDesconto = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[0].ValorDesconto, 2, 15);

                            // When both ValorDesconto and PercentualDesconto are non-zero, the
                            // percentage is assigned second, so it is what the single discount
                            // field holds.
                            if (envio.Titulos[i].Descontos[0].PercentualDesconto != 0)
                                ValorDesconto = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[0].PercentualDesconto, 2, 15);
                        }
                    }
                }
                if (envio.Titulos[i].ValorIOF != 0)
                    ValorIOF = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorIOF, 2, 15);

                if (envio.Titulos[i].ValorAbatimento != 0)
                    ValorAbatimento = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorAbatimento, 2, 15);

                if (envio.Titulos[i].SeuNumero != null)
                    SeuNumero = envio.Titulos[i].SeuNumero.PadRight(25, ' ').Substring(0, 25);

                if (envio.Titulos[i].CodigoNegativacaoProtesto != null)
                    NegativacaoOuProtesto = envio.Titulos[i].CodigoNegativacaoProtesto.PadLeft(1, '0').Substring(0, 1);

                if (envio.Titulos[i].PrazoNegativacaoProtesto != null)
                    DiasNegativacao = envio.Titulos[i].PrazoNegativacaoProtesto.PadLeft(2, '0').Substring(0, 2);

                if (envio.Titulos[i].CodigoBaixa != null)
                    CodigoBaixa = envio.Titulos[i].CodigoBaixa.PadLeft(1, '0').Substring(0, 1);

                if (envio.Titulos[i].PrazoBaixa != null)
                    PrazoBaixa = envio.Titulos[i].PrazoBaixa.PadLeft(3, '0').Substring(0, 3);

                if (envio.Titulos[i].CodMoeda != null)
                    TipoMoeda = envio.Titulos[i].CodMoeda.PadLeft(2, '0').Substring(0, 2);

                if (envio.Cedente != null) {
                    if (envio.Cedente.NumeroContrato != null)
                        NumeroContrato = envio.Cedente.NumeroContrato.PadLeft(10, '0').Substring(0, 10);
                }

                //SEGMENTO P
                Log.WriteLine("Gravando Segmento P...");
                // Segment P, 240 characters long. It holds the bank code, lot number, the digit 3,
                // the sequence from qtdRegistroLote, the letter P and the movement code. Then come
                // the payee agency and account from the Empresa_ fields, followed by the title's
                // own fields. Those Empresa_ fields are set only when a lot opens, so every title
                // in a lot carries the agency and account of the lot's first title.
                registro = Empresa_CodigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) + "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + "P " + CodigoMovimento +
                    Empresa_CodigoAgencia.PadLeft(5, '0').Substring(0, 5) +
                    Empresa_CodigoAgenciaDV.PadRight(1, ' ').Substring(0, 1) +
                    Empresa_NumeroConta.PadLeft(12, '0').Substring(0, 12) +
                    Empresa_NumeroContaDV.PadRight(1, ' ').Substring(0, 1) + " " +
                    NossoNumero.PadRight(20, ' ').Substring(0, 20) +
                    TipoCobranca.PadLeft(1, '0').Substring(0, 1) + "0 " +
                    EmissaoBoleto.PadLeft(1, '0').Substring(0, 1) +
                    DistribuicaoBoleto.PadRight(1, ' ').Substring(0, 1) +
                    NumeroDocumento.PadRight(15, '0').Substring(0, 15) +
                    DataVencimento.PadLeft(8, '0').Substring(0, 8) +
                    ValorTitulo.PadLeft(15, '0').Substring(0, 15) + "00000 " +
                    EspecieDocumento.PadLeft(2, '0').Substring(0, 2) +
                    AceiteDocumento.PadRight(1, ' ').Substring(0, 1) +
                    DataEmissao.PadLeft(8, '0').Substring(0, 8) +
                    TipoJuros.PadLeft(1, '0').Substring(0, 1) +
                    DataJuros.PadLeft(8, '0').Substring(0, 8) +
                    ValorJuros.PadLeft(15, '0').Substring(0, 15) +
                    TipoDesconto.PadLeft(1, '0').Substring(0, 1) +
                    DataDesconto.PadLeft(8, '0').Substring(0, 8) +
                    ValorDesconto.PadLeft(15, '0').Substring(0, 15) +
                    ValorIOF.PadLeft(15, '0').Substring(0, 15) +
                    ValorAbatimento.PadLeft(15, '0').Substring(0, 15) +
                    SeuNumero.PadRight(25, ' ').Substring(0, 25) +
                    NegativacaoOuProtesto.PadLeft(1, '0').Substring(0, 1) +
                    DiasNegativacao.PadLeft(2, '0').Substring(0, 2) + "0   " +
                    TipoMoeda.PadLeft(2, '0').Substring(0, 2) + "0000000000 ";
                // qtdRegistroLote is raised after P, so Q below gets the next sequence number. For
                // example, entering with 1 writes P as 00001 and Q as 00002. The totals raised
                // here, together with the driver's increments before the call, count both P and Q.
                arq.AppendLine(registro);
                qtdRegistroLote++;
                qtdTotalRegistrosLote++;
                qtdRegistrosArquivo++;

                //SEGMENTO Q
                String PessoaSacado = "0";
                // Payer and guarantor defaults. CEPSacado and InscricaoAvalista use
                // auxNum.PadRight with '0', which still gives all zeros.
                String InscricaoSacado = auxNum.PadLeft(15, '0');
                String NomeSacado = auxAlfa.PadRight(40, ' ');
                String EnderecoSacado = auxAlfa.PadRight(40, ' ');
                String BairroSacado = auxAlfa.PadRight(15, ' ');
                String CEPSacado = auxNum.PadRight(8, '0');
                String CidadeSacado = auxAlfa.PadRight(15, ' ');
                String UFSacado = auxAlfa.PadRight(2, ' ');
                String PessoaAvalista = "0";
                String InscricaoAvalista = auxNum.PadRight(15, '0');
                String NomeAvalista = auxAlfa.PadRight(40, ' ');
                String Banco = auxNum.PadLeft(3, '0');
                String Nosso_ParaBancoSacado = auxAlfa.PadRight(20, ' ');


                // Sacado

                if (envio.Titulos[i].Sacado != null) {

                    if (envio.Titulos[i].Sacado.TipoInscricao != null)
                        PessoaSacado = envio.Titulos[i].Sacado.TipoInscricao.PadLeft(1, '0').Substring(0, 1);

                    if (envio.Titulos[i].Sacado.NumeroCPFCGC != null)
                        InscricaoSacado = envio.Titulos[i].Sacado.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);

                    if (envio.Titulos[i].Sacado.Nome != null)
                        NomeSacado = envio.Titulos[i].Sacado.Nome.PadRight(40, ' ').Substring(0, 40);

                    if (envio.Titulos[i].Sacado.Endereco != null) {

                        if (envio.Titulos[i].Sacado.Endereco.Rua != null)
                            EnderecoSacado = envio.Titulos[i].Sacado.Endereco.Rua.PadRight(40, ' ').Substring(0, 40);

                        if (envio.Titulos[i].Sacado.Endereco.Bairro != null)
                            BairroSacado = envio.Titulos[i].Sacado.Endereco.Bairro.PadRight(15, ' ').Substring(0, 15);

                        if (envio.Titulos[i].Sacado.Endereco.CEP != null)
                            CEPSacado = envio.Titulos[i].Sacado.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);

                        if (envio.Titulos[i].Sacado.Endereco.Cidade != null)
                            CidadeSacado = envio.Titulos[i].Sacado.Endereco.Cidade.PadRight(15, ' ').Substring(0, 15);

                        if (envio.Titulos[i].Sacado.Endereco.Estado != null)
                            UFSacado = envio.Titulos[i].Sacado.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
                    }
                }

                // Avalista

                if (envio.Titulos[i].Avalista != null) {

                    if (envio.Titulos[i].Avalista.TipoInscricao != null)
                        PessoaAvalista = envio.Titulos[i].Avalista.TipoInscricao.PadLeft(1, '0').Substring(0, 1);

                    if (envio.Titulos[i].Avalista.NumeroCPFCGC != null)
                        InscricaoAvalista = envio.Titulos[i].Avalista.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);

                    if (envio.Titulos[i].Avalista.Nome != null)
                        NomeAvalista = envio.Titulos[i].Avalista.Nome.PadRight(40, ' ').Substring(0, 40);
                }

                // Sacador / Avalista

                if (envio.Titulos[i].BancoCorresp != null)
                    Banco = envio.Titulos[i].BancoCorresp.PadLeft(3, '0').Substring(0, 3);

                if (envio.Titulos[i].NossoNumeroCorresp != null)
                    Nosso_ParaBancoSacado = envio.Titulos[i].NossoNumeroCorresp.PadRight(20, ' ').Substring(0, 20);

                Log.WriteLine("Gravando Segmento Q...");
                // Segment Q holds the payer's registration, name, address, district, postal code,
                // city and state, then the guarantor and the correspondent-bank fields. It closes
                // with 8 blanks to reach 240 characters. No counter changes here, because the
                // increment after P already counted this record.
                registro = Empresa_CodigoBanco + qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) + "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + "Q " + CodigoMovimento +
                    PessoaSacado.PadLeft(1, '0').Substring(0, 1) +
                    InscricaoSacado.PadLeft(15, '0').Substring(0, 15) +
                    NomeSacado.PadRight(40, ' ').Substring(0, 40) +
                    EnderecoSacado.PadRight(40, ' ').Substring(0, 40) +
                    BairroSacado.PadRight(15, ' ').Substring(0, 15) +
                    CEPSacado.PadLeft(8, '0').Substring(0, 8) +
                    CidadeSacado.PadRight(15, ' ').Substring(0, 15) +
                    UFSacado.PadRight(2, ' ').Substring(0, 2) +
                    PessoaAvalista.PadLeft(1, '0').Substring(0, 1) +
                    InscricaoAvalista.PadLeft(15, '0').Substring(0, 15) +
                    NomeAvalista.PadRight(40, ' ').Substring(0, 40) +
                    Banco.PadLeft(3, '0').Substring(0, 3) + Nosso_ParaBancoSacado.PadRight(20, ' ').Substring(0, 20) +
                    new string(' ', 8);
                arq.AppendLine(registro);

                //SEGMENTO R
                string DC1 = "0";
                string D1 = auxNum.PadLeft(8, '0');
                string V1 = auxNum.PadLeft(15, '0');
                string DC2 = "0";
                string D2 = auxNum.PadLeft(8, '0');
                string V2 = auxNum.PadLeft(15, '0');
                string MC = "0";
                string DM = auxNum.PadLeft(8, '0');
                string VM = auxNum.PadLeft(15, '0');
                string Mens3 = " ";
                string Mens4 = " ";


                // bDados turns on when any segment R field differs from its default or a message
                // is non-empty. It alone decides whether segment R is written and counted.
                Boolean bDados = false;

                // The loop starts at index 1 because index 0 went into P. Index 1 fills DC1/D1/V1
                // and index 2 fills DC2/D2/V2; later indexes do nothing, and null entries are
                // skipped. For example, Descontos of length 2 whose entry 1 has TipoDesconto "2"
                // gives DC1 "2" and sets bDados, even with no date or amount.
                if (envio.Titulos[i].Descontos != null && envio.Titulos[i].Descontos.Length > 1) {
                    int Nx = envio.Titulos[i].Descontos.Length;
                    for (int j = 1; j < Nx; j++) {
                        if (j == 1) {

                            if (envio.Titulos[i].Descontos[j] != null) {

                                if (envio.Titulos[i].Descontos[j].TipoDesconto != null)
                                    DC1 = envio.Titulos[i].Descontos[j].TipoDesconto.PadLeft(1, '0').Substring(0, 1);

                                if (envio.Titulos[i].Descontos[j].DataDesconto != null)
                                    D1 = envio.Titulos[i].Descontos[j].DataDesconto.PadLeft(8, '0').Substring(0, 8);

                                if (envio.Titulos[i].Descontos[j].ValorDesconto != 0)
                                    V1 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[j].ValorDesconto, 2, 15);

                                if (envio.Titulos[i].Descontos[j].PercentualDesconto != 0)
                                    V1 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[j].PercentualDesconto, 2, 15);

                                // The test compares against the defaults, so an entry whose fields
                                // are all zero does not by itself force a segment R.
                                if (DC1 != "0" || D1 != "00000000" || V1 != "000000000000000")
                                    bDados = true;

                            }
                        }
                        if (j == 2) {
                            if (envio.Titulos[i].Descontos[j] != null) {

                                if (envio.Titulos[i].Descontos[j].TipoDesconto != null)
                                    DC2 = envio.Titulos[i].Descontos[j].TipoDesconto.PadLeft(1, '0').Substring(0, 1);

                                if (envio.Titulos[i].Descontos[j].DataDesconto != null)
                                    D2 = envio.Titulos[i].Descontos[j].DataDesconto.PadLeft(8, '0').Substring(0, 8);

                                if (envio.Titulos[i].Descontos[j].ValorDesconto != 0)
                                    V2 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[j].ValorDesconto, 2, 15);

                                if (envio.Titulos[i].Descontos[j].PercentualDesconto != 0)
                                    V2 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[j].PercentualDesconto, 2, 15);

                                if (DC2 != "0" || D2 != "00000000" || V2 != "000000000000000")
                                    bDados = true;
                            }
                        }
                    }
                }

                // A non-null Multa whose first character is not '0' forces segment R. "" pads to
                // "0", so it does not.
                if (envio.Titulos[i].Multa != null) {
                    MC = envio.Titulos[i].Multa.PadLeft(1, '0').Substring(0, 1);
                    if (MC != "0")
                        bDados = true;
                }

                if (envio.Titulos[i].DataMulta != null) {
                    DM = envio.Titulos[i].DataMulta.PadLeft(8, '0').Substring(0, 8);
                    if (DM != "00000000")
                        bDados = true;
                }
                // Any non-zero amount forces segment R. PercMulta is assigned after ValorMulta, so
                // when both are set VM holds the percentage.
                if (envio.Titulos[i].ValorMulta != 0) {
                    VM = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorMulta, 2, 15);
                    bDados = true;
                }

                if (envio.Titulos[i].PercMulta != 0) {
                    VM = Rotinas.TrataCasasDecimais(envio.Titulos[i].PercMulta, 2, 15);
                    bDados = true;
                }


                // Messages 0 and 1 also go into segment R as Mens3 and Mens4. Empty strings are
                // skipped and do not set bDados. The break after index 1 leaves later messages for
                // segment S.
                if (envio.Titulos[i].Mensagens != null) {
                    if (envio.Titulos[i].Mensagens.Length > 0) {
                        int contaux = envio.Titulos[i].Mensagens.Length;
                        for (int j = 0; j < contaux; j++) {
                            if (j == 0) {
                                if (envio.Titulos[i].Mensagens[j] != "") {
                                    Mens3 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                                    bDados = true;
                                }
                            }
                            if (j == 1) {
                                if (envio.Titulos[i].Mensagens[j] != "") {
                                    Mens4 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                                    bDados = true;
                                }
                                break;
                            }
                        }
                    }
                }

                // Counters are raised before R is built, so R gets the sequence number after Q.
                // For example, with P at 00001 and Q at 00002, R is 00003.
                if (bDados) {

                    qtdRegistroLote++;
                    qtdTotalRegistrosLote++;
                    qtdRegistrosArquivo++;

                    Log.WriteLine("Gravando Segmento R...");
                    // Segment R holds two extra discounts, then the fine code, date and amount, 10
                    // blanks and two 40-character messages. It ends with 20 blanks, a fixed
                    // 32-character zero-and-blank block and 9 blanks, for 240 characters.
                    registro = Empresa_CodigoBanco + qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) + "3" +
                        qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + "R " + CodigoMovimento +
                        DC1.PadLeft(1, '0').Substring(0, 1) +
                        D1.PadLeft(8, '0').Substring(0, 8) +
                        V1.PadLeft(15, '0').Substring(0, 15) +
                        DC2.PadLeft(1, '0').Substring(0, 1) + D2.PadLeft(8, '0').Substring(0, 8) + V2.PadLeft(15, '0').Substring(0, 15) +
                        MC.PadLeft(1, '0').Substring(0, 1) +
                        DM.PadLeft(8, '0').Substring(0, 8) +
                        VM.PadLeft(15, '0').Substring(0, 15) +
                        new string(' ', 10) +
                        Mens3.PadRight(40, ' ').Substring(0, 40) +
                        Mens4.PadRight(40, ' ').Substring(0, 40) +
                        new string(' ', 20) + "0000000000000000 000000000000  0" +
                        new string(' ', 9);
                    arq.AppendLine(registro);


                }

                //SEGMENTO S
                String AVS = "0";
                String CPR = auxNum.PadLeft(2, '0');
                String TPR = "01";
                String MSN = " ";
                String FC1 = " ";
                String FC2 = " ";
                String FC3 = " ";
                String FC4 = " ";
                String FC5 = " ";

                if (envio.Titulos[i].CondicaoEmissaoPapeletaCobranca != null)
                    AVS = envio.Titulos[i].CondicaoEmissaoPapeletaCobranca.PadLeft(1, '0').Substring(0, 1);

                // For codes 1 and 2 the body is CPR plus MensagemBoleto. MensagemBoleto is taken
                // as it is here and padded or cut to 140 characters when the record is built.
                if (AVS == "1" || AVS == "2") {
                    if (envio.Titulos[i].NumeroControleParticipante != null)
                        CPR = envio.Titulos[i].NumeroControleParticipante.PadLeft(2, '0').Substring(0, 2);

                    if (envio.Titulos[i].MensagemBoleto != null)
                        MSN = envio.Titulos[i].MensagemBoleto;
                }

                // For code 3, messages 2 to 6 fill FC1 to FC5 as five 40-character lines. Messages
                // past index 6 are ignored, and fewer than three messages leave all five lines
                // blank. Only message 2 is tested for being empty before use.
                if (AVS == "3") {

                    if (envio.Titulos[i].Mensagens != null) {
                        if (envio.Titulos[i].Mensagens.Length > 2) {
                            int contaux = envio.Titulos[i].Mensagens.Length;
                            for (int j = 2; j < contaux; j++) {
                                if (j == 2) { if (envio.Titulos[i].Mensagens[j] != "") FC1 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40); }
                                if (j == 3) FC2 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                                if (j == 4) FC3 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                                if (j == 5) FC4 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                                if (j == 6) FC5 = envio.Titulos[i].Mensagens[j].PadRight(40, ' ').Substring(0, 40);
                            }
                        }
                    }
                }

                // Any code other than "0" writes a segment S and is counted. The body is added
                // only for codes 1, 2 and 3; any other code gives just the 18-character prefix.
                if (AVS != "0") {

                    qtdRegistroLote++;
                    qtdTotalRegistrosLote++;
                    qtdRegistrosArquivo++;

                    Log.WriteLine("Gravando Segmento S...");
                    // Common 18-character prefix: bank code, lot number, the digit 3, sequence,
                    // the letter S and a blank, movement code, and AVS.
                    registro = Empresa_CodigoBanco + qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) + "3" +
                        qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + "S " + CodigoMovimento +
                        AVS.PadLeft(1, '0').Substring(0, 1);

                    if (AVS == "1" || AVS == "2") {
                        // 18 + 2 + 140 + 2 + 78 = 240 characters.
                        registro = registro +
                            CPR.PadLeft(2, '0').Substring(0, 2) +
                            MSN.PadRight(140, ' ').Substring(0, 140) + TPR.PadLeft(2, '0').Substring(0, 2) + new string(' ', 78);
                    }
                    if (AVS == "3") {
                        // 18 + 5 × 40 + 22 = 240 characters.
                        registro = registro +
                        FC1.PadRight(40, ' ').Substring(0, 40) + FC2.PadRight(40, ' ').Substring(0, 40) + FC3.PadRight(40, ' ').Substring(0, 40) + FC4.PadRight(40, ' ').Substring(0, 40) + FC5.PadRight(40, ' ').Substring(0, 40) +
                        new string(' ', 22);
                    }

                    arq.AppendLine(registro);
                }

            }
        }

        /// <summary>
        /// Appends the lot trailer with the lot number and qtdTotalRegistrosLote. The driver raises
        /// that count first, so it includes this trailer. For example, a lot with its header, one
        /// title written as P and Q only, and this trailer gives 000004.
        /// </summary>
        public void imprimirTrailer(BeltaroEnviarRecebimentosEnvio envio) {
            if (bPag) {
                Log.WriteLine("Gravando Pagamentos - Trailer de Lote...");
                // 3 + 4 + 1 + 9 + 6 characters here, then four pairs of 6 and 17 zeros, then 8 +
                // 117 blanks: 240 in all.
                registro = Empresa_CodigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "5" +
                    new string(' ', 9) + qtdTotalRegistrosLote.ToString().PadLeft(6, '0').Substring(0, 6);
                registro = registro + new string('0', 6) + new string('0', 17);
                registro = registro + new string('0', 6) + new string('0', 17);
                registro = registro + new string('0', 6) + new string('0', 17);
                registro = registro + new string('0', 6) + new string('0', 17);
                registro = registro + new string(' ', 8) + new string(' ', 117);
                arq.AppendLine(registro);
            }

        }

        /// <summary>
        /// Builds the whole file from envio and sets resposta to the XML form of a
        /// BeltaroEnviarRecebimentosResposta. It changes envio: missing per-title Cedente data is
        /// filled in, and envio.Titulos is replaced by a sorted copy. When envio.NomeArquivo is
        /// set, the file goes to that path; otherwise the response also carries the file content.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta) {
            BeltaroEnviarRecebimentosResposta beltaroEnviarRecebimentosResposta = new BeltaroEnviarRecebimentosResposta();

            // retorno collects the response messages. It stays empty on success until the finally
            // block adds the success text, so its count tells the two outcomes apart.
            List<Rotinas.listaRetorno> retorno = new List<Rotinas.listaRetorno>();
            Rotinas.listaRetorno item = new Rotinas.listaRetorno();

            Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");

            try {
                // Fill-in pass: each title gets non-null TipoCobranca, TipoRegistroServico,
                // Cedente and ContaBancaria. Payee members missing on a title are inherited from
                // envio.Cedente, or set to "" when that has none either. This keeps the sort keys
                // below non-null and gives atualizaEmpresaTitulo data for every lot.
                for (int ixtitulo = 0; ixtitulo < envio.Titulos.Length; ixtitulo++) {
                    if (envio.Titulos[ixtitulo].TipoCobranca == null) envio.Titulos[ixtitulo].TipoCobranca = "";
                    // All titles without a TipoRegistroServico fall into one lot keyed "01".
                    if (envio.Titulos[ixtitulo].TipoRegistroServico == null) envio.Titulos[ixtitulo].TipoRegistroServico = "01";
                    if (envio.Titulos[ixtitulo].Cedente == null) envio.Titulos[ixtitulo].Cedente = new BeltaroEnviarRecebimentosEnvioTituloCedente();
                    if (envio.Titulos[ixtitulo].Cedente.TipoInscricao == null) {
                        if (envio.Cedente.TipoInscricao == null) envio.Titulos[ixtitulo].Cedente.TipoInscricao = "";
                        else envio.Titulos[ixtitulo].Cedente.TipoInscricao = envio.Cedente.TipoInscricao;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.NumeroCPFCGC == null) {
                        if (envio.Cedente.NumeroCPFCGC == null) envio.Titulos[ixtitulo].Cedente.NumeroCPFCGC = "";
                        else envio.Titulos[ixtitulo].Cedente.NumeroCPFCGC = envio.Cedente.NumeroCPFCGC;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria == null) envio.Titulos[ixtitulo].Cedente.ContaBancaria = new BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria();

                    // Each account member is inherited on its own, so a title may combine its own
                    // agency with the request's account number.
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria.CodigoAgencia == null) {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.CodigoAgencia == null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.CodigoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.CodigoAgencia != null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.CodigoAgencia = envio.Cedente.ContaBancaria.CodigoAgencia;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgencia == null) {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgencia == null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgencia != null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgencia = envio.Cedente.ContaBancaria.DigitoAgencia;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria.NumeroConta == null) {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.NumeroConta == null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.NumeroConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.NumeroConta != null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.NumeroConta = envio.Cedente.ContaBancaria.NumeroConta;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoConta == null) {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoConta == null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoConta != null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoConta = envio.Cedente.ContaBancaria.DigitoConta;
                    }
                    if (envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgenciaConta == null) {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgenciaConta == null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgenciaConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgenciaConta != null)
                            envio.Titulos[ixtitulo].Cedente.ContaBancaria.DigitoAgenciaConta = envio.Cedente.ContaBancaria.DigitoAgenciaConta;
                    }

                }

                // Sorting puts titles with the same TipoRegistroServico next to each other. The
                // lot loop needs this because it opens a new lot at each change of that key. The
                // remaining keys order titles within a lot by collection type and payee. OrderBy
                // is stable, so titles with equal keys keep their request order.
                var x =
                envio.Titulos
                    .OrderBy(p => p.TipoRegistroServico)
                    .ThenBy(p => p.TipoCobranca)
                    .ThenBy(p => p.Cedente.TipoInscricao)
                    .ThenBy(p => p.Cedente.NumeroCPFCGC)
                    .ThenBy(p => p.Cedente.ContaBancaria.CodigoAgencia)
                    .ThenBy(p => p.Cedente.ContaBancaria.DigitoAgencia)
                    .ThenBy(p => p.Cedente.ContaBancaria.NumeroConta)
                    .ThenBy(p => p.Cedente.ContaBancaria.DigitoConta)
                    .ThenBy(p => p.Cedente.ContaBancaria.DigitoAgenciaConta);
                // Replaces the request's array, so the caller sees the sorted order afterwards.
                envio.Titulos = x.ToArray();


                string TR_Anterior = null;

                // A new buffer for each call, so output from an earlier call on the same instance
                // is not carried over.
                arq = new StringBuilder();

                Log.WriteLine("Define valores para Header do Arquivo...");
                // File-header defaults: fourteen zeros for the registration number, zero agency
                // and account, and blank check digits and name.
                Empresa_InscricaoEmpresa_Tipo = "0";
                Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
                Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');

                Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
                Empresa_CodigoAgenciaDV = " ";
                Empresa_NumeroConta = auxNum.PadLeft(12, '0');
                Empresa_NumeroContaDV = " ";
                Empresa_AgenciaContaDV = " ";
                Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ').Substring(0, 30);

                Arquivo_ArquivoDataGeracao = auxNum.PadLeft(8, '0');
                Arquivo_ArquivoHoraGeracao = auxNum.PadLeft(6, '0');

                Arquivo_ArquivoSequencia = auxNum.PadLeft(6, '0');
                Arquivo_ArquivoDensidade = auxNum.PadLeft(5, '0');

                // Lot numbering starts at 1 and the sequence at 0 before any lot opens.
                qtdLotes = 1;
                qtdContasConcil = 0;
                qtdRegistroLote = 0;
                Log.WriteLine("Gravando Header de Arquivo...");

                // envio.Cedente fields override the defaults one by one. When envio.Cedente is
                // null, the file header keeps the zeros and blanks above.
                if (envio.Cedente != null) {

                    if (envio.Cedente.TipoInscricao != null)
                        Empresa_InscricaoEmpresa_Tipo = envio.Cedente.TipoInscricao.PadLeft(1, '0').Substring(0, 1);

                    if (envio.Cedente.NumeroCPFCGC != null)
                        Empresa_InscricaoEmpresa_Numero = envio.Cedente.NumeroCPFCGC.PadLeft(14, '0').Substring(0, 14);

                    if(envio.Cedente.CodigoConvenio != null)
                        Empresa_CodigoConvenio = envio.Cedente.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);

                    if (envio.Cedente.ContaBancaria != null) {

                        if (envio.Cedente.ContaBancaria.CodigoAgencia != null)
                            Empresa_CodigoAgencia = envio.Cedente.ContaBancaria.CodigoAgencia.PadLeft(5, '0').Substring(0, 5);

                        if (envio.Cedente.ContaBancaria.DigitoAgencia != null)
                            Empresa_CodigoAgenciaDV = envio.Cedente.ContaBancaria.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);

                        if (envio.Cedente.ContaBancaria.NumeroConta != null)
                            Empresa_NumeroConta = envio.Cedente.ContaBancaria.NumeroConta.PadLeft(12, '0').Substring(0, 12);

                        if (envio.Cedente.ContaBancaria.DigitoConta != null)
                            Empresa_NumeroContaDV = envio.Cedente.ContaBancaria.DigitoConta.PadLeft(1, ' ').Substring(0, 1);

                        if (envio.Cedente.ContaBancaria.DigitoAgenciaConta != null)
                            Empresa_AgenciaContaDV = envio.Cedente.ContaBancaria.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);


                    }

                    if (envio.Cedente.NomeCedente != null)
                        Empresa_NomeEmpresa = envio.Cedente.NomeCedente.PadRight(30, ' ').Substring(0, 30);

                }

                // Date, time and sequence are zero-padded and cut to 8, 6 and 6 characters. For
                // example, HoraArquivo "93000" becomes "093000".
                if (envio.DataArquivo != null) {
                    Arquivo_ArquivoDataGeracao = envio.DataArquivo.PadLeft(8, '0').Substring(0, 8);
                }

                if (envio.HoraArquivo != null) {
                    Arquivo_ArquivoHoraGeracao = envio.HoraArquivo.PadLeft(6, '0').Substring(0, 6);
                }

                if (envio.NumeroArquivo != null)
                    Arquivo_ArquivoSequencia = envio.NumeroArquivo.PadLeft(6, '0').Substring(0, 6);

                Arquivo_ArquivoCodigo = "1";

                // The file header holds the bank code, lot 0000 followed by the digit 0, 9 blanks,
                // the 14-wide payee registration and 20 blanks. Then come agency, account, "0",
                // payee name, bank name and 10 blanks. It ends with the file code, date, time,
                // sequence, a fixed 8-digit block and 69 blanks, adding up to 240.
                registro = Empresa_CodigoBanco +
                "00000" + new string(' ', 9) +
                Empresa_InscricaoEmpresa_Tipo.PadLeft(1, '0').Substring(0, 1) +
                Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14) + new string(' ', 20) +
                Empresa_CodigoAgencia.PadLeft(5, '0').Substring(0, 5) +
                Empresa_CodigoAgenciaDV.PadRight(1, ' ').Substring(0, 1) +
                Empresa_NumeroConta.PadLeft(12, '0').Substring(0, 12) +
                Empresa_NumeroContaDV.PadRight(1, ' ').Substring(0, 1) + "0" +
                Empresa_NomeEmpresa.PadRight(30, ' ').Substring(0, 30) +
                NomeBanco.PadRight(30, ' ').Substring(0, 30) + new string(' ', 10) + 
                Arquivo_ArquivoCodigo.PadLeft(1, '0').Substring(0, 1) +
                Arquivo_ArquivoDataGeracao.PadLeft(8, '0').Substring(0, 8) +
                Arquivo_ArquivoHoraGeracao.PadLeft(6, '0').Substring(0, 6) +
                Arquivo_ArquivoSequencia.PadLeft(6, '0').Substring(0, 6) +
                "08100000" + new string(' ', 20) + new string(' ', 20) + new string(' ', 29);
                arq.AppendLine(registro);
                // Counts the file header in the file total.
                qtdRegistrosArquivo ++;

                // Lot loop: TR_Anterior holds the TipoRegistroServico of the open lot, and is null
                // before the first one. On a change, the previous lot is closed, the lot number
                // goes up and the per-lot counters restart. The new lot header is then written
                // from the current title. For example, keys "01", "01", "02" give lot 0001 with
                // two titles and lot 0002 with one.
                for (int i = 0; i < envio.Titulos.Length; i++) {
                    if (TR_Anterior != envio.Titulos[i].TipoRegistroServico) {
                        if (TR_Anterior != null) {
                            // Counters are raised before imprimirTrailer, so the trailer's count
                            // includes the trailer itself.
                            qtdRegistrosArquivo ++;
                            qtdTotalRegistrosLote ++;
                            qtdRegistroLote ++;
                            imprimirTrailer(envio);
                            qtdLotes ++;
                            qtdTotalRegistrosLote = 0;
                            qtdRegistroLote = 0;
                        }
                        TR_Anterior = envio.Titulos[i].TipoRegistroServico;
                        bPag = true;

                        // Counts the lot header in the file and lot totals. qtdRegistroLote is not
                        // raised here, so the first detail sequence is 00001.
                        qtdRegistrosArquivo ++;
                        qtdTotalRegistrosLote ++;

                        Log.WriteLine("Gravando Header");
                        imprimirHeader(envio, i);
                    }

                    // Counts segment P before the call; imprimirTitulo raises the counters for Q,
                    // R and S itself.
                    qtdRegistrosArquivo ++;
                    qtdTotalRegistrosLote ++;
                    qtdRegistroLote ++;
                    imprimirTitulo(envio, i);
                }
                // TRAILLER DO ULTIMO LOTE
                if (TR_Anterior != null) {
                    qtdRegistrosArquivo ++;
                    qtdTotalRegistrosLote ++;
                    qtdRegistroLote ++;
                    imprimirTrailer(envio);
                    qtdLotes ++;
                    qtdTotalRegistrosLote = 0;
                }
                // Counts the file trailer itself. After the trailers, qtdLotes is one past the
                // last lot, so it is lowered to the number of lots. For example, on a new
                // instance, one lot with one title written as P and Q gives qtdLotes 1 and a file
                // count of 6. With no titles, qtdLotes goes from 1 to 0.
                qtdRegistrosArquivo ++;
                qtdLotes --;

                Log.WriteLine("Gravando Trailer de Arquivo...");
                // The file trailer is 3 + 5 + 9 + 6 + 6 + 6 + 205 = 240 characters.
                // qtdContasConcil is still 0 here, so its field is six zeros.
                registro = Empresa_CodigoBanco + "99999" + new string(' ', 9)+
                qtdLotes.ToString().PadLeft(6, '0').Substring(0, 6) +
                qtdRegistrosArquivo.ToString().PadLeft(6, '0').Substring(0, 6) +
                qtdContasConcil.ToString().PadLeft(6, '0').Substring(0, 6) + new string(' ', 205);
                // Append rather than AppendLine, so the file ends without a line break after the
                // trailer.
                arq.Append(registro);

                String FileData = arq.ToString();

                // An existing file is deleted first, so FileMode.Append writes into an empty file
                // rather than adding to old content. A StreamWriter built over a stream writes
                // UTF-8 by default.
                if (envio.NomeArquivo != null && !envio.NomeArquivo.Equals("")) {
                    StreamWriter sw = null;
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);
                    sw = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));

                    sw.AutoFlush = true;
                    sw.Write(FileData);
                    sw.Close();
                }
                else {
                    // Without a file name, the content is placed in the response as UTF-8 bytes.
                    beltaroEnviarRecebimentosResposta.Arquivo = Encoding.UTF8.GetBytes(FileData);
                }

                Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos");

            }
            catch (Exception ex) {
                // Any exception becomes a single message, "Erro: " followed by its text, and the
                // success text is then not added.
                item.mensagem = "Erro: " + ex.Message.ToString();
                retorno.Add(item);

                beltaroEnviarRecebimentosResposta.ListaMensagemRetorno = new string[retorno.Count];
                for (int i = 0; i < retorno.Count; i++) {
                    beltaroEnviarRecebimentosResposta.ListaMensagemRetorno[i] = "";
                    beltaroEnviarRecebimentosResposta.ListaMensagemRetorno[i] = retorno[i].mensagem;
                }
                // Serializes the response into memory and decodes it as UTF-8 into resposta. The
                // finally block repeats this with the same list, so the final resposta is the one
                // written there.
                MemoryStream stream2 = new MemoryStream(512000);
                XmlSerializer x2 = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                x2.Serialize(stream2, beltaroEnviarRecebimentosResposta);
                stream2.Seek(0, SeekOrigin.Begin);
                byte[] a2 = new byte[stream2.Length];
                stream2.Read(a2, 0, (int)stream2.Length);
                resposta = Encoding.UTF8.GetString(a2);
            }
            finally {
                // retorno is empty only when no exception was caught, so the success message is
                // added only in that case.
                if (retorno.Count == 0) {
                    item.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    retorno.Add(item);
                }

                beltaroEnviarRecebimentosResposta.ListaMensagemRetorno = new string[retorno.Count];
                for (int i = 0; i < retorno.Count; i++) {
                    beltaroEnviarRecebimentosResposta.ListaMensagemRetorno[i] = "";
                    beltaroEnviarRecebimentosResposta.ListaMensagemRetorno[i] = retorno[i].mensagem;
                }
                // XmlSerializer writes a byte array such as Arquivo as base64 text, so the file
                // content travels inside the XML.
                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer x = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                x.Serialize(stream, beltaroEnviarRecebimentosResposta);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] a = new byte[stream.Length];
                stream.Read(a, 0, (int)stream.Length);
                resposta = Encoding.UTF8.GetString(a);
            }

        }

    }

}
