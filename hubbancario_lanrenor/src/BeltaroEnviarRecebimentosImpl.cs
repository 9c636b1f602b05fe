/*
 * Turns a BeltaroEnviarRecebimentosEnvio request into a positional text file of 240-character
 * records and reports the result in resposta as XML-serialized BeltaroEnviarRecebimentosResposta
 * text. BeltaroEnviarRecebimentos is the entry point. It fills in missing title data, sorts the
 * titles and writes the file header itself. For each run of equal TipoRegistroServico it calls
 * imprimirHeader, imprimirTitulo and imprimirTrailer to emit a lot header, the P, Q and optional R
 * segments per title, and a lot trailer, and it ends with the file trailer. The helpers share
 * state through instance fields: the arq buffer, the registro work string, the per-lot Empresa_*
 * account fields, the bPag gate and the record and lot counters. They therefore work only after
 * BeltaroEnviarRecebimentos has created arq and set bPag, and only in the order it calls them.
 */
using hubbancariocomum;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace hubbancario
{
    /// <summary>
    /// Instance fields carry all state between the entry method and the three record writers, so
    /// concurrent calls on one instance would write into the same arq buffer and counters.
    /// </summary>
    public class BeltaroEnviarRecebimentosImpl
    {
        private const string VERSAO = "v4 - 19/01/2018";
        /// <summary>
        /// Work buffer for the record being assembled; every writer overwrites it and then appends
        /// it to arq, so its value only matters between those two steps.
        /// </summary>
        private string registro;
        /// <summary>
        /// Gate for the lot writers: imprimirHeader, imprimirTitulo and imprimirTrailer write
        /// nothing while it is false, and BeltaroEnviarRecebimentos sets it to true just before the
        /// first lot header.
        /// </summary>
        private bool bPag;
        /// <summary>
        /// Current lot number, written in the lot positions of every lot record. It starts at 1 per
        /// run and rises after each lot trailer. It is lowered by one before the file trailer, so
        /// at that point it holds the number of lots written.
        /// </summary>
        private int qtdLotes;
        /// <summary>
        /// Sequence number of detail records inside the current lot. It is raised before P, after P
        /// and before R. With one title and no R segment, P carries 1 and Q carries 2, and the next
        /// title's P carries 3.
        /// </summary>
        private int qtdRegistroLote;
        /// <summary>
        /// Running count of all records in the file, including the file and lot headers and
        /// trailers; P and Q together add two, one before imprimirTitulo is called and one inside
        /// it.
        /// </summary>
        private int qtdRegistrosArquivo;
        /// <summary>
        /// Count of records in the current lot including its header and trailer, written into the
        /// lot trailer; a lot with one title and no R segment reaches 4 (header, P, Q, trailer).
        /// </summary>
        private int qtdTotalRegistrosLote;
        /// <summary>
        /// Written into the file trailer; BeltaroEnviarRecebimentos sets it to zero and nothing in
        /// this class changes it afterwards.
        /// </summary>
        private int qtdContasConcil;
        private decimal somaValores;
        private decimal somaQtdMoeda;
        /// <summary>
        /// Output buffer, created anew by BeltaroEnviarRecebimentos for each run and null until
        /// then, so calling a writer with bPag true before that throws a NullReferenceException on
        /// the append.
        /// </summary>
        private StringBuilder arq = null;

        /// <summary>
        /// Seeds for fixed-width defaults: padding "0" or " " to a width yields a field of only
        /// zeros or blanks, e.g. auxNum.PadLeft(8, '0') gives eight zeros.
        /// </summary>
        private string auxNum = "0";
        private string auxAlfa = " ";

       
        /// <summary>
        /// Three-character prefix of every record the class writes.
        /// </summary>
        private string Empresa_CodigoBanco = "047";
        private string Empresa_InscricaoEmpresa_Tipo = "0";
        private string Empresa_InscricaoEmpresa_Numero = "0";
        /// <summary>
        /// Starts empty, unlike the other fields; BeltaroEnviarRecebimentos replaces it with 20
        /// blanks before any record uses it, which keeps the headers at 240 characters.
        /// </summary>
        private string Empresa_CodigoConvenio = "";
        private string Empresa_CodigoAgencia = "0";
        private string Empresa_CodigoAgenciaDV = " ";
        private string Empresa_NumeroConta = "0";
        private string Empresa_NumeroContaDV = " ";
        private string Empresa_AgenciaContaDV = " ";
        private string Empresa_NomeEmpresa = " ";
        private string NomeBanco = " ";

        private string Arquivo_ArquivoCodigo = "0";
        private string Arquivo_ArquivoDataGeracao = "0";
        private string Arquivo_ArquivoHoraGeracao = "0";
        private string Arquivo_ArquivoSequencia = "0";
        private string Arquivo_ArquivoDensidade = "0";
        private string EmpresaReservado = " ";

        private string Servicos_TipoServico = "0";
        private string Servicos_FormaLancamento = "0";

        private string Informacao1 = " ";
        private string Informacao2 = " ";
        private string EnderecoEmpresa_Logradouro = " ";
        private string EnderecoEmpresa_Numero = "0";
        private string EnderecoEmpresa_Complemento = " ";
        private string EnderecoEmpresa_Cidade = " ";
        private string EnderecoEmpresa_Cep = "0";
        private string EnderecoEmpresa_Estado = " ";
        private string CodOcorrencias = " ";
        private string NroAviso = "0";
        private string IndFormaPag = "01";

        #region methods
        /// <summary>
        /// Loads the per-lot account fields from one title's Cedente. Each field is first reset to
        /// a zero or blank default of its record width. Each non-null input then overwrites its
        /// field, padded or cut to that width. CodigoConvenio is not reset here, so it is the only
        /// field that can carry over from the file header or an earlier lot.
        /// </summary>
        public void atualizaEmpresaTitulo(BeltaroEnviarRecebimentosEnvioTituloCedente Empresa)
        {
            // The early exit leaves every field as it was. It never triggers on the path from
            // BeltaroEnviarRecebimentos through imprimirHeader, because that method replaces a
            // null TipoInscricao and NumeroCPFCGC with a string beforehand.
            if (Empresa.TipoInscricao == null && Empresa.NumeroCPFCGC == null && Empresa.Endereco == null && Empresa.CodigoConvenio == null)
                return;
            Empresa_InscricaoEmpresa_Tipo = "0";
            Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(15, '0');
            Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
            Empresa_CodigoAgenciaDV = " ";
            Empresa_NumeroConta = auxNum.PadLeft(12, '0');
            Empresa_NumeroContaDV = " ";
            Empresa_AgenciaContaDV = " ";
            Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Logradouro = auxAlfa.PadRight(30, ' ');
            EnderecoEmpresa_Numero = auxNum.PadLeft(5, '0');
            EnderecoEmpresa_Complemento = auxAlfa.PadRight(15, ' ');
            EnderecoEmpresa_Cidade = auxAlfa.PadRight(20, ' ');
            EnderecoEmpresa_Cep = auxNum.PadLeft(8, '0');
            EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');
            EmpresaReservado = auxAlfa.PadRight(20, ' ');
            // PadLeft(1, ' ') only matters for an empty string, which becomes one blank; a longer
            // input keeps just its first character.
            if (Empresa.TipoInscricao != null)
                Empresa_InscricaoEmpresa_Tipo = (Empresa.TipoInscricao.PadLeft(1, ' ')).Substring(0, 1);
            // Numeric fields are zero-filled on the left and then cut to width, keeping the
            // leftmost characters. For example, "12345678901" becomes "0000" followed by the
            // eleven digits, making 15, while a 16-digit input loses its last digit.
            if (Empresa.NumeroCPFCGC != null)
                Empresa_InscricaoEmpresa_Numero = Empresa.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);
            // Not reset with the fields above, so a null CodigoConvenio keeps the value set by the
            // file header or by the previous lot.
            if (Empresa.CodigoConvenio != null)
                Empresa_CodigoConvenio = Empresa.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
            // These account fields are what imprimirTitulo copies into every P segment of the lot.
            // An empty string, as left by BeltaroEnviarRecebimentos's defaulting, becomes all
            // zeros for agency and account and a blank for each check digit.
            if (Empresa.ContaBancaria != null)
            {
                if (Empresa.ContaBancaria.CodigoAgencia != null)
                    Empresa_CodigoAgencia = Empresa.ContaBancaria.CodigoAgencia.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.ContaBancaria.DigitoAgencia != null)
                    Empresa_CodigoAgenciaDV = (Empresa.ContaBancaria.DigitoAgencia.PadLeft(1, ' ')).Substring(0, 1);
                if (Empresa.ContaBancaria.NumeroConta != null)
                    Empresa_NumeroConta = Empresa.ContaBancaria.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                if (Empresa.ContaBancaria.DigitoConta != null)
                    Empresa_NumeroContaDV = (Empresa.ContaBancaria.DigitoConta.PadLeft(1, ' ')).Substring(0, 1);
                if (Empresa.ContaBancaria.DigitoAgenciaConta != null)
                    Empresa_AgenciaContaDV = (Empresa.ContaBancaria.DigitoAgenciaConta.PadLeft(1, ' ')).Substring(0, 1);
            }
            // Only the title's own name is used; BeltaroEnviarRecebimentos does not copy the
            // file-level NomeCedente down, so without Nome the lot header carries 30 blanks.
            if (Empresa.Nome != null)
                Empresa_NomeEmpresa = Empresa.Nome.PadRight(30, ' ').Substring(0, 30);
            if (Empresa.Endereco != null)
            {
                if (Empresa.Endereco.Rua != null)
                    EnderecoEmpresa_Logradouro = Empresa.Endereco.Rua.PadRight(30, ' ').Substring(0, 30);
                if (Empresa.Endereco.Numero != null)
                    EnderecoEmpresa_Numero = Empresa.Endereco.Numero.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Endereco.Complemento != null)
                    EnderecoEmpresa_Complemento = Empresa.Endereco.Complemento.PadRight(15, ' ').Substring(0, 15);
                if (Empresa.Endereco.Cidade != null)
                    EnderecoEmpresa_Cidade = Empresa.Endereco.Cidade.PadRight(20, ' ').Substring(0, 20);
                if (Empresa.Endereco.CEP != null)
                    EnderecoEmpresa_Cep = Empresa.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);
                if (Empresa.Endereco.Estado != null)
                    EnderecoEmpresa_Estado = Empresa.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
            }
        }
        

        /// <summary>
        /// Writes the lot header (record type 1) for the title at index i, which
        /// BeltaroEnviarRecebimentos passes as the first title of each lot after sorting. It
        /// reloads the account fields through atualizaEmpresaTitulo, and those values then apply to
        /// every P segment of the lot. It must therefore run before imprimirTitulo for that lot.
        /// </summary>
        public void imprimirHeader(BeltaroEnviarRecebimentosEnvio envio, int i)
        {
            // Eight-digit defaults for the file number and creation date; the file header gives
            // the file number only six digits, this record eight.
            string NumeroArquivo = auxNum.PadLeft(8, '0');
            string DataCriacaoArquivo = auxNum.PadLeft(8, '0');
            // Does nothing unless bPag is set, which BeltaroEnviarRecebimentos does right before
            // the first call.
            if (bPag)
            {
                Servicos_TipoServico = "01";//Pagamento Fornecedor
                Informacao1 = auxAlfa.PadRight(40, ' ');
                Informacao2 = auxAlfa.PadRight(40, ' ');
                // A null Cedente would skip the reload and keep the account fields from the file
                // header or the previous lot; BeltaroEnviarRecebimentos never leaves it null.
                if (envio.Titulos[i].Cedente != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Cedente);
                }
                if (envio.DataArquivo != null)
                {
                    DataCriacaoArquivo = envio.DataArquivo.PadLeft(8, '0').Substring(0, 8);
                }
                if (envio.NumeroArquivo != null)
                {
                    NumeroArquivo = envio.NumeroArquivo.PadLeft(8, '0').Substring(0, 8);
                }
                // Only the first two messages are used, each padded or cut to 40 characters, and
                // the loop stops at the second; the same two messages also go into the title's R
                // segment in imprimirTitulo.
                if (envio.Titulos[i].Mensagens != null)
                {
                    if (envio.Titulos[i].Mensagens.Length > 0)
                    {
                        int nMensagens = envio.Titulos[i].Mensagens.Length;
                        for (int i_m = 0; i_m < nMensagens; ++i_m)
                        {
                            if (i_m == 0)
                                Informacao1 = envio.Titulos[i].Mensagens[i_m].PadRight(40, ' ').Substring(0, 40);
                            if (i_m == 1)
                            {
                                Informacao2 = envio.Titulos[i].Mensagens[i_m].PadRight(40, ' ').Substring(0, 40);
                                break;
                            }
                        }
                    }
                }
                // The parts add up to 240 characters as long as qtdLotes stays below 10000, since
                // the lot number here is padded but not cut; the credit date is always eight
                // zeros.
                registro = Empresa_CodigoBanco +
                qtdLotes.ToString().PadLeft(4, '0') +//Lote de Serviço
                "1R" +//Tipo de Registro e Operação
                Servicos_TipoServico +
                "  " + //Reservado Banco
                "060" +//Layout do Lote
                new string(' ', 1) + //Reservado
                Empresa_InscricaoEmpresa_Tipo +
                Empresa_InscricaoEmpresa_Numero +
                Empresa_CodigoConvenio +
                Empresa_CodigoAgencia +
                Empresa_CodigoAgenciaDV +
                Empresa_NumeroConta +
                Empresa_NumeroContaDV +
                Empresa_AgenciaContaDV +
                Empresa_NomeEmpresa +
                Informacao1 +//Informaçao1
                Informacao2 +//Informaçao2
                NumeroArquivo +//NroArquivo
                DataCriacaoArquivo +//DAtaCriaçao
                auxNum.PadLeft(8, '0') +//DataCredito
                new string(' ', 33);//Reservado
                if (!string.IsNullOrEmpty(registro))
                    arq.AppendLine(registro);
            }
        }
        /// <summary>
        /// Writes the detail records for the title at index i: a P segment with the charge data, a
        /// Q segment with payer and guarantor, and an R segment only when the title has extra
        /// discounts, fine data or messages. Every field starts at a zero or blank default of its
        /// width and is replaced from non-null or non-zero input. The account fields come from the
        /// last atualizaEmpresaTitulo call, so imprimirHeader must already have run for this lot.
        /// </summary>
        public void imprimirTitulo(BeltaroEnviarRecebimentosEnvio envio, int i)
        {
            if (bPag)
            {
                // Zero and blank defaults sized to each P field; TipoCarteira "2" is never taken
                // from the request, and CodigoBaixa "1" and DiasPagamento "000" stand when the
                // request omits them.
                string TipoOcorrencia = auxNum.PadLeft(2, '0');
                string NossoNumeroDV = auxNum.PadLeft(20, '0');
                string TipoCobranca = "0";
                string TipoCarteira = "2";
                string NumeroDocumento = auxAlfa.PadLeft(15, ' ');
                string DataVencimentoTitulo = auxNum.PadLeft(8, '0');
                string ValorDocumento = auxNum.PadLeft(15, '0');
                string AgenciaCobradora = auxNum.PadLeft(5, '0');
                string DACAgenciaCobradora = " ";
                string EspecieDocumento = "00";
                string AceiteDocumento = " ";
                string DataOcorrencia = auxNum.PadLeft(8, '0');
                string TipoJuros = "0";
                string DataMoraJuros = auxNum.PadLeft(8, '0');
                string ValorMoraJuros = auxNum.PadLeft(15, '0');
                string TipoDesconto = "0";
                string DataDesconto = auxNum.PadLeft(8, '0');
                string ValorDesconto = auxNum.PadLeft(15, '0');
                string ValorIOF = auxNum.PadLeft(15, '0');
                string ValorAbatimento = auxNum.PadLeft(15, '0');
                string IdentDocumento = auxAlfa.PadRight(25, ' ');
                string PrazoPagamento = "00";
                string CodigoBaixa = "1";
                string DiasPagamento = "000";
                string NumeroContrato = auxNum.PadLeft(10, '0');

                if (envio.Titulos[i].TipoOcorrencia != null)
                    TipoOcorrencia = envio.Titulos[i].TipoOcorrencia.PadLeft(2, '0').Substring(0, 2);
                // Both parts are needed: 19 digits of the number plus one check digit fill the
                // 20-character field. For example, "12345" and "7" give fourteen zeros, "12345",
                // then "7". If either is null the field stays all zeros. The same value is
                // repeated in the Q segment.
                if (envio.Titulos[i].NossoNumero != null && envio.Titulos[i].DigitoVerificadorNossoNumero != null)
                {
                    NossoNumeroDV = envio.Titulos[i].NossoNumero.PadLeft(19, '0').Substring(0, 19) +
                    envio.Titulos[i].DigitoVerificadorNossoNumero.PadLeft(1, '0').Substring(0, 1);
                }
                    
                // BeltaroEnviarRecebimentos already replaced a null TipoCobranca with "", which
                // this padding turns into "0", the same as the default.
                if (envio.Titulos[i].TipoCobranca != null)
                    TipoCobranca = (envio.Titulos[i].TipoCobranca.PadLeft(1, '0').Substring(0, 1));
                if (envio.Titulos[i].NumeroDocumento != null)
                    NumeroDocumento = envio.Titulos[i].NumeroDocumento.PadRight(15, ' ').Substring(0, 15);
                // Dates are copied as given, left-padded with zeros and cut to eight characters;
                // their content is not checked.
                if (envio.Titulos[i].DataVencimento != null)
                    DataVencimentoTitulo = envio.Titulos[i].DataVencimento.PadLeft(8, '0').Substring(0, 8);
                // Money fields treat zero as absent: a zero amount keeps fifteen zeros without
                // calling Rotinas.TrataCasasDecimais, and any other amount is formatted by that
                // helper with arguments 2 and 15.
                if (envio.Titulos[i].ValorDocumento != 0)
                    ValorDocumento = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorDocumento, 2, 15);
                if (envio.Titulos[i].AgenciaCobradora != null)
                    AgenciaCobradora = envio.Titulos[i].AgenciaCobradora.PadLeft(5, '0').Substring(0, 5);
                if (envio.Titulos[i].DACAgenciaCobradora != null)
                    DACAgenciaCobradora = (envio.Titulos[i].DACAgenciaCobradora.PadRight(1, ' ')).Substring(0, 1);
                if (envio.Titulos[i].EspecieDocumento != null)
                    EspecieDocumento = envio.Titulos[i].EspecieDocumento.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].AceiteDocumento != null)
                    AceiteDocumento = (envio.Titulos[i].AceiteDocumento.PadRight(1, ' ')).Substring(0, 1);
                if (envio.Titulos[i].DataOcorrencia != null)
                    DataOcorrencia = envio.Titulos[i].DataOcorrencia.PadLeft(8, '0').Substring(0, 8);
                if (envio.Titulos[i].TipoJuros != null)
                    TipoJuros = envio.Titulos[i].TipoJuros.PadLeft(1, '0').Substring(0, 1);
                if (envio.Titulos[i].DataMoraJuros != null)
                    DataMoraJuros = envio.Titulos[i].DataMoraJuros.PadLeft(8, '0').Substring(0, 8);
                if (envio.Titulos[i].ValorMoraJuros != 0)
                    ValorMoraJuros = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorMoraJuros, 2, 15);
                // Only the first discount goes into the P segment; the second and third are
                // written in the R segment below.
                if (envio.Titulos[i].Descontos != null && envio.Titulos[i].Descontos.Length > 0)
                {
                    if (envio.Titulos[i].Descontos[0] != null)
                    {
                        // The padding side makes no difference for a one-character field: an empty
                        // input becomes "0" and a longer one keeps its first character.
                        if (envio.Titulos[i].Descontos[0].TipoDesconto != null)
                            TipoDesconto = envio.Titulos[i].Descontos[0].TipoDesconto.PadRight(1, '0').Substring(0, 1);
                        if (envio.Titulos[i].Descontos[0].DataDesconto != null)
                            DataDesconto = envio.Titulos[i].Descontos[0].DataDesconto.PadLeft(8, '0').Substring(0, 8);
                        if (envio.Titulos[i].Descontos[0].ValorDesconto != 0)
                            ValorDesconto = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[0].ValorDesconto, 2, 15);
                        // When both are non-zero the percentage is written, because it is assigned
                        // after the value; the field holds one or the other.
                        if (envio.Titulos[i].Descontos[0].PercentualDesconto != 0)
                            ValorDesconto = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[0].PercentualDesconto, 2, 15);
                    }
                }
                if (envio.Titulos[i].ValorIOF != 0)
                    ValorIOF = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorIOF, 2, 15);
                if (envio.Titulos[i].ValorAbatimento != 0)
                    ValorAbatimento = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorAbatimento, 2, 15);
                // SeuNumero fills the 25-character identification field, padded on the right with
                // blanks.
                if (envio.Titulos[i].SeuNumero != null)
                    IdentDocumento = envio.Titulos[i].SeuNumero.PadRight(25, ' ').Substring(0, 25);
                // PrazoNegativacaoProtesto fills the two-digit field after the constant protest
                // code "3"; CodigoBaixa and PrazoBaixa fill the following one- and three-digit
                // fields.
                if (envio.Titulos[i].PrazoNegativacaoProtesto != null)
                    PrazoPagamento = envio.Titulos[i].PrazoNegativacaoProtesto.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].CodigoBaixa != null)
                    CodigoBaixa = envio.Titulos[i].CodigoBaixa.PadLeft(1, '0').Substring(0, 1);
                if (envio.Titulos[i].PrazoBaixa != null)
                    DiasPagamento = envio.Titulos[i].PrazoBaixa.PadLeft(3, '0').Substring(0, 3);
                // The contract number comes from the file-level Cedente, not the title's, so every
                // P segment in the file carries the same value.
                if (envio.Cedente != null)
                {
                    if (envio.Cedente.NumeroContrato != null)
                        NumeroContrato = envio.Cedente.NumeroContrato.PadLeft(10, '0').Substring(0, 10);
                }

                //Segmento P
                Log.WriteLine("Gravando Segmento P...");
                // Segment P, 240 characters long provided Rotinas.TrataCasasDecimais yields 15
                // characters per amount; the protest code "3" and currency code "09" are
                // constants, not request data.
                registro = Empresa_CodigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) +//0-3
                    "3" + //4 - Tipo de Registro
                    qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + //5-9 
                    "P " + //10-11
                    TipoOcorrencia +//12-13
                    Empresa_CodigoAgencia +
                    Empresa_CodigoAgenciaDV +
                    Empresa_NumeroConta +
                    Empresa_NumeroContaDV +
                    Empresa_AgenciaContaDV +
                    NossoNumeroDV +//0-12 nossoNro+DV
                    TipoCobranca + //19 Codigo carteira
                    "1" + //20
                    TipoCarteira + //21
                    "22" + //22,23
                    NumeroDocumento + //24-38
                    DataVencimentoTitulo + //39-46
                    ValorDocumento + // 47-61
                    AgenciaCobradora + // 62-66
                    DACAgenciaCobradora + // 67
                    EspecieDocumento + // 68,69
                    AceiteDocumento + // 70
                    DataOcorrencia + // 71-78
                    TipoJuros + // 79
                    DataMoraJuros + // 80-87
                    ValorMoraJuros + // 88-102
                    TipoDesconto + // 103
                    DataDesconto + // 104-111
                    ValorDesconto + // 112-126
                    ValorIOF + // 127-141
                    ValorAbatimento + // 142-156
                    IdentDocumento + // 157-181
                    "3" + // 182 Codigo para protesto
                    PrazoPagamento + // 183-184
                    CodigoBaixa + // 185
                    DiasPagamento + // 186-188
                    "09" + // 189-190 Codigo da Moeda
                    NumeroContrato + // 191
                    "1"; // 195
                // Only P and R raise the counters inside this method. Q is covered by the
                // increment BeltaroEnviarRecebimentos makes before calling, so P and Q together
                // count as two records.
                arq.AppendLine(registro);
                qtdRegistroLote++;
                qtdTotalRegistrosLote++;
                qtdRegistrosArquivo++;

                // Segmento Q
                string TipoInscPagador = "0";
                // Payer and guarantor defaults; CEP and the guarantor number use PadRight, which
                // on the "0" seed gives the same all-zero string as PadLeft.
                string NroInscPagador = auxNum.PadLeft(15, '0');
                string NomePagador = auxAlfa.PadRight(40, ' ');
                string EnderecoPagador = auxAlfa.PadRight(40, ' ');
                string BairroPagador = auxAlfa.PadRight(15, ' ');
                string CEPPagador = auxNum.PadRight(8, '0');
                string CidadePagador = auxAlfa.PadRight(15, ' ');
                string EstadoPagador = auxAlfa.PadRight(2, ' ');
                string TipoInscAvalis = "0";
                string NroInscAvalis = auxNum.PadRight(15, '0');
                string NomeAvalis = auxAlfa.PadRight(40, ' ');
                // A null Sacado or Avalista leaves its whole group at the defaults; within a
                // group, a null property leaves only that field.
                if (envio.Titulos[i].Sacado != null)
                {
                    if (envio.Titulos[i].Sacado.TipoInscricao != null)
                        TipoInscPagador = envio.Titulos[i].Sacado.TipoInscricao.PadLeft(1, '0').Substring(0, 1);
                    if (envio.Titulos[i].Sacado.NumeroCPFCGC != null)
                        NroInscPagador = envio.Titulos[i].Sacado.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);
                    if (envio.Titulos[i].Sacado.Nome != null)
                        NomePagador = envio.Titulos[i].Sacado.Nome.PadRight(40, ' ').Substring(0, 40);
                    if (envio.Titulos[i].Sacado.Endereco != null)
                    {
                        if (envio.Titulos[i].Sacado.Endereco.Rua != null)
                            EnderecoPagador = envio.Titulos[i].Sacado.Endereco.Rua.PadRight(40, ' ').Substring(0, 40);
                        if (envio.Titulos[i].Sacado.Endereco.Bairro != null)
                            BairroPagador = envio.Titulos[i].Sacado.Endereco.Bairro.PadRight(15, ' ').Substring(0, 15);
                        if (envio.Titulos[i].Sacado.Endereco.CEP != null)
                            CEPPagador = envio.Titulos[i].Sacado.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);
                        if (envio.Titulos[i].Sacado.Endereco.Cidade != null)
                            CidadePagador = envio.Titulos[i].Sacado.Endereco.Cidade.PadRight(15, ' ').Substring(0, 15);
                        if (envio.Titulos[i].Sacado.Endereco.Estado != null)
                            EstadoPagador = envio.Titulos[i].Sacado.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
                    }
                }
                if (envio.Titulos[i].Avalista != null)
                {
                    if (envio.Titulos[i].Avalista.TipoInscricao != null)
                        TipoInscAvalis = envio.Titulos[i].Avalista.TipoInscricao.PadLeft(1, '0').Substring(0, 1);
                    if (envio.Titulos[i].Avalista.NumeroCPFCGC != null)
                        NroInscAvalis = envio.Titulos[i].Avalista.NumeroCPFCGC.PadLeft(15, '0').Substring(0, 15);
                    if (envio.Titulos[i].Avalista.Nome != null)
                        NomeAvalis = envio.Titulos[i].Avalista.Nome.PadRight(40, ' ').Substring(0, 40);
                }
                //Segmento Q
                Log.WriteLine("Gravando Segmento Q...");
                // Segment Q reuses the lot number and occurrence code of P, takes the sequence
                // number raised after P, and repeats NossoNumeroDV near its end; its parts add up
                // to 240 characters.
                registro = Empresa_CodigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) +
                    "3" +
                    qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) +
                    "Q " +
                    TipoOcorrencia +
                    TipoInscPagador +
                    NroInscPagador +
                    NomePagador +
                    EnderecoPagador +
                    BairroPagador +
                    CEPPagador +
                    CidadePagador +
                    EstadoPagador +
                    TipoInscAvalis +
                    NroInscAvalis +
                    NomeAvalis +
                    "000" +
                    NossoNumeroDV +
                    new string('0', 8);
                // Q is appended without touching the counters; see the note on the P append.
                arq.AppendLine(registro);

                //Segmento R
                string TipoDescAdicional1 = "0";// 18
                // Defaults for the R segment; they double as the "nothing to print" markers that
                // the comparisons below test against.
                string DataDescAdicional1 = auxNum.PadRight(8, '0');//19,26
                string ValorDescAdicional1 = auxNum.PadRight(15, '0');//27,41
                string TipoDescAdicional2 = "0";// 42
                string DataDescAdicional2 = auxNum.PadRight(8, '0');//43,50
                string ValorDescAdicional2 = auxNum.PadRight(15, '0');//51,65
                string TipoJurosMulta = "0";//88
                string DataJurosMulta = auxNum.PadRight(8, '0');//89-96
                string ValorJurosMulta = auxNum.PadRight(15, '0');//97-111
                string Msg2 = " ";//128,167
                string Msg3 = " ";//168-207
                // Set by any non-default input; while it stays false no R segment is written and
                // no counter moves, so the next title's P follows Q directly.
                bool imprimir = false;
                // Only indices 1 and 2 are read; a fourth or later discount is passed over by the
                // loop without effect, and a null entry keeps its defaults.
                if (envio.Titulos[i].Descontos != null && envio.Titulos[i].Descontos.Length > 1)
                {
                    int tamanhoDescontos = envio.Titulos[i].Descontos.Length;
                    for (int iDescontos = 1; iDescontos < tamanhoDescontos; ++iDescontos)
                    {
                        if (iDescontos == 1)
                        {
                            if (envio.Titulos[i].Descontos[iDescontos] != null)
                            {
                                if (envio.Titulos[i].Descontos[iDescontos].TipoDesconto != null)
                                    TipoDescAdicional1 = envio.Titulos[i].Descontos[iDescontos].TipoDesconto.PadLeft(1, '0').Substring(0, 1);
                                if (envio.Titulos[i].Descontos[iDescontos].DataDesconto != null)
                                    DataDescAdicional1 = envio.Titulos[i].Descontos[iDescontos].DataDesconto.PadLeft(8, '0').Substring(0, 8);
                                if (envio.Titulos[i].Descontos[iDescontos].ValorDesconto != 0)
                                    ValorDescAdicional1 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[iDescontos].ValorDesconto, 2, 15);
                                if (envio.Titulos[i].Descontos[iDescontos].PercentualDesconto != 0)
                                    ValorDescAdicional1 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[iDescontos].PercentualDesconto, 2, 15);
                                // The test is made on the formatted strings, so an input that
                                // formats to all zeros, such as a DataDesconto of "0", does not by
                                // itself cause an R segment.
                                if (TipoDescAdicional1 != "0" || DataDescAdicional1 != "00000000" || ValorDescAdicional1 != "000000000000000")
                                    imprimir = true;
                            }
                        }
                        if (iDescontos == 2)
                        {
                            if (envio.Titulos[i].Descontos[iDescontos] != null)
                            {
                                if (envio.Titulos[i].Descontos[iDescontos].TipoDesconto != null)
                                    TipoDescAdicional2 = envio.Titulos[i].Descontos[iDescontos].TipoDesconto.PadLeft(1, '0').Substring(0, 1);
                                if (envio.Titulos[i].Descontos[iDescontos].DataDesconto != null)
                                    DataDescAdicional2 = envio.Titulos[i].Descontos[iDescontos].DataDesconto.PadLeft(8, '0').Substring(0, 8);
                                if (envio.Titulos[i].Descontos[iDescontos].ValorDesconto != 0)
                                    ValorDescAdicional2 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[iDescontos].ValorDesconto, 2, 15);
                                if (envio.Titulos[i].Descontos[iDescontos].PercentualDesconto != 0)
                                    ValorDescAdicional2 = Rotinas.TrataCasasDecimais(envio.Titulos[i].Descontos[iDescontos].PercentualDesconto, 2, 15);
                                if (TipoDescAdicional2 != "0" || DataDescAdicional2 != "00000000" || ValorDescAdicional2 != "000000000000000")
                                    imprimir = true;
                            }
                        }
                    }
                }
                // Multa supplies the one-character fine type; "0" or an empty string does not
                // force the R segment.
                if (envio.Titulos[i].Multa != null)
                {
                    TipoJurosMulta = envio.Titulos[i].Multa.PadLeft(1, '0').Substring(0, 1);
                    if (TipoJurosMulta != "0")
                        imprimir = true;

                }
                // A DataMulta that pads to "00000000" counts as absent for the R decision.
                if (envio.Titulos[i].DataMulta != null)
                {
                    DataJurosMulta = envio.Titulos[i].DataMulta.PadLeft(8, '0').Substring(0, 8);
                    if (DataJurosMulta != "00000000")
                        imprimir = true;
                }
                // Any non-zero fine amount forces the R segment; a non-zero PercMulta below
                // replaces it in the same field.
                if (envio.Titulos[i].ValorMulta != 0)
                {
                    ValorJurosMulta = Rotinas.TrataCasasDecimais(envio.Titulos[i].ValorMulta, 2, 15);
                    imprimir = true;
                }
                // When both ValorMulta and PercMulta are non-zero, the percentage overwrites the
                // amount.
                if (envio.Titulos[i].PercMulta != 0)
                {
                    ValorJurosMulta = Rotinas.TrataCasasDecimais(envio.Titulos[i].PercMulta, 2, 15);
                    imprimir = true;
                }
                // The first two messages fill the two 40-character message fields; an empty string
                // is skipped and does not force the segment, and the loop stops after the second
                // entry.
                if (envio.Titulos[i].Mensagens != null)
                {
                    if (envio.Titulos[i].Mensagens.Length > 0)
                    {
                        int tamanhoMensagens = envio.Titulos[i].Mensagens.Length;
                        for (int iMensagens = 0; iMensagens < tamanhoMensagens; ++iMensagens)
                        {
                            if (iMensagens == 0)
                            {
                                if (envio.Titulos[i].Mensagens[iMensagens] != "")
                                {
                                    Msg2 = envio.Titulos[i].Mensagens[iMensagens].PadRight(40, ' ').Substring(0, 40);
                                    imprimir = true;
                                }
                            }
                            if (iMensagens == 1)
                            {
                                if (envio.Titulos[i].Mensagens[iMensagens] != "")
                                {
                                    Msg3 = envio.Titulos[i].Mensagens[iMensagens].PadRight(40, ' ').Substring(0, 40);
                                    imprimir = true;
                                }
                                break;
                            }
                        }
                    }
                }
                // The sequence number is raised before the R record is built, so R carries the
                // number after Q's; the file and lot totals grow by one as well.
                if (imprimir == true)
                {
                    qtdRegistroLote++;
                    qtdTotalRegistrosLote++;
                    qtdRegistrosArquivo++;
                    Log.WriteLine("Gravando Segmento R...");
                    // Segment R: discounts two and three, fine data, two messages and constant
                    // filler, 240 characters in total given 15-character amounts.
                    registro = Empresa_CodigoBanco +
                        qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4) +
                        "3" +
                        qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) +
                        "R " +
                        TipoOcorrencia +
                        TipoDescAdicional1 +
                        DataDescAdicional1 +
                        ValorDescAdicional1 +
                        TipoDescAdicional2 +
                        DataDescAdicional2 +
                        ValorDescAdicional2 +
                        TipoJurosMulta +
                        DataJurosMulta +
                        ValorJurosMulta +
                        new string(' ', 10) +
                        Msg2.PadRight(40, ' ') +
                        Msg3.PadRight(40, ' ') +
                        new string(' ', 20) +
                        new string('0', 8) +
                        "00000000 " +
                        new string('0', 12) +
                        "  0" +
                        new string(' ', 9);
                    arq.AppendLine(registro);
                }
            }
        }
        /// <summary>
        /// Writes the lot trailer (record type 5) with the lot's record count, and zeros in all the
        /// other count and amount fields. The caller raises qtdTotalRegistrosLote before the call
        /// so that the count includes this trailer, and resets it afterwards.
        /// </summary>
        public void imprimirTrailer(BeltaroEnviarRecebimentosEnvio envio)
        {
            if (bPag)
            {
                Log.WriteLine("Gravando Pagamentos - Trailer de Lote...");

                // The parts add up to 240 characters; as in the lot header, the lot number is
                // padded but not cut.
                registro = Empresa_CodigoBanco +
                    qtdLotes.ToString().PadLeft(4, '0') +
                    "5" +
                    new string(' ', 9) +
                    qtdTotalRegistrosLote.ToString().PadLeft(6, '0') +
                    new string('0', 6) +
                    new string('0', 17) +
                    new string('0', 6) +
                    new string('0', 17) +
                    new string('0', 6) +
                    new string('0', 17) +
                    new string('0', 6) + //outras movimentacoes
                    new string('0', 17) +//outras movimentacoes
                    new string(' ', 8) +
                    new string(' ', 117);

                arq.AppendLine(registro);
            }
        }
        /// <summary>
        /// Entry point: builds the whole file from envio and sets resposta in its finally block.
        /// The file text goes to envio.NomeArquivo or into retorno.Arquivo. Any exception becomes a
        /// single "Erro: ..." message; otherwise a single success line. It resets qtdLotes,
        /// qtdRegistroLote and the sums and creates a new arq. It also changes envio: missing title
        /// fields are filled and envio.Titulos is replaced by a sorted copy.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            BeltaroEnviarRecebimentosResposta retorno = new BeltaroEnviarRecebimentosResposta();
            List<hubbancariocomum.Rotinas.listaRetorno> listc = new List<hubbancariocomum.Rotinas.listaRetorno>();
            hubbancariocomum.Rotinas.listaRetorno iretornoc = new hubbancariocomum.Rotinas.listaRetorno();
            Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");
            try
            {
                #region gerar
                // Fills gaps in each title so the sort keys and atualizaEmpresaTitulo see non-null
                // strings. A missing value is copied from the file-level envio.Cedente, or becomes
                // "" when that is missing too. A null envio.Titulos throws here and ends in the
                // error response.
                for (int i = 0; i < envio.Titulos.Length; ++i)
                {
                    // TipoCobranca becomes "" and TipoRegistroServico "01", so every title has a
                    // lot key and none is null when lots are split below.
                    if (envio.Titulos[i].TipoCobranca == null)
                        envio.Titulos[i].TipoCobranca = "";
                    if (envio.Titulos[i].TipoRegistroServico == null)
                        envio.Titulos[i].TipoRegistroServico = "01";
                    if (envio.Titulos[i].Cedente == null)
                        envio.Titulos[i].Cedente = new BeltaroEnviarRecebimentosEnvioTituloCedente();
                    // envio.Cedente is read without a null check here, so it must be present
                    // whenever a title lacks TipoInscricao or NumeroCPFCGC; otherwise the
                    // NullReferenceException ends in the error response.
                    if (envio.Titulos[i].Cedente.TipoInscricao == null)
                    {
                        if (envio.Cedente.TipoInscricao == null)
                            envio.Titulos[i].Cedente.TipoInscricao = "";
                        else
                            envio.Titulos[i].Cedente.TipoInscricao = envio.Cedente.TipoInscricao;
                    }
                    if (envio.Titulos[i].Cedente.NumeroCPFCGC == null)
                    {
                        if (envio.Cedente.NumeroCPFCGC == null)
                            envio.Titulos[i].Cedente.NumeroCPFCGC = "";
                        else
                            envio.Titulos[i].Cedente.NumeroCPFCGC = envio.Cedente.NumeroCPFCGC;
                    }
                    // A missing title account is created so the five fields below can be defaulted
                    // one by one from the file-level account, which may itself be absent.
                    if (envio.Titulos[i].Cedente.ContaBancaria == null)
                        envio.Titulos[i].Cedente.ContaBancaria = new BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria();
                    // Each account field takes the title's own value, else the file-level one,
                    // else ""; the else-if is the exact opposite of the first test, so one of the
                    // two branches always runs.
                    if (envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.CodigoAgencia == null)
                            envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.CodigoAgencia != null)
                            envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia = envio.Cedente.ContaBancaria.CodigoAgencia;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgencia == null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgencia != null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia = envio.Cedente.ContaBancaria.DigitoAgencia;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.NumeroConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.NumeroConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.NumeroConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.NumeroConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.NumeroConta = envio.Cedente.ContaBancaria.NumeroConta;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoConta = envio.Cedente.ContaBancaria.DigitoConta;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgenciaConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgenciaConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta = envio.Cedente.ContaBancaria.DigitoAgenciaConta;
                    }
                }
                // LINQ orderby is a stable sort, keyed first by lot key, then collection type,
                // inscription and account. Titles with the same TipoRegistroServico therefore
                // become adjacent, and each key value yields exactly one lot. Within a lot, the
                // first title after sorting supplies the account for the lot header and for all
                // its P segments.
                BeltaroEnviarRecebimentosEnvioTitulo[] listaSegmentoP = (from p in envio.Titulos orderby p.TipoRegistroServico, p.TipoCobranca,
                                                                  p.Cedente.TipoInscricao, p.Cedente.NumeroCPFCGC,
                                                                  p.Cedente.ContaBancaria.CodigoAgencia,
                                                                  p.Cedente.ContaBancaria.DigitoAgencia,
                                                                  p.Cedente.ContaBancaria.NumeroConta,
                                                                  p.Cedente.ContaBancaria.DigitoConta,
                                                                  p.Cedente.ContaBancaria.DigitoAgenciaConta
                                                                  select p).ToArray();
                //atribuicao de ordenacao do vetor
                envio.Titulos = listaSegmentoP;
                // Lot key of the lot being written; null means no lot is open yet, so the first
                // title opens one and no trailer is written before it.
                string entradaCorrente = null;
                // Fresh buffer for this run; the writer methods append to it.
                arq = new StringBuilder();
                Log.WriteLine("Definir valores para Header do Arquivo...");
                // Resets the shared account and header fields to blank or zero defaults of their
                // widths, so values left by a previous run on this instance do not reach this
                // file's header.
                Empresa_InscricaoEmpresa_Tipo = "0";
                // The file header gives the inscription number 14 digits, while
                // atualizaEmpresaTitulo uses 15 for the lot header.
                Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
                Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');
                Empresa_CodigoAgencia = auxNum.PadLeft(5, '0');
                Empresa_CodigoAgenciaDV = " ";
                Empresa_NumeroConta = auxNum.PadLeft(12, '0');
                Empresa_NumeroContaDV = " ";
                Empresa_AgenciaContaDV = " ";
                Empresa_NomeEmpresa = auxAlfa.PadRight(30, ' ');
                // A fixed name padded to 30 characters, not taken from the request.
                NomeBanco = "LANRENOR".PadRight(30, ' ');

                EnderecoEmpresa_Logradouro = auxAlfa.PadRight(30, ' ');
                EnderecoEmpresa_Numero = auxNum.PadLeft(5, '0');
                EnderecoEmpresa_Complemento = auxAlfa.PadRight(15, ' ');
                EnderecoEmpresa_Cidade = auxAlfa.PadRight(20, ' ');
                EnderecoEmpresa_Cep = auxNum.PadLeft(8, '0');
                EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');

                EmpresaReservado = auxAlfa.PadRight(20, ' ');
                Servicos_TipoServico = auxNum.PadLeft(2, '0');
                Servicos_FormaLancamento = auxNum.PadLeft(2, '0');

                Informacao1 = auxAlfa.PadRight(40, ' ');
                Informacao2 = auxAlfa.PadRight(40, ' ');
                CodOcorrencias = auxAlfa.PadRight(10, ' ');
                NroAviso = auxNum.PadLeft(6, '0');
                IndFormaPag = auxNum.PadLeft(2, '0');

                //Header do Arquivo
                Arquivo_ArquivoCodigo = "0";//"0" = Remessa, "1" = Retorno
                Arquivo_ArquivoDataGeracao = auxNum.PadLeft(8, '0');
                Arquivo_ArquivoHoraGeracao = auxNum.PadLeft(6, '0');
                Arquivo_ArquivoSequencia = auxNum.PadLeft(6, '0');
                Arquivo_ArquivoDensidade = auxNum.PadLeft(5, '0');

                // Lot numbering starts at 1 for the first lot; the per-lot sequence and the sums
                // are cleared as well.
                qtdLotes = 1;
                qtdContasConcil = 0;// Lanrenor não tem esta total. Mas se existir alterar aqui
                qtdRegistroLote = 0;
                somaValores = 0;
                somaQtdMoeda = 0;

                Log.WriteLine("Gravando Header de Arquivo...");
                // File header values come from the file-level Cedente; with no Cedente, or a null
                // property, the defaults above remain.
                if (envio.Cedente != null)
                {
                    if (envio.Cedente.TipoInscricao != null)
                        Empresa_InscricaoEmpresa_Tipo = (envio.Cedente.TipoInscricao.PadLeft(1, '0')).Substring(0, 1);
                    if (envio.Cedente.NumeroCPFCGC != null)
                        Empresa_InscricaoEmpresa_Numero = envio.Cedente.NumeroCPFCGC.PadLeft(14, '0').Substring(0, 14);
                    if (envio.Cedente.CodigoConvenio != null)
                        Empresa_CodigoConvenio = envio.Cedente.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
                    if (envio.Cedente.ContaBancaria != null)
                    {
                        if (envio.Cedente.ContaBancaria.CodigoAgencia != null)
                            Empresa_CodigoAgencia = envio.Cedente.ContaBancaria.CodigoAgencia.PadLeft(5, '0').Substring(0, 5);
                        if (envio.Cedente.ContaBancaria.DigitoAgencia != null)
                            Empresa_CodigoAgenciaDV = (envio.Cedente.ContaBancaria.DigitoAgencia.PadLeft(1, ' ')).Substring(0, 1);
                        if (envio.Cedente.ContaBancaria.NumeroConta != null)
                            Empresa_NumeroConta = envio.Cedente.ContaBancaria.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                        if (envio.Cedente.ContaBancaria.DigitoConta != null)
                            Empresa_NumeroContaDV = (envio.Cedente.ContaBancaria.DigitoConta.PadLeft(1, ' ')).Substring(0, 1);
                        if (envio.Cedente.ContaBancaria.DigitoAgenciaConta != null)
                            Empresa_AgenciaContaDV = (envio.Cedente.ContaBancaria.DigitoAgenciaConta.PadLeft(1, ' ')).Substring(0, 1);
                    }
                    if (envio.Cedente.NomeCedente != null)
                        Empresa_NomeEmpresa = envio.Cedente.NomeCedente.PadRight(30, ' ').Substring(0, 30);
                }
                // Date, time and file number are copied as given, only padded and cut: the date to
                // 8, the time to 6 and the number to 6 digits.
                if (envio.DataArquivo != null)
                {
                    Arquivo_ArquivoDataGeracao = envio.DataArquivo.PadLeft(8, '0').Substring(0, 8);
                }
                if (envio.HoraArquivo != null)
                {
                    Arquivo_ArquivoHoraGeracao = envio.HoraArquivo.PadLeft(6, '0').Substring(0, 6);
                }
                if (envio.NumeroArquivo != null)
                    Arquivo_ArquivoSequencia = envio.NumeroArquivo.PadLeft(6, '0').Substring(0, 6);

                // This value, not the "0" set earlier, is what the file header carries.
                Arquivo_ArquivoCodigo = "1";
                Arquivo_ArquivoDensidade = "00000";
                EmpresaReservado = new string(' ', 20);


                //header arquivo
                registro = Empresa_CodigoBanco +
                    new string('0', 4) + // 4
                    "0" + // 8 = Grava header e trailer de arquivo
                    new string(' ', 9) + // 17
                    Empresa_InscricaoEmpresa_Tipo + // 18
                    Empresa_InscricaoEmpresa_Numero + // 32
                    Empresa_CodigoConvenio + // 52
                    Empresa_CodigoAgencia + // 57
                    Empresa_CodigoAgenciaDV + // 58
                    Empresa_NumeroConta + // 70
                    Empresa_NumeroContaDV + // 71
                    Empresa_AgenciaContaDV + // 72
                    Empresa_NomeEmpresa + // 102
                    NomeBanco + // 132
                    new string(' ', 10) + // 142
                    Arquivo_ArquivoCodigo +
                    Arquivo_ArquivoDataGeracao +
                    Arquivo_ArquivoHoraGeracao +
                    Arquivo_ArquivoSequencia +
                    "101" + // 167,169 - Versao do Layout
                    Arquivo_ArquivoDensidade +
                    new string(' ', 20) + // 195-214
                    EmpresaReservado +  // 215-234
                    new string(' ', 29); // 235-263

                arq.AppendLine(registro);
                // The header counts as the file's first record. With no titles, the file holds
                // only this header and the trailer, and for an instance that has not run before
                // the trailer reports 2 records and 0 lots.
                qtdRegistrosArquivo++;

                //gravar detalhes
                //variaveis use para imprimir registros segmento: detalhe
                for (int iSegmentosP = 0; iSegmentosP < envio.Titulos.Length; ++iSegmentosP)
                {
                    //Header de Lote
                    if (entradaCorrente != envio.Titulos[iSegmentosP].TipoRegistroServico)
                    {
                        // A change of TipoRegistroServico between consecutive sorted titles closes
                        // the open lot and opens a new one. Closing raises the three counters for
                        // the trailer record and writes it. It then moves to the next lot number
                        // and clears the per-lot counts and sums before the new header is written.
                        if (entradaCorrente != null)
                        {
                            //trailer
                            qtdRegistrosArquivo++;
                            qtdTotalRegistrosLote++;
                            qtdRegistroLote++;
                            imprimirTrailer(envio);
                            qtdLotes++;
                            qtdTotalRegistrosLote = 0;
                            qtdRegistroLote = 0;
                            somaValores = 0;
                            somaQtdMoeda = 0;
                        }
                        // Opening a lot: the header adds one record to the file and lot totals but
                        // not to qtdRegistroLote, so the first P of each lot gets sequence 1;
                        // imprimirHeader reads the account from this first title.
                        entradaCorrente = envio.Titulos[iSegmentosP].TipoRegistroServico;
                        bPag = true;
                        qtdRegistrosArquivo++;
                        qtdTotalRegistrosLote++;
                        Log.WriteLine("Gravando Header");
                        imprimirHeader(envio, iSegmentosP);
                    }

                    //Segmento P
                    qtdRegistrosArquivo++;
                    qtdTotalRegistrosLote++;
                    qtdRegistroLote++;
                    imprimirTitulo(envio, iSegmentosP);
                    // Running per-lot sums of document value and currency quantity, cleared
                    // whenever a lot closes.
                    somaValores = somaValores + envio.Titulos[iSegmentosP].ValorDocumento;
                    somaQtdMoeda = somaQtdMoeda + envio.Titulos[iSegmentosP].QtdeMoeda;
                }
                //gravar ultimo trailer          
                if (entradaCorrente != null)
                {
                    qtdRegistrosArquivo++;
                    qtdTotalRegistrosLote++;
                    qtdRegistroLote++;
                    imprimirTrailer(envio);
                    qtdLotes++;
                    qtdTotalRegistrosLote = 0;
                }
                // Trailer Arquivo
                qtdRegistrosArquivo += 1; // Adicionar o registro de trailler de Arquivo ao totalizador de Registros
                // qtdLotes was raised after every lot trailer and ends one past the last lot
                // number; subtracting one gives the lot count, e.g. two lots end at 3 and report
                // 2, and no titles report 0.
                qtdLotes -= 1;
                Log.WriteLine("Gravando Trailer de Arquivo...");
                // File trailer: "99999" fills the lot and record-type positions the other records
                // use, followed by the lot count, record count and reconciliation count, 240
                // characters in all.
                registro = Empresa_CodigoBanco +
                    "99999" +
                    new string(' ', 9) +
                    qtdLotes.ToString().PadLeft(6, '0') +
                    qtdRegistrosArquivo.ToString().PadLeft(6, '0') +
                    qtdContasConcil.ToString().PadLeft(6, '0') +
                    new string(' ', 205);
                // Append rather than AppendLine, so the text ends right after the trailer while
                // every earlier record is followed by Environment.NewLine.
                arq.Append(registro);
                //fim trailler
                string resposta2 = arq.ToString();
                // With a file name, the text is written to disk and retorno.Arquivo stays unset;
                // without one, the text is returned as UTF-8 bytes in retorno.Arquivo.
                if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    StreamWriter fluxo = null;
                    // Deleting first makes the FileMode.Append open below start from an empty
                    // file, so an earlier file with this name is replaced, not extended.
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);
                    // The StreamWriter over the FileStream uses its default UTF-8 encoding without
                    // a byte order mark.
                    fluxo = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    fluxo.AutoFlush = true;
                    fluxo.Write(resposta2);
                    fluxo.Close();
                }
                else
                {
                    retorno.Arquivo = Encoding.UTF8.GetBytes(resposta2);
                }
                Log.WriteLine("Fim Processamento... BeltaroEnviarRecebimentos");
                #endregion
            }
            catch (Exception e)
            {
                // The error text is the exception message prefixed with "Erro: ", and it is the
                // only entry in the message list.
                iretornoc.mensagem = "Erro: " + e.Message.ToString();
                listc.Add(iretornoc);
                retorno.ListaMensagemRetorno = new string[listc.Count];
                for (int i = 0; i < listc.Count; ++i)
                {
                    retorno.ListaMensagemRetorno[i] = ("");
                    retorno.ListaMensagemRetorno[i] = listc[i].mensagem;
                }
                // Serializes retorno to XML in memory and decodes the bytes back into resposta;
                // the finally block repeats this, so its result is what the caller receives.
                Stream respstr = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(hubbancariotipos.BeltaroEnviarRecebimentosResposta));
                serializer.Serialize(respstr, retorno);
                respstr.Seek(0, SeekOrigin.Begin);

                byte[] byteArr = new byte[respstr.Length];
                respstr.Read(byteArr, 0, (int)respstr.Length);
                resposta = System.Text.Encoding.UTF8.GetString(byteArr);
            }
            finally
            {
                // An empty list means no exception reached the catch, so the single success
                // message is added; after an error the list already holds the error text and keeps
                // it.
                if (listc.Count == 0)
                {
                    iretornoc.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    listc.Add(iretornoc);
                }
                // Copies the collected messages into the response array; each slot is set to ""
                // first and then to the message.
                retorno.ListaMensagemRetorno = new string[listc.Count];
                for (int i = 0; i < listc.Count; ++i)
                {
                    retorno.ListaMensagemRetorno[i] = ("");
                    retorno.ListaMensagemRetorno[i] = listc[i].mensagem;
                }
                // XmlSerializer writes UTF-8 to a stream by default, so decoding the bytes as
                // UTF-8 gives back the XML text; 512000 only sets the initial capacity of the
                // MemoryStream.
                Stream respstr = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(hubbancariotipos.BeltaroEnviarRecebimentosResposta));
                serializer.Serialize(respstr, retorno);
                respstr.Seek(0, SeekOrigin.Begin);

                // One read takes the whole stream, because the position was moved back to the
                // start and the buffer is sized to the stream's length.
                byte[] byteArr = new byte[respstr.Length];
                respstr.Read(byteArr, 0, (int)respstr.Length);
                resposta = System.Text.Encoding.UTF8.GetString(byteArr);
            }
        }
        #endregion
    }
}
