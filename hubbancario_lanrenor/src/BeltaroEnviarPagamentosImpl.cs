/*
 * Builds a fixed-width payment file for a bank from a BeltaroEnviarPagamentosEnvio request and
 * returns it inside an XML-serialized BeltaroEnviarPagamentosResposta, together with status
 * messages. BeltaroEnviarPagamentos sorts the titles by FormaLancamento and writes a file header.
 * It then opens a new batch each time FormaLancamento changes: imprimirHeader writes the batch
 * header, imprimirTitulo sends each title to a segment builder (A followed by B, J with an
 * optional J52, O with an optional W, or N), and imprimirTrailer closes the batch. The bPag, bCob
 * and bTri flags, set by Rotinas.IdentificarFormaLancamento, choose which of these layouts
 * applies. All methods append to the shared StringBuilder arq and share the company fields and
 * record counters, so the public imprimir methods depend on the setup and call order that
 * BeltaroEnviarPagamentos provides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using hubbancariocomum;
using hubbancariotipos;
using static hubbancariocomum.Rotinas;

namespace hubbancario
{
    /// <summary>
    /// The state of a run lives in instance fields that every method reads and writes. A second run
    /// must not start on the same instance before the first one ends. Each run resets the counters
    /// and defaults it uses at its start.
    /// </summary>
    public class BeltaroEnviarPagamentosImpl
    {
        /// <summary>
        /// Output buffer that receives one record per AppendLine, using Environment.NewLine as the
        /// separator. It is null until BeltaroEnviarPagamentos creates it, so calling an imprimir
        /// method before a run throws NullReferenceException.
        /// </summary>
        private StringBuilder arq = null;
        /// <summary>
        /// Holds the file header, batch header, batch trailer or file trailer line just before it
        /// is appended.
        /// </summary>
        private string registro;
        /// <summary>
        /// The batch-level flags. The imprimir methods test them in the order bPag, bCob, bTri, so
        /// the first true flag chooses the layout, and with all three false those methods write
        /// nothing.
        /// </summary>
        private bool bPag;
        private bool bCob;
        private bool bTri;
        /// <summary>
        /// Appears only in the log line at the start of a run, never in the generated file.
        /// </summary>
        private const string VERSAO = "v2 - 24/07/2017";

        /// <summary>
        /// Batch number written as four digits in every batch record. It starts each run at 1,
        /// grows after each batch trailer and is decremented once before the file trailer, so that
        /// it then equals the number of batches.
        /// </summary>
        private int qtdLotes;
        /// <summary>
        /// Sequence number of a detail record within its batch. The main loop adds one per title,
        /// and segments B, J52 and W each add one more before they are written.
        /// </summary>
        private int qtdRegistroLote;
        /// <summary>
        /// Counts every line of the file, including the file header and trailer and all batch
        /// headers and trailers. The file trailer prints it.
        /// </summary>
        private int qtdRegistrosArquivo;
        /// <summary>
        /// Counts the lines of the current batch, including its header and trailer. The batch
        /// trailer prints it, and it is set back to zero after each trailer.
        /// </summary>
        private int qtdTotalRegistrosLote;
        /// <summary>
        /// Only ever set to zero, so the file trailer always carries 000000 in this position.
        /// </summary>
        private int qtdContasConcil;
        /// <summary>
        /// Running sums of ValorTitulo and QuantidadeMoeda for the titles of the current batch.
        /// They are written in the batch trailer and set back to zero after it.
        /// </summary>
        private decimal somaValores;
        private decimal somaQtdMoeda;

        /// <summary>
        /// One-character seeds that PadLeft or PadRight stretch into default values; for example,
        /// auxNum.PadLeft(14, '0') gives fourteen zeros and auxAlfa.PadRight(30, ' ') gives thirty
        /// blanks.
        /// </summary>
        private string auxNum = "0";
        private string auxAlfa = " ";
        /// <summary>
        /// The company fields hold values that are already padded to width. The file header, the
        /// batch headers and segments N and W read them, and atualizaEmpresaGeral and
        /// atualizaEmpresaTitulo rewrite them.
        /// </summary>
        private string Empresa_InscricaoEmpresa_Tipo = "0";
        private string Empresa_InscricaoEmpresa_Numero = "0";
        private string Empresa_CodigoConvenio = "";
        private string Empresa_CodigoAgencia = "0";
        private string Empresa_CodigoAgenciaDV = " ";
        private string Empresa_NumeroConta = "0";
        private string Empresa_NumeroContaDV = " ";
        private string Empresa_AgenciaContaDV = " ";
        private string Empresa_NomeEmpresa = " ";
        /// <summary>
        /// Thirty-character bank name used in the file header. Each run resets it to blanks, and it
        /// changes only when a company's bank number is 237.
        /// </summary>
        private string NomeBanco = " ";
        /// <summary>
        /// File-header-only values; BeltaroEnviarPagamentos fills them from DataMovimento,
        /// HoraGeracao and NumeroArquivo.
        /// </summary>
        private string Arquivo_ArquivoCodigo = "0";
        private string Arquivo_ArquivoDataGeracao = "0";
        private string Arquivo_ArquivoHoraGeracao = "0";
        private string Arquivo_ArquivoSequencia = "0";
        private string Arquivo_ArquivoDensidade = "0";
        /// <summary>
        /// Only assigned blanks in this class, so the file header carries twenty blanks in this
        /// slot.
        /// </summary>
        private string EmpresaReservado = " ";
        /// <summary>
        /// Batch-header service type and forma, two digits each. imprimirHeader overwrites them
        /// only when the title has a value, so a null value keeps the previous batch's value within
        /// the same run.
        /// </summary>
        private string Servicos_TipoServico = "0";
        private string Servicos_FormaLancamento = "0";
        /// <summary>
        /// Forty-character message written in every batch header and passed to segment A as its
        /// message text.
        /// </summary>
        private string Informacao = " ";
        private string EnderecoEmpresa_Logradouro = " ";
        private string EnderecoEmpresa_Numero = "0";
        private string EnderecoEmpresa_Complemento = " ";
        private string EnderecoEmpresa_Cidade = " ";
        private string EnderecoEmpresa_Cep = "0";
        private string EnderecoEmpresa_ComplementoCep = "";
        private string EnderecoEmpresa_Estado = " ";
        /// <summary>
        /// Occurrence code shared by the batch header and trailer. The header takes it from the
        /// title, and the trailer resets it and takes it from the request instead.
        /// </summary>
        private string CodOcorrencias = " ";
        /// <summary>
        /// Six-character value for the batch trailer, taken from the request message.
        /// </summary>
        private string NroAviso = "0";
        /// <summary>
        /// Starts as "01", but each run resets it to "00" and nothing else in this class assigns
        /// it, so tax batch headers carry "00".
        /// </summary>
        private string IndFormaPag = "01";

        /// <summary>
        /// Writes the A-record of a payment title and then calls montaSegmentoB for its B-record.
        /// Each field starts as a zero-filled or blank default of its width and is replaced only by
        /// a non-null input, or by a non-zero input for amounts. The record uses the current
        /// qtdRegistroLote, which the caller has already incremented for this title, so this method
        /// counts nothing itself.
        /// </summary>
        private void montaSegmentoA(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segA, string p_textoMensagem)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                // The default widths match the Substring lengths used below, which keeps the
                // record at a fixed width whatever inputs are missing.
                string TipoMovimento = numero;
                string CodigoInstrucaoMovimento = numero.PadLeft(2, '0');
                string Camara = numero.PadLeft(3, '0');
                string NumeroBanco = numero.PadLeft(3, '0');
                string Agencia = numero.PadLeft(5, '0');
                string DigitoAgencia = alfa.PadLeft(1, ' ');
                string NumeroConta = numero.PadLeft(12, '0');
                string DigitoConta = alfa.PadRight(1, ' ');
                string DigitoAgenciaConta = alfa.PadRight(1, ' ');
                string NomeFavorecido = alfa.PadRight(30, ' ');
                string TituloNaEmpresa = alfa.PadRight(20, ' ');
                string DataPagamento = numero.PadLeft(8, '0');
                string CodigoMoeda = alfa.PadRight(3, ' ');
                string QuantidadeMoeda = numero.PadLeft(15, '0');
                string ValorPagamento = numero.PadLeft(15, '0');
                string TituloNoBanco = alfa.PadRight(20, ' ');
                string DataReal = numero.PadLeft(8, '0');
                string ValorReal = numero.PadLeft(15, '0');
                string SegmentoB = alfa.PadRight(40, ' ');
                string ComplementoTipoServico = alfa.PadRight(2, ' ');
                string CodigoFinalidadeTED = alfa.PadRight(5, ' ');
                string CodigoFinalidadeComplementar = alfa.PadRight(2, ' ');
                string AvisoFavorecido = "0";
                string Ocorrencia = alfa.PadRight(10, ' ');

                // A TipoMovimento that is blank after Trim keeps the "0" default instead of
                // writing a space.
                if (segA.TipoMovimento != null)
                    if (segA.TipoMovimento.Trim() != "")
                        TipoMovimento = segA.TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                if (segA.CodigoInstrucaoMovimento != null)
                    CodigoInstrucaoMovimento = segA.CodigoInstrucaoMovimento.PadLeft(2, '0').Substring(0, 2);
                if (segA.Camara != null)
                    Camara = segA.Camara.PadLeft(3, '0').Substring(0, 3);
                // The bank, branch, account and also the payee name are read only inside this
                // block. Without BancoFavorecido they all keep their defaults, even when
                // NomeFavorecido is set.
                if (segA.BancoFavorecido != null)
                {
                    if (segA.BancoFavorecido.NumeroBanco != null)
                        NumeroBanco = segA.BancoFavorecido.NumeroBanco.PadLeft(3, '0').Substring(0, 3);
                    // Numeric inputs are padded on the left with zeros and then cut from the left.
                    // For example, Agencia "123" becomes "00123", while "1234567" keeps its first
                    // five characters, "12345".
                    if (segA.BancoFavorecido.Agencia != null)
                        Agencia = segA.BancoFavorecido.Agencia.PadLeft(5, '0').Substring(0, 5);
                    if (segA.BancoFavorecido.DigitoAgencia != null)
                        DigitoAgencia = segA.BancoFavorecido.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                    if (segA.BancoFavorecido.NumeroConta != null)
                        NumeroConta = segA.BancoFavorecido.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                    if (segA.BancoFavorecido.DigitoConta != null)
                        DigitoConta = segA.BancoFavorecido.DigitoConta.PadRight(1, ' ').Substring(0, 1);
                    if (segA.BancoFavorecido.DigitoAgenciaConta != null)
                        DigitoAgenciaConta = segA.BancoFavorecido.DigitoAgenciaConta.PadRight(1, ' ').Substring(0, 1);
                    if (segA.NomeFavorecido != null)
                        NomeFavorecido = segA.NomeFavorecido.PadRight(30, ' ').Substring(0, 30);
                }
                // Text inputs are padded on the right with blanks and keep their leftmost
                // characters, so "NF123" becomes "NF123" followed by 15 blanks.
                if (segA.TituloNaEmpresa != null)
                    TituloNaEmpresa = segA.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segA.DataPagamento != null)
                    DataPagamento = segA.DataPagamento.PadLeft(8, '0').Substring(0, 8);
                if (segA.CodigoMoeda != null)
                    CodigoMoeda = segA.CodigoMoeda.PadRight(3, ' ').Substring(0, 3);
                // A zero amount skips TrataCasasDecimais and keeps the fifteen-zero default.
                // Non-zero amounts are passed with arguments 5 and 15 here, and with 2 and 15 for
                // the money fields below.
                if (segA.QuantidadeMoeda != 0)
                    QuantidadeMoeda = Rotinas.TrataCasasDecimais(segA.QuantidadeMoeda, 5, 15);
                if (segA.ValorPagamento != 0)
                    ValorPagamento = Rotinas.TrataCasasDecimais(segA.ValorPagamento, 2, 15);
                if (segA.TituloNoBanco != null)
                    TituloNoBanco = segA.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (segA.DataReal != null)
                    DataReal = segA.DataReal.PadLeft(8, '0').Substring(0, 8);
                if (segA.ValorReal != 0)
                    ValorReal = Rotinas.TrataCasasDecimais(segA.ValorReal, 2, 15);
                // The 40-character message slot comes from p_textoMensagem, which imprimirTitulo
                // fills with the batch's Informacao, so all A-records of a batch share the same
                // text.
                if (p_textoMensagem != null)
                    SegmentoB = p_textoMensagem.PadRight(40, ' ').Substring(0, 40);
                if (segA.ComplementoTipoServico != null)
                    ComplementoTipoServico = segA.ComplementoTipoServico.PadRight(2, ' ').Substring(0, 2);
                if (segA.CodigoFinalidadeTED != null)
                    CodigoFinalidadeTED = segA.CodigoFinalidadeTED.PadRight(5, ' ').Substring(0, 5);
                if (segA.CodigoFinalidadeComplementar != null)
                    CodigoFinalidadeComplementar = segA.CodigoFinalidadeComplementar.PadRight(2, ' ').Substring(0, 2);
                // An empty AvisoFavorecido becomes one blank rather than the "0" default, because
                // PadLeft pads with a space.
                if (segA.AvisoFavorecido != null)
                    AvisoFavorecido = segA.AvisoFavorecido.PadLeft(1, ' ').Substring(0, 1);
                if (segA.Ocorrencia != null)
                    Ocorrencia = segA.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // With a three-character bank code, the prefix of bank, four-digit batch, "3",
                // five-digit sequence and "A" takes 14 positions and the fields add 226, giving
                // 240. For example, bank 001, batch 1 and sequence 1 start the line with
                // 0010001300001A.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0').Substring(0, 4)
                    + "3" + qtdRegistroLote.ToString().PadLeft(5, '0').Substring(0, 5) + "A"
                    + TipoMovimento + CodigoInstrucaoMovimento + Camara + NumeroBanco + Agencia
                    + DigitoAgencia + NumeroConta + DigitoConta + DigitoAgenciaConta + NomeFavorecido
                    + TituloNaEmpresa + DataPagamento + CodigoMoeda + QuantidadeMoeda + ValorPagamento
                    + TituloNoBanco + DataReal + ValorReal + SegmentoB + ComplementoTipoServico
                    + CodigoFinalidadeTED + CodigoFinalidadeComplementar + new string(' ', 3)
                    + AvisoFavorecido + Ocorrencia;

                // The A line goes into the buffer before montaSegmentoB runs, so the B-record
                // comes right after it in the file.
                arq.AppendLine(auxArq);
                Log.WriteLine("Gravando Tipos Pagamentos - SegmentoB...");
                montaSegmentoB(p_codigoBanco, segA);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the run goes on; the title may then
                // lack its A and B records while still being counted by the caller.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Writes the B-record with the payee inscription, address, due date and amounts. Unlike
        /// segment A, it increments all three counters itself before building the line, so its
        /// sequence number is one past the A-record's.
        /// </summary>
        private void montaSegmentoB(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segB)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                // The inscription type defaults to "0", but a non-null input is padded with a
                // blank, so "" is written as one space.
                string favorecido_TipoInscricao = numero;
                string favorecido_Inscricao = numero.PadLeft(14, '0');
                string favorecido_Rua = alfa.PadRight(30, ' ');
                string favorecido_Numero = numero.PadLeft(5, '0');
                string favorecido_Complemento = alfa.PadRight(15, ' ');
                string favorecido_Bairro = alfa.PadRight(15, ' ');
                string favorecido_Cidade = alfa.PadRight(20, ' ');
                string favorecido_CEP = numero.PadLeft(8, '0');
                // Remains empty, so the eight-digit CEP is followed directly by the two-letter
                // state.
                string favorecido_ComplementoCep = "";
                string favorecido_Estado = alfa.PadRight(2, ' ');
                string DataVencimento = numero.PadLeft(8, '0');
                string ValorTitulo = numero.PadLeft(15, '0');
                string ValorAbatimento = numero.PadLeft(15, '0');
                string ValorDesconto = numero.PadLeft(15, '0');
                string ValorMora = numero.PadLeft(15, '0');
                string ValorMulta = numero.PadLeft(15, '0');
                string TituloNoBanco = alfa.PadRight(15, ' ');
                string AvisoFavorecido = numero.PadRight(1, '0');
                string CodigoISPB = numero.PadRight(8, '0');

                // The inscription and address come only from Favorecido and its Endereco; if
                // either is null, those fields stay zeros and blanks.
                if (segB.Favorecido != null)
                {
                    if (segB.Favorecido.TipoInscricao != null)
                        favorecido_TipoInscricao = segB.Favorecido.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);

                    if (segB.Favorecido.Inscricao != null)
                        favorecido_Inscricao = segB.Favorecido.Inscricao.PadLeft(14, '0').Substring(0, 14);

                    if (segB.Favorecido.Endereco != null)
                    {
                        if (segB.Favorecido.Endereco.Rua != null)
                            favorecido_Rua = segB.Favorecido.Endereco.Rua.PadRight(30, ' ').Substring(0, 30);

                        if (segB.Favorecido.Endereco.Numero != null)
                            favorecido_Numero = segB.Favorecido.Endereco.Numero.PadLeft(5, '0').Substring(0, 5);

                        if (segB.Favorecido.Endereco.Complemento != null)
                            favorecido_Complemento = segB.Favorecido.Endereco.Complemento.PadRight(15, ' ').Substring(0, 15);

                        if (segB.Favorecido.Endereco.Bairro != null)
                            favorecido_Bairro = segB.Favorecido.Endereco.Bairro.PadRight(15, ' ').Substring(0, 15);

                        if (segB.Favorecido.Endereco.Cidade != null)
                            favorecido_Cidade = segB.Favorecido.Endereco.Cidade.PadRight(20, ' ').Substring(0, 20);

                        if (segB.Favorecido.Endereco.CEP != null)
                            favorecido_CEP = segB.Favorecido.Endereco.CEP.PadLeft(8, '0').Substring(0, 8);

                        favorecido_ComplementoCep = "";

                        if (segB.Favorecido.Endereco.Estado != null)
                            favorecido_Estado = segB.Favorecido.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
                    }
                }
                if (segB.DataVencimento != null)
                    DataVencimento = segB.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                // Each amount is formatted only when it is non-zero, with arguments 2 and 15; a
                // zero keeps fifteen zeros.
                if (segB.ValorTitulo != 0)
                    ValorTitulo = Rotinas.TrataCasasDecimais(segB.ValorTitulo, 2, 15);
                if (segB.ValorAbatimento != 0)
                    ValorAbatimento = Rotinas.TrataCasasDecimais(segB.ValorAbatimento, 2, 15);
                if (segB.ValorDesconto != 0)
                    ValorDesconto = Rotinas.TrataCasasDecimais(segB.ValorDesconto, 2, 15);
                if (segB.ValorMora != 0)
                    ValorMora = Rotinas.TrataCasasDecimais(segB.ValorMora, 2, 15);
                if (segB.ValorMulta != 0)
                    ValorMulta = Rotinas.TrataCasasDecimais(segB.ValorMulta, 2, 15);
                if (segB.TituloNoBanco != null)
                    TituloNoBanco = segB.TituloNoBanco.PadRight(15, ' ').Substring(0, 15);
                if (segB.AvisoFavorecido != null)
                    AvisoFavorecido = segB.AvisoFavorecido.PadLeft(1, ' ').Substring(0, 1);
                // CodigoISPB is padded on the right with zeros, so "123" becomes "12300000",
                // unlike the left-padded numeric fields above.
                if (segB.CodigoISPB != null)
                    CodigoISPB = segB.CodigoISPB.PadRight(8, '0').Substring(0, 8);

                // These increments come before the line is built, so this record gets the next
                // sequence number and counts in both the batch trailer and the file trailer.
                qtdRegistroLote++;
                qtdTotalRegistrosLote++;
                qtdRegistrosArquivo++;

                // With a three-character bank code the line is 240 characters long. It holds 14
                // for the prefix ending in "B", three blanks, 110 for inscription and address, 83
                // for the due date and five amounts, 16 for TituloNoBanco and AvisoFavorecido, six
                // zeros and the 8-character ISPB.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "B"
                + new string(' ', 3) + favorecido_TipoInscricao + favorecido_Inscricao + favorecido_Rua
                + favorecido_Numero + favorecido_Complemento + favorecido_Bairro + favorecido_Cidade + favorecido_CEP
                + favorecido_ComplementoCep + favorecido_Estado + DataVencimento + ValorTitulo + ValorAbatimento
                + ValorDesconto + ValorMora + ValorMulta + TituloNoBanco + AvisoFavorecido + new string('0', 6) + CodigoISPB;

                arq.AppendLine(auxArq);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the run continues without this
                // B-record.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Writes the J-record for a barcode payment. When the title has all three sacador fields,
        /// it then writes a J52-record. The sacado values passed in come from the general company,
        /// not from the title, and the sequence number comes from the caller's increment.
        /// </summary>
        private void montaSegmentoJ(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segJ,
            string p_TipoInscricaoSacado, string p_InscricaoSacado, string p_NomeSacado)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                string TipoServico = numero.PadLeft(1, '0');
                string Movimento = numero.PadLeft(2, '0');
                string CodigoBarras = numero.PadLeft(44, '0');
                string NomeFavorecido = alfa.PadRight(30, ' ');
                string DataVencimento = numero.PadLeft(8, '0');
                string ValorTitulo = numero.PadLeft(15, '0');
                string ValorDesconto = numero.PadLeft(15, '0');
                string ValorAcrescimo = numero.PadLeft(15, '0');
                string DataPagamento = numero.PadLeft(8, '0');
                string ValorPagamento = numero.PadLeft(15, '0');
                string QuantidadeMoeda = numero.PadLeft(15, '0');
                string TituloNaEmpresa = alfa.PadRight(20, ' ');
                string TituloNoBanco = alfa.PadRight(20, ' ');
                string CodigoMoeda = numero.PadLeft(2, '0');
                string Ocorrencia = alfa.PadRight(10, ' ');

                if (segJ.TipoServico != null)
                    if (segJ.TipoServico.Trim() != "")
                        TipoServico = segJ.TipoServico.PadLeft(1, ' ').Substring(0, 1);
                if (segJ.Movimento != null)
                    Movimento = segJ.Movimento.PadLeft(2, '0').Substring(0, 2);
                // The 44-character barcode is padded on the left with zeros, so a short code is
                // shifted right, and an over-long one keeps its first 44 characters.
                if (segJ.CodigoBarras != null)
                    CodigoBarras = segJ.CodigoBarras.PadLeft(44, '0').Substring(0, 44);
                if (segJ.NomeFavorecido != null)
                    NomeFavorecido = segJ.NomeFavorecido.PadRight(30, ' ').Substring(0, 30);
                if (segJ.DataVencimento != null)
                    DataVencimento = segJ.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                if (segJ.ValorTitulo != 0)
                    ValorTitulo = Rotinas.TrataCasasDecimais(segJ.ValorTitulo, 2, 15);
                if (segJ.ValorDesconto != 0)
                    ValorDesconto = Rotinas.TrataCasasDecimais(segJ.ValorDesconto, 2, 15);

                // ValorAcrescimo combines mora and multa; for example, ValorMora 10.50 and
                // ValorMulta 2.00 give 12.50. Unlike the other amounts, it is passed to
                // TrataCasasDecimais even when the total is zero.
                decimal aux_ValorAcrescimo = 0;
                if (segJ.ValorMora != 0)
                    aux_ValorAcrescimo = segJ.ValorMora;
                if (segJ.ValorMulta != 0)
                    aux_ValorAcrescimo = aux_ValorAcrescimo + segJ.ValorMulta;

                ValorAcrescimo = Rotinas.TrataCasasDecimais(aux_ValorAcrescimo, 2, 15);

                if (segJ.DataPagamento != null)
                    DataPagamento = segJ.DataPagamento.PadLeft(8, '0').Substring(0, 8);
                if (segJ.ValorPagamento != 0)
                    ValorPagamento = Rotinas.TrataCasasDecimais(segJ.ValorPagamento, 2, 15);
                // The currency quantity uses arguments 5 and 15, the same as in segment A, while
                // the money amounts use 2 and 15.
                if (segJ.QuantidadeMoeda != 0)
                    QuantidadeMoeda = Rotinas.TrataCasasDecimais(segJ.QuantidadeMoeda, 5, 15);
                if (segJ.TituloNaEmpresa != null)
                    TituloNaEmpresa = segJ.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segJ.TituloNoBanco != null)
                    TituloNoBanco = segJ.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                // Here the currency code is a two-digit numeric field padded with zeros, whereas
                // segment A writes it as three characters of text.
                if (segJ.CodigoMoeda != null)
                    CodigoMoeda = segJ.CodigoMoeda.PadLeft(2, '0').Substring(0, 2);
                if (segJ.Ocorrencia != null)
                    Ocorrencia = segJ.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                //Filler
                TituloNoBanco = alfa.PadRight(20, ' ');

                // With a three-character bank code the line has 240 characters. These are 14 for
                // the prefix ending in "J", 47 for service, movement and barcode, 38 for payee
                // name and due date, 45 for three amounts, 8 for the payment date, 30 for payment
                // amount and quantity, 40 for the two title numbers, 2 for currency, 6 blanks and
                // the 10-character occurrence code.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "J"
                + TipoServico + Movimento + CodigoBarras + NomeFavorecido + DataVencimento + ValorTitulo + ValorDesconto + ValorAcrescimo + DataPagamento
                + ValorPagamento + QuantidadeMoeda + TituloNaEmpresa + TituloNoBanco + CodigoMoeda + new string(' ', 6) + Ocorrencia;

                // The J line is appended before the J52 check, so the J52-record comes right after
                // it.
                arq.AppendLine(auxArq);
                // J52 is written only when TipoInscricaoSacador, InscricaoSacador and NomeSacador
                // are all non-null; an empty string still counts as present.
                if (segJ.TipoInscricaoSacador != null)
                {
                    if (segJ.InscricaoSacador != null)
                    {
                        if (segJ.NomeSacador != null)
                        {
                            Log.WriteLine("Gravando Pagamento de Titulos de Cobranca - SegmentoJ52...");
                            montaSegmentoJ52(p_codigoBanco, segJ, p_TipoInscricaoSacado, p_InscricaoSacado, p_NomeSacado);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the run continues and the title's J
                // and J52 records may be missing.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Writes the J52-record for three parties: the sacado from the general company, and the
        /// favorecido and sacador from the title. Each party takes a one-character type, a 15-digit
        /// inscription and a 40-character name. The method increments the counters itself, so its
        /// sequence number follows the J-record's.
        /// </summary>
        private void montaSegmentoJ52(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segJ52,
           string p_TipoInscricaoSacado, string p_InscricaoSacado, string p_NomeSacado)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                string CodigoMovimentoRemessa = numero.PadLeft(2, '0');
                string sacado_TipoInscricao = numero.PadLeft(1, '0');
                string sacado_Inscricao = numero.PadLeft(15, '0');
                string sacado_Nome = alfa.PadRight(40, ' ');
                string Favorecido_TipoInscricao = numero.PadLeft(1, '0');
                string Favorecido_Inscricao = numero.PadLeft(15, '0');
                string Favorecido_Nome = alfa.PadRight(40, ' ');
                string sacador_TipoInscricao = numero.PadLeft(1, '0');
                string sacador_Inscricao = numero.PadLeft(15, '0');
                string sacador_Nome = alfa.PadRight(40, ' ');

                if (segJ52.CodigoMovimentoRemessa != null)
                    CodigoMovimentoRemessa = segJ52.CodigoMovimentoRemessa.PadLeft(2, '0').Substring(0, 2);
                // Inscriptions are widened to 15 digits with leading zeros; for example,
                // 12345678901234 becomes 012345678901234.
                if (p_TipoInscricaoSacado != null)
                    sacado_TipoInscricao = p_TipoInscricaoSacado.PadLeft(1, '0').Substring(0, 1);
                if (p_InscricaoSacado != null)
                    sacado_Inscricao = p_InscricaoSacado.PadLeft(15, '0').Substring(0, 15);
                if (p_NomeSacado != null)
                    sacado_Nome = p_NomeSacado.PadRight(40, ' ').Substring(0, 40);
                // NomeFavorecido is read only inside this block, so a title with a name but no
                // Favorecido writes a blank payee name.
                if (segJ52.Favorecido != null)
                {
                    if (segJ52.Favorecido.TipoInscricao != null)
                        Favorecido_TipoInscricao = segJ52.Favorecido.TipoInscricao.PadLeft(1, '0').Substring(0, 1);
                    if (segJ52.Favorecido.Inscricao != null)
                        Favorecido_Inscricao = segJ52.Favorecido.Inscricao.PadLeft(15, '0').Substring(0, 15);
                    if (segJ52.NomeFavorecido != null)
                        Favorecido_Nome = segJ52.NomeFavorecido.PadRight(40, ' ').Substring(0, 40);
                }
                if (segJ52.TipoInscricaoSacador != null)
                    sacador_TipoInscricao = segJ52.TipoInscricaoSacador.PadLeft(1, '0').Substring(0, 1);
                if (segJ52.InscricaoSacador != null)
                    sacador_Inscricao = segJ52.InscricaoSacador.PadLeft(15, '0').Substring(0, 15);
                if (segJ52.NomeSacador != null)
                    sacador_Nome = segJ52.NomeSacador.PadRight(40, ' ').Substring(0, 40);

                qtdRegistroLote++;
                qtdTotalRegistrosLote++;
                qtdRegistrosArquivo++;

                // The layout is 14 prefix characters, one blank, two movement digits and "52" (19
                // characters), then three 56-character party blocks (168), then 53 blanks, which
                // gives 240 with a three-character bank code.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "J"
                + new string(' ', 1) + CodigoMovimentoRemessa + "52" + sacado_TipoInscricao + sacado_Inscricao + sacado_Nome + Favorecido_TipoInscricao
                + Favorecido_Inscricao + Favorecido_Nome + sacador_TipoInscricao + sacador_Inscricao + sacador_Nome + new string(' ', 53);

                arq.AppendLine(auxArq);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the run continues without this
                // J52-record.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Writes the O-record for a barcode tax or utility payment and, when Tributo.Fgts is
        /// present, a W-record. imprimirTitulo passes the general company name as
        /// p_NomeConcessonaria and the request message as p_Informacao2. The record uses the
        /// caller's sequence number and counts nothing itself.
        /// </summary>
        private void montaSegmentoO(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segO,
           string p_NomeConcessonaria, string p_Informacao2)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                string TipoServico = numero.PadLeft(1, '0');
                string Movimento = numero.PadLeft(2, '0');
                // Unlike segment J, the barcode here is text: it defaults to blanks and is padded
                // on the right, so a short code keeps its digits at the start.
                string CodigoBarras = alfa.PadRight(44, ' ');
                string NomeConcessonaria = alfa.PadRight(30, ' ');
                string DataVencimento = numero.PadLeft(8, '0');
                string DataPagamento = numero.PadLeft(8, '0');
                string ValorPagamento = numero.PadLeft(15, '0');
                string TituloNaEmpresa = alfa.PadRight(20, ' ');
                string TituloNoBanco = alfa.PadRight(20, ' ');
                string Ocorrencia = alfa.PadRight(10, ' ');

                // A null p_NomeConcessonaria is left as is, so the name field keeps its blanks.
                if (p_NomeConcessonaria != null)
                    p_NomeConcessonaria = p_NomeConcessonaria.PadRight(30, ' ');

                // The service digit comes from the title's TipoMovimento; a null or blank value
                // keeps "0".
                if (segO.TipoMovimento != null)
                    if (segO.TipoMovimento.Trim() != "")
                        TipoServico = segO.TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                if (segO.Movimento != null)
                    Movimento = segO.Movimento.PadLeft(2, '0').Substring(0, 2);
                if (segO.CodigoBarras != null)
                    CodigoBarras = segO.CodigoBarras.PadRight(44, ' ').Substring(0, 44);
                if (p_NomeConcessonaria != null)
                    NomeConcessonaria = p_NomeConcessonaria.PadRight(30, ' ').Substring(0, 30);
                if (segO.DataVencimento != null)
                    DataVencimento = segO.DataVencimento.PadLeft(8, '0').Substring(0, 8);
                if (segO.DataPagamento != null)
                    DataPagamento = segO.DataPagamento.PadLeft(8, '0').Substring(0, 8);
                if (segO.ValorPagamento != 0)
                    ValorPagamento = Rotinas.TrataCasasDecimais(segO.ValorPagamento, 2, 15);
                if (segO.TituloNaEmpresa != null)
                    TituloNaEmpresa = segO.TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (segO.TituloNoBanco != null)
                    TituloNoBanco = segO.TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                if (segO.Ocorrencia != null)
                    Ocorrencia = segO.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // With a three-character bank code, 14 prefix characters, 47 for service, movement
                // and barcode, 30 for the name, 16 for two dates, 15 for the amount, 40 for the
                // two title numbers, 68 blanks and the 10-character occurrence code make 240.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "O" + TipoServico + Movimento + CodigoBarras
                        + NomeConcessonaria + DataVencimento + DataPagamento + ValorPagamento + TituloNaEmpresa + TituloNoBanco + new string(' ', 68) + Ocorrencia;

                arq.AppendLine(auxArq);

                // The W-record is written only when both Tributo and Tributo.Fgts are non-null.
                // montaSegmentoW reads Tributo.Fgts without null checks and depends on this test.
                if (segO.Tributo != null)
                {
                    if (segO.Tributo.Fgts != null)
                    {
                        Log.WriteLine("Gravando Pagamento de Tributos - SegmentoW...");
                        montaSegmentoW(p_codigoBanco, segO, p_Informacao2);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the run continues without this
                // O-record and its W-record.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Writes the N-record for a tax paid without a barcode. Its final 120-character block
        /// takes the GPS, DARF, DARF Simples or Gare layout, depending on which Tributo member is
        /// non-null; they are tested in that order, so only the first one present is used. The
        /// inscription fields come from the shared company fields set when the batch header was
        /// written.
        /// </summary>
        private void montaSegmentoN(string p_codigoBanco, BeltaroEnviarPagamentosEnvio envio, int idxTitulo)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                string TipoServico = numero.PadLeft(1, '0');
                string Movimento = numero.PadLeft(2, '0');
                string TituloNaEmpresa = alfa.PadRight(20, ' ');
                string TituloNoBanco = alfa.PadRight(20, ' ');
                string Nome = alfa.PadRight(30, ' ');
                string DataPagamento = numero.PadLeft(8, '0');
                string ValorPagamento = numero.PadLeft(15, '0');
                // If none of the four Tributo members is set, the block stays 120 blanks and the
                // record is still written.
                string SegmentoN = alfa.PadRight(120, ' ');

                bool GPS = false;
                string GPS_CodigoReceitaTributo = alfa.PadRight(6, ' ');
                string GPS_InscricaoEmpresa_Tipo = numero.PadLeft(2, '0');
                string GPS_InscricaoEmpresa_Numero = numero.PadLeft(14, '0');
                string GPS_Convenio = alfa.PadRight(2, ' ');
                string GPS_MesAnoCompetencia = numero.PadLeft(6, '0');
                string GPS_ValPrevistoINSS = numero.PadLeft(15, '0');
                string GPS_ValOutrasEntidades = numero.PadLeft(15, '0');
                string GPS_ValAtualizMonetaria = numero.PadLeft(15, '0');

                bool DARF = false;
                string DARF_CodigoReceitaTributo = alfa.PadRight(6, ' ');
                string DARF_InscricaoEmpresa_Tipo = numero.PadLeft(2, '0');
                string DARF_InscricaoEmpresa_Numero = numero.PadLeft(14, '0');
                string DARF_Convenio = alfa.PadRight(2, ' ');
                string DARF_PeriodoApuracao = numero.PadLeft(8, '0');
                string DARF_NumeroReferencia = numero.PadLeft(17, '0');
                string DARF_ValPrincipal = numero.PadLeft(15, '0');
                string DARF_ValMulta = numero.PadLeft(15, '0');
                string DARF_ValEncargosJuros = numero.PadLeft(15, '0');
                string DARF_DataVencimento = numero.PadLeft(8, '0');

                bool DARF_SIMPLES = false;
                string DARF_SIMPLES_CodigoReceitaTributo = alfa.PadRight(6, ' ');
                string DARF_SIMPLES_InscricaoEmpresa_Tipo = numero.PadLeft(2, '0');
                string DARF_SIMPLES_InscricaoEmpresa_Numero = numero.PadLeft(14, '0');
                string DARF_SIMPLES_Convenio = alfa.PadRight(2, ' ');
                string DARF_SIMPLES_PeriodoApuracao = numero.PadLeft(8, '0');
                string DARF_SIMPLES_ValReceitaBruta = numero.PadLeft(15, '0');
                string DARF_SIMPLES_PercReceitaBrutaAcum = numero.PadLeft(7, '0');
                string DARF_SIMPLES_ValPrincipal = numero.PadLeft(15, '0');
                string DARF_SIMPLES_ValMulta = numero.PadLeft(15, '0');
                string DARF_SIMPLES_ValEncargosJuros = numero.PadLeft(15, '0');

                bool Gare = false;
                string Gare_CodigoReceitaTributo = alfa.PadRight(6, ' ');
                string Gare_InscricaoEmpresa_Tipo = numero.PadLeft(2, '0');
                string Gare_InscricaoEmpresa_Numero = numero.PadLeft(14, '0');
                string Gare_Convenio = alfa.PadRight(2, ' ');
                string Gare_DataVencimento = numero.PadLeft(8, '0');
                string Gare_CodigoMunicipio = numero.PadLeft(12, '0');
                string Gare_DividaAtiva = numero.PadLeft(13, '0');
                string Gare_Referencia = numero.PadLeft(6, '0');
                string Gare_NumeroParcelamentoAIIMDI = numero.PadLeft(13, '0');
                string Gare_ValPrincipal = numero.PadLeft(15, '0');
                string Gare_ValJuros = numero.PadLeft(14, '0');
                string Gare_ValMulta = numero.PadLeft(14, '0');

                string Ocorrencia = alfa.PadRight(10, ' ');


                if (envio.Titulos[idxTitulo].TipoMovimento != null)
                    if (envio.Titulos[idxTitulo].TipoMovimento.Trim() != "")
                        TipoServico = envio.Titulos[idxTitulo].TipoMovimento.PadLeft(1, ' ').Substring(0, 1);
                if (envio.Titulos[idxTitulo].Movimento != null)
                    Movimento = envio.Titulos[idxTitulo].Movimento.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[idxTitulo].TituloNaEmpresa != null)
                    TituloNaEmpresa = envio.Titulos[idxTitulo].TituloNaEmpresa.PadRight(20, ' ').Substring(0, 20);
                if (envio.Titulos[idxTitulo].TituloNoBanco != null)
                    TituloNoBanco = envio.Titulos[idxTitulo].TituloNoBanco.PadRight(20, ' ').Substring(0, 20);
                // The general company name is applied first and the title's name, when present,
                // replaces it. The placeholder Empresa created by BeltaroEnviarPagamentos has a
                // null name, so those titles use the general name.
                if (envio.Empresa != null)
                {
                    if (envio.Empresa.NomeEmpresa != null)
                    {
                        Nome = envio.Empresa.NomeEmpresa.PadRight(30, ' ').Substring(0, 30);
                    }
                }
                if (envio.Titulos[idxTitulo].Empresa != null)
                {
                    if (envio.Titulos[idxTitulo].Empresa.NomeEmpresa != null)
                        Nome = envio.Titulos[idxTitulo].Empresa.NomeEmpresa.PadRight(30, ' ').Substring(0, 30);
                }
                if (envio.Titulos[idxTitulo].DataPagamento != null)
                    DataPagamento = envio.Titulos[idxTitulo].DataPagamento.PadLeft(8, '0').Substring(0, 8);
                if (envio.Titulos[idxTitulo].ValorPagamento != 0)
                    ValorPagamento = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorPagamento, 2, 15);

                // Tributo is read without a null check. A title reaching segment N without Tributo
                // throws, is logged and rethrown, so the run ends in the caller's error response.
                if (envio.Titulos[idxTitulo].Tributo.Gps != null)
                {
                    GPS = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.Darf != null)
                {
                    DARF = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.DarfSimples != null)
                {
                    DARF_SIMPLES = true;
                }
                if (envio.Titulos[idxTitulo].Tributo.Gare != null)
                {
                    Gare = true;
                }

                // For GPS, the revenue code is text padded on the right to six characters, and the
                // one-character company type is widened to two digits, so "2" becomes "02". The
                // convênio slot gets the fixed value "17".
                if (GPS == true)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        GPS_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    // The Empresa_InscricaoEmpresa fields hold the company loaded for the batch
                    // header, that is, from the batch's first title. A later title of the same
                    // batch with a different company still gets these values.
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        GPS_InscricaoEmpresa_Tipo = Empresa_InscricaoEmpresa_Tipo.PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        GPS_InscricaoEmpresa_Numero = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);

                    GPS_Convenio = "17";

                    if (envio.Titulos[idxTitulo].Tributo.Gps.MesAnoCompetencia != null)
                        GPS_MesAnoCompetencia = envio.Titulos[idxTitulo].Tributo.Gps.MesAnoCompetencia.PadLeft(6, '0').Substring(0, 6);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValPrevistoINSS != 0)
                        GPS_ValPrevistoINSS = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValPrevistoINSS, 2, 15);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValOutrasEntidades != 0)
                        GPS_ValOutrasEntidades = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValOutrasEntidades, 2, 15);
                    if (envio.Titulos[idxTitulo].Tributo.Gps.ValAtualizMonetaria != 0)
                        GPS_ValAtualizMonetaria = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gps.ValAtualizMonetaria, 2, 15);

                    Log.WriteLine("Segmento N - GPS");

                    // The block is 6 + 2 + 14 + 2 + 6 characters of identification, three 15-digit
                    // amounts and 45 blanks, which gives 120.
                    SegmentoN = GPS_CodigoReceitaTributo + GPS_InscricaoEmpresa_Tipo + GPS_InscricaoEmpresa_Numero + GPS_Convenio
                        + GPS_MesAnoCompetencia + GPS_ValPrevistoINSS + GPS_ValOutrasEntidades + GPS_ValAtualizMonetaria + new string(' ', 45);

                }
                else if (DARF == true)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        DARF_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        DARF_InscricaoEmpresa_Tipo = Empresa_InscricaoEmpresa_Tipo.PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        DARF_InscricaoEmpresa_Numero = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);

                    // The DARF layout writes "16" in the convênio slot and takes period and
                    // reference from Tributo.Darf, zero-padded to 8 and 17 digits.
                    DARF_Convenio = "16";

                    if (envio.Titulos[idxTitulo].Tributo.Darf.PeriodoApuracao != null)
                        DARF_PeriodoApuracao = envio.Titulos[idxTitulo].Tributo.Darf.PeriodoApuracao.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.Darf.NumeroReferencia != null)
                        DARF_NumeroReferencia = envio.Titulos[idxTitulo].Tributo.Darf.NumeroReferencia.PadLeft(17, '0').Substring(0, 17);
                    // The DARF principal and multa come from the title's ValorTitulo and
                    // ValorMulta, not from fields of Tributo.Darf.
                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        DARF_ValPrincipal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    if (envio.Titulos[idxTitulo].ValorMulta != 0)
                        DARF_ValMulta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMulta, 2, 15);

                    // The encargos and juros amount adds ValorMora and ValorEncargos; for example,
                    // 3.20 and 1.80 give 5.00. A zero total is still passed to TrataCasasDecimais.
                    decimal aux_DARF_ValEncargosJuros = 0;
                    if (envio.Titulos[idxTitulo].ValorMora != 0)
                        aux_DARF_ValEncargosJuros = envio.Titulos[idxTitulo].ValorMora;
                    if (envio.Titulos[idxTitulo].ValorEncargos != 0)
                        aux_DARF_ValEncargosJuros = aux_DARF_ValEncargosJuros + envio.Titulos[idxTitulo].ValorEncargos;

                    DARF_ValEncargosJuros = Rotinas.TrataCasasDecimais(aux_DARF_ValEncargosJuros, 2, 15);

                    if (envio.Titulos[idxTitulo].DataVencimento != null)
                        DARF_DataVencimento = envio.Titulos[idxTitulo].DataVencimento.PadLeft(8, '0').Substring(0, 8);

                    Log.WriteLine("Segmento N - DARF");

                    // The block is 24 characters of identification, 8 for the period, 17 for the
                    // reference, three 15-digit amounts, 8 for the due date and 18 blanks, which
                    // gives 120.
                    SegmentoN = DARF_CodigoReceitaTributo + DARF_InscricaoEmpresa_Tipo + DARF_InscricaoEmpresa_Numero + DARF_Convenio + DARF_PeriodoApuracao
                                + DARF_NumeroReferencia + DARF_ValPrincipal + DARF_ValMulta + DARF_ValEncargosJuros + DARF_DataVencimento + new string(' ', 18);

                }
                else if (DARF_SIMPLES == true)
                {
                    // This branch writes the fixed six-character literal "6106  " and ignores
                    // Tributo.CodigoReceitaTributo.
                    DARF_SIMPLES_CodigoReceitaTributo = "6106  ";

                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        DARF_SIMPLES_InscricaoEmpresa_Tipo = Empresa_InscricaoEmpresa_Tipo.PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        DARF_SIMPLES_InscricaoEmpresa_Numero = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);

                    DARF_SIMPLES_Convenio = "18";

                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.PeriodoApuracao != null)
                        DARF_SIMPLES_PeriodoApuracao = envio.Titulos[idxTitulo].Tributo.DarfSimples.PeriodoApuracao.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.ValReceitaBruta != 0)
                        DARF_SIMPLES_ValReceitaBruta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.DarfSimples.ValReceitaBruta, 2, 15);
                    // PercReceitaBrutaAcum uses arguments 2 and 7, matching its seven-zero
                    // default, while the other amounts use width 15.
                    if (envio.Titulos[idxTitulo].Tributo.DarfSimples.PercReceitaBrutaAcum != 0)
                        DARF_SIMPLES_PercReceitaBrutaAcum = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.DarfSimples.PercReceitaBrutaAcum, 2, 7);
                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        DARF_SIMPLES_ValPrincipal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    if (envio.Titulos[idxTitulo].ValorMulta != 0)
                        DARF_SIMPLES_ValMulta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMulta, 2, 15);

                    decimal aux_DARF_SIMPLES_ValEncargosJuros = 0;
                    if (envio.Titulos[idxTitulo].ValorMora != 0)
                        aux_DARF_SIMPLES_ValEncargosJuros = envio.Titulos[idxTitulo].ValorMora;
                    if (envio.Titulos[idxTitulo].ValorEncargos != 0)
                        aux_DARF_SIMPLES_ValEncargosJuros = aux_DARF_SIMPLES_ValEncargosJuros + envio.Titulos[idxTitulo].ValorEncargos;

                    DARF_SIMPLES_ValEncargosJuros = Rotinas.TrataCasasDecimais(aux_DARF_SIMPLES_ValEncargosJuros, 2, 15);

                    Log.WriteLine("Segmento N - DARF Simples");

                    // The block is 24 characters of identification, 8 for the period, 15 for gross
                    // revenue, 7 for the percentage, three 15-digit amounts and 21 blanks, which
                    // gives 120.
                    SegmentoN = DARF_SIMPLES_CodigoReceitaTributo + DARF_SIMPLES_InscricaoEmpresa_Tipo + DARF_SIMPLES_InscricaoEmpresa_Numero + DARF_SIMPLES_Convenio
                       + DARF_SIMPLES_PeriodoApuracao + DARF_SIMPLES_ValReceitaBruta + DARF_SIMPLES_PercReceitaBrutaAcum + DARF_SIMPLES_ValPrincipal + DARF_SIMPLES_ValMulta + DARF_SIMPLES_ValEncargosJuros + new string(' ', 21);

                }
                else if (Gare == true)
                {
                    if (envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo != null)
                        Gare_CodigoReceitaTributo = envio.Titulos[idxTitulo].Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);
                    if (Empresa_InscricaoEmpresa_Tipo != null)
                        Gare_InscricaoEmpresa_Tipo = Empresa_InscricaoEmpresa_Tipo.PadLeft(2, '0').Substring(0, 2);
                    if (Empresa_InscricaoEmpresa_Numero != null)
                        Gare_InscricaoEmpresa_Numero = Empresa_InscricaoEmpresa_Numero.PadLeft(14, '0').Substring(0, 14);

                    // The Gare layout writes "23" in the convênio slot and zero-pads its
                    // municipality, dívida ativa, reference and parcelamento fields to 12, 13, 6
                    // and 13 digits.
                    Gare_Convenio = "23";

                    if (envio.Titulos[idxTitulo].DataVencimento != null)
                        Gare_DataVencimento = envio.Titulos[idxTitulo].DataVencimento.PadLeft(8, '0').Substring(0, 8);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.CodigoMunicipio != null)
                        Gare_CodigoMunicipio = envio.Titulos[idxTitulo].Tributo.Gare.CodigoMunicipio.PadLeft(12, '0').Substring(0, 12);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.DividaAtiva != null)
                        Gare_DividaAtiva = envio.Titulos[idxTitulo].Tributo.Gare.DividaAtiva.PadLeft(13, '0').Substring(0, 13);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.Referencia != null)
                        Gare_Referencia = envio.Titulos[idxTitulo].Tributo.Gare.Referencia.PadLeft(6, '0').Substring(0, 6);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.NumeroParcelamentoAIIMDI != null)
                        Gare_NumeroParcelamentoAIIMDI = envio.Titulos[idxTitulo].Tributo.Gare.NumeroParcelamentoAIIMDI.PadLeft(13, '0').Substring(0, 13);

                    if (envio.Titulos[idxTitulo].ValorTitulo != 0)
                        Gare_ValPrincipal = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorTitulo, 2, 15);
                    // Juros and multa use width 14, matching their fourteen-zero defaults. Juros
                    // comes from the title's ValorMora, and multa from Tributo.Gare.ValMulta.
                    if (envio.Titulos[idxTitulo].ValorMora != 0)
                        Gare_ValJuros = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].ValorMora, 2, 14);
                    if (envio.Titulos[idxTitulo].Tributo.Gare.ValMulta != 0)
                        Gare_ValMulta = Rotinas.TrataCasasDecimais(envio.Titulos[idxTitulo].Tributo.Gare.ValMulta, 2, 14);

                    Log.WriteLine("Segmento N - Gare");

                    // The block is 24 characters of identification, 8 for the due date, 44 for the
                    // four Gare reference fields, 15 + 14 + 14 for the amounts and one blank,
                    // which gives 120.
                    SegmentoN = Gare_CodigoReceitaTributo + Gare_InscricaoEmpresa_Tipo + Gare_InscricaoEmpresa_Numero + Gare_Convenio + Gare_DataVencimento
                                    + Gare_CodigoMunicipio + Gare_DividaAtiva + Gare_Referencia + Gare_NumeroParcelamentoAIIMDI + Gare_ValPrincipal + Gare_ValJuros + Gare_ValMulta + new string(' ', 1);

                }

                if (envio.Titulos[idxTitulo].Ocorrencia != null)
                    Ocorrencia = envio.Titulos[idxTitulo].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // With a three-character bank code, 14 prefix characters, 96 for service,
                // movement, two title numbers, name, date and amount, the 120-character tax block
                // and the occurrence code make 240.
                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "N"
                + TipoServico + Movimento + TituloNaEmpresa + TituloNoBanco + Nome + DataPagamento + ValorPagamento + SegmentoN +
                Ocorrencia;

                arq.AppendLine(auxArq);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.Message);
                // This is the only segment builder here that rethrows; the others log the
                // exception and return, so the run continues without their records.
                throw;
            }
        }

        /// <summary>
        /// Writes the W-record with two 80-character information fields and, when the FGTS
        /// identifier is present, an FGTS block in place of the default blanks. It increments all
        /// three counters itself. It runs only from montaSegmentoO after Tributo and Fgts were
        /// found non-null.
        /// </summary>
        private void montaSegmentoW(string p_codigoBanco, BeltaroEnviarPagamentosEnvioTitulo segW, string p_Informacao2)
        {
            string auxArq = "";
            string numero = "0";
            string alfa = " ";

            try
            {
                string TipoRegistro = numero.PadLeft(1, '1');
                string AvisoFavorecido = alfa.PadRight(1, ' ');
                string Informacao1 = alfa.PadRight(80, ' ');
                string Informacao2 = alfa.PadRight(80, ' ');
                string SegmentoFGTS = alfa.PadRight(50, ' ');
                string FGTS_Identificacao = "01";
                string FGTS_CodigoReceitaTributo = alfa.PadRight(6, ' ');
                string FGTS_InscricaoEmpresa_Tipo = alfa.PadRight(2, ' ');
                string FGTS_InscricaoEmpresa_Numero = alfa.PadRight(14, ' ');
                string FGTS_Identificador = alfa.PadRight(16, ' ');
                string FGTS_Lacre = alfa.PadRight(9, ' ');
                string FGTS_DigLacre = alfa.PadRight(2, ' ');
                string Ocorrencia = alfa.PadRight(10, ' ');

                TipoRegistro = "1";

                if (segW.AvisoFavorecido != null)
                    AvisoFavorecido = segW.AvisoFavorecido.PadLeft(1, ' ').Substring(0, 1);
                // The first information field comes from the title's TextoAviso, and the second
                // from the request message that montaSegmentoO passes on.
                if (segW.TextoAviso != null)
                    Informacao1 = segW.TextoAviso.PadRight(80, ' ').Substring(0, 80);
                if (p_Informacao2 != null)
                    Informacao2 = p_Informacao2.PadRight(80, ' ').Substring(0, 80);
                // The FGTS block is built only when Identificador is non-null; otherwise it stays
                // blank, even if Lacre or DigLacre are set.
                if (segW.Tributo.Fgts.Identificador != null)
                {
                    if (segW.Tributo.CodigoReceitaTributo != null)
                        FGTS_CodigoReceitaTributo = segW.Tributo.CodigoReceitaTributo.PadRight(6, ' ').Substring(0, 6);

                    // The company inscription here is padded on the right with blanks, so a
                    // one-character type "2" is written as "2 ".
                    FGTS_InscricaoEmpresa_Tipo = Empresa_InscricaoEmpresa_Tipo.PadRight(2, ' ').Substring(0, 2);
                    FGTS_InscricaoEmpresa_Numero = Empresa_InscricaoEmpresa_Numero.PadRight(14, ' ').Substring(0, 14);
                    FGTS_Identificador = segW.Tributo.Fgts.Identificador.PadRight(16, ' ').Substring(0, 16);
                    if (segW.Tributo.Fgts.Lacre != null)
                        FGTS_Lacre = segW.Tributo.Fgts.Lacre.PadRight(9, ' ').Substring(0, 9);
                    if (segW.Tributo.Fgts.DigLacre != null)
                        FGTS_DigLacre = segW.Tributo.Fgts.DigLacre.PadRight(2, ' ').Substring(0, 2);

                    SegmentoFGTS = FGTS_Identificacao + FGTS_CodigoReceitaTributo + FGTS_InscricaoEmpresa_Tipo + FGTS_InscricaoEmpresa_Numero
                                       + FGTS_Identificador + FGTS_Lacre + FGTS_DigLacre + new string(' ', 1);
                }
                if (segW.Ocorrencia != null)
                    Ocorrencia = segW.Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // Incrementing before the build gives this record the sequence number after the
                // O-record and counts it in both trailers.
                qtdRegistroLote++;
                qtdTotalRegistrosLote++;
                qtdRegistrosArquivo++;

                auxArq = p_codigoBanco + qtdLotes.ToString().PadLeft(4, '0') + "3" + qtdRegistroLote.ToString().PadLeft(5, '0') + "W"
                          + TipoRegistro + AvisoFavorecido + Informacao1 + Informacao2 + SegmentoFGTS + new string(' ', 2) + Ocorrencia;

                arq.AppendLine(auxArq);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the run continues without this
                // W-record.
                Log.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads the shared company fields from the general company. Every field is first reset to
        /// its zero or blank default, then each non-null member of Empresa replaces its default
        /// after being padded and cut to width. Empresa must be non-null, and every call site in
        /// this class checks this first.
        /// </summary>
        public void atualizaEmpresaGeral(BeltaroEnviarPagamentosEnvioEmpresa Empresa)
        {
            // Resetting first keeps values from an earlier title-level company out of fields that
            // the general company leaves null.
            Empresa_InscricaoEmpresa_Tipo = "0";
            Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
            Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');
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
            EnderecoEmpresa_ComplementoCep = "";
            EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');
            EmpresaReservado = auxAlfa.PadRight(20, ' ');

            // Inscricao "123" becomes 00000000000123, while TipoInscricao is cut to its first
            // character.
            if (Empresa.TipoInscricao != null)
                Empresa_InscricaoEmpresa_Tipo = Empresa.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);
            if (Empresa.Inscricao != null)
                Empresa_InscricaoEmpresa_Numero = Empresa.Inscricao.PadLeft(14, '0').Substring(0, 14);
            if (Empresa.CodigoConvenio != null)
                Empresa_CodigoConvenio = Empresa.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.Agencia != null)
                    Empresa_CodigoAgencia = Empresa.Convenio.Agencia.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Convenio.DigitoAgencia != null)
                    Empresa_CodigoAgenciaDV = Empresa.Convenio.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.NumeroConta != null)
                    Empresa_NumeroConta = Empresa.Convenio.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                if (Empresa.Convenio.DigitoConta != null)
                    Empresa_NumeroContaDV = Empresa.Convenio.DigitoConta.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.DigitoAgenciaConta != null)
                    Empresa_AgenciaContaDV = Empresa.Convenio.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);
            }
            if (Empresa.NomeEmpresa != null)
                Empresa_NomeEmpresa = Empresa.NomeEmpresa.PadRight(30, ' ').Substring(0, 30);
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
                // The CEP complement is cleared whenever an address is present, so nothing is
                // written between the CEP and the state.
                EnderecoEmpresa_ComplementoCep = "";
                if (Empresa.Endereco.Estado != null)
                    EnderecoEmpresa_Estado = Empresa.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
            }
            // This check runs after the Convenio block, so bank number 237 sets the fixed bank
            // name and blanks Empresa_AgenciaContaDV even when DigitoAgenciaConta was given. Any
            // other number leaves NomeBanco as it was, and each run starts it at thirty blanks.
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.NumeroBanco != null)
                {
                    // The comparison is exact, so values such as " 237" or "0237" do not match.
                    if (Empresa.Convenio.NumeroBanco == "237")
                    {
                        NomeBanco = "BRADESCO                      ";
                        Empresa_AgenciaContaDV = " ";
                    }
                }
            }
        }

        /// <summary>
        /// Applies a title-level company on top of the general one. When all six members are null,
        /// counting a Convenio whose members are all null as absent, it returns and leaves the
        /// general values untouched. Otherwise it resets every field to
        /// the defaults first, so general values the title does not repeat are lost.
        /// </summary>
        public void atualizaEmpresaTitulo(BeltaroEnviarPagamentosEnvioTituloEmpresa Empresa)
        {
            // An empty string counts as present here, so a title Empresa with only NomeEmpresa set
            // to "" still resets every company field to its default.
            if ((Empresa.TipoInscricao == null) && (Empresa.Inscricao == null) && (Empresa.CodigoConvenio == null)
                && (Empresa.Convenio == null || (Empresa.Convenio.Agencia == null && Empresa.Convenio.DigitoAgencia == null
                    && Empresa.Convenio.NumeroConta == null && Empresa.Convenio.DigitoConta == null
                    && Empresa.Convenio.DigitoAgenciaConta == null && Empresa.Convenio.NumeroBanco == null))
                && (Empresa.NomeEmpresa == null) && (Empresa.Endereco == null))
            {
                return;
            }

            Empresa_InscricaoEmpresa_Tipo = "0";
            Empresa_InscricaoEmpresa_Numero = auxNum.PadLeft(14, '0');
            Empresa_CodigoConvenio = auxAlfa.PadRight(20, ' ');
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
            EnderecoEmpresa_ComplementoCep = "";
            EnderecoEmpresa_Estado = auxAlfa.PadRight(2, ' ');
            EmpresaReservado = auxAlfa.PadRight(20, ' ');

            if (Empresa.TipoInscricao != null)
                Empresa_InscricaoEmpresa_Tipo = Empresa.TipoInscricao.PadLeft(1, ' ').Substring(0, 1);
            if (Empresa.Inscricao != null)
                Empresa_InscricaoEmpresa_Numero = Empresa.Inscricao.PadLeft(14, '0').Substring(0, 14);
            if (Empresa.CodigoConvenio != null)
                Empresa_CodigoConvenio = Empresa.CodigoConvenio.PadRight(20, ' ').Substring(0, 20);
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.Agencia != null)
                    Empresa_CodigoAgencia = Empresa.Convenio.Agencia.PadLeft(5, '0').Substring(0, 5);
                if (Empresa.Convenio.DigitoAgencia != null)
                    Empresa_CodigoAgenciaDV = Empresa.Convenio.DigitoAgencia.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.NumeroConta != null)
                    Empresa_NumeroConta = Empresa.Convenio.NumeroConta.PadLeft(12, '0').Substring(0, 12);
                if (Empresa.Convenio.DigitoConta != null)
                    Empresa_NumeroContaDV = Empresa.Convenio.DigitoConta.PadLeft(1, ' ').Substring(0, 1);
                if (Empresa.Convenio.DigitoAgenciaConta != null)
                    Empresa_AgenciaContaDV = Empresa.Convenio.DigitoAgenciaConta.PadLeft(1, ' ').Substring(0, 1);
            }
            if (Empresa.NomeEmpresa != null)
                Empresa_NomeEmpresa = Empresa.NomeEmpresa.PadRight(30, ' ').Substring(0, 30);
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
                EnderecoEmpresa_ComplementoCep = "";
                if (Empresa.Endereco.Estado != null)
                    EnderecoEmpresa_Estado = Empresa.Endereco.Estado.PadRight(2, ' ').Substring(0, 2);
            }
            if (Empresa.Convenio != null)
            {
                if (Empresa.Convenio.NumeroBanco != null)
                {
                    // As in atualizaEmpresaGeral, this runs last, so bank 237 overrides a
                    // DigitoAgenciaConta given by the title.
                    if (Empresa.Convenio.NumeroBanco == "237")
                    {
                        NomeBanco = "BRADESCO                      ";
                        Empresa_AgenciaContaDV = " ";
                    }
                }
            }
        }

        /// <summary>
        /// Writes the batch header for title i, which is the first title of a new batch. It first
        /// reloads the company fields from the general company and then from title i's company, so
        /// the header and this batch's N and W segments use those values. The three branches differ
        /// in the three-character literal after the forma and in the eight characters before
        /// CodOcorrencias; when all flags are false it writes nothing.
        /// </summary>
        public void imprimirHeader(BeltaroEnviarPagamentosEnvio envio, int i)
        {
            if (bPag == true)
            {
                // TipoServico and FormaLancamento are widened to two digits, so "3" becomes "03".
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                // The message is set only when TextoMensagem is non-null, so every batch of a run
                // gets the same 40 characters.
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);

                // The general company is applied before the title company, so the title's
                // non-empty company wins; the all-null placeholder is skipped by
                // atualizaEmpresaTitulo.
                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }
                // The header's occurrence code comes from title i; imprimirTrailer later replaces
                // it with the request-level one.
                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // With a three-character bank code, positions 1-17 hold the bank, batch, "1C",
                // service, forma, literal and a blank; the company fills 18-102, the message
                // 103-142 and the address 143-222. Then "01", six blanks and the occurrence code
                // end the line at 240. A null general Empresa or Convenio throws here, and the
                // run's catch receives the exception.
                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0')
                    + "1C" + Servicos_TipoServico + Servicos_FormaLancamento + "045" + new string(' ', 1)
                    + Empresa_InscricaoEmpresa_Tipo + Empresa_InscricaoEmpresa_Numero + Empresa_CodigoConvenio
                    + Empresa_CodigoAgencia + Empresa_CodigoAgenciaDV + Empresa_NumeroConta + Empresa_NumeroContaDV + Empresa_AgenciaContaDV
                    + Empresa_NomeEmpresa + Informacao + EnderecoEmpresa_Logradouro + EnderecoEmpresa_Numero + EnderecoEmpresa_Complemento + EnderecoEmpresa_Cidade
                    + EnderecoEmpresa_Cep + EnderecoEmpresa_ComplementoCep + EnderecoEmpresa_Estado + "01" + new string(' ', 6) + CodOcorrencias;

                if (!(String.IsNullOrEmpty(registro)))
                    arq.AppendLine(registro);
            }
            else if (bCob == true)
            {
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);

                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }
                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // Same layout as the payment header, except that eight blanks take the place of
                // "01" and six blanks.
                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0')
                    + "1C" + Servicos_TipoServico + Servicos_FormaLancamento + "040" + new string(' ', 1)
                    + Empresa_InscricaoEmpresa_Tipo + Empresa_InscricaoEmpresa_Numero + Empresa_CodigoConvenio
                    + Empresa_CodigoAgencia + Empresa_CodigoAgenciaDV + Empresa_NumeroConta + Empresa_NumeroContaDV + Empresa_AgenciaContaDV
                    + Empresa_NomeEmpresa + Informacao + EnderecoEmpresa_Logradouro + EnderecoEmpresa_Numero + EnderecoEmpresa_Complemento + EnderecoEmpresa_Cidade
                    + EnderecoEmpresa_Cep + EnderecoEmpresa_ComplementoCep + EnderecoEmpresa_Estado + new string(' ', 8) + CodOcorrencias;

                if (!(String.IsNullOrEmpty(registro)))
                    arq.AppendLine(registro);
            }
            else if (bTri == true)
            {
                if (envio.Titulos[i].TipoServico != null)
                    Servicos_TipoServico = envio.Titulos[i].TipoServico.PadLeft(2, '0').Substring(0, 2);
                if (envio.Titulos[i].FormaLancamento != null)
                    Servicos_FormaLancamento = envio.Titulos[i].FormaLancamento.PadLeft(2, '0').Substring(0, 2);
                if (envio.TextoMensagem != null)
                    Informacao = envio.TextoMensagem.PadRight(40, ' ').Substring(0, 40);

                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                if (envio.Titulos[i].Empresa != null)
                {
                    atualizaEmpresaTitulo(envio.Titulos[i].Empresa);
                }
                if (envio.Titulos[i].Ocorrencia != null)
                    CodOcorrencias = envio.Titulos[i].Ocorrencia.PadRight(10, ' ').Substring(0, 10);

                // Same layout as the payment header, except that IndFormaPag takes the place of
                // "01".
                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0')
                      + "1C" + Servicos_TipoServico + Servicos_FormaLancamento + "012" + new string(' ', 1)
                      + Empresa_InscricaoEmpresa_Tipo + Empresa_InscricaoEmpresa_Numero + Empresa_CodigoConvenio
                      + Empresa_CodigoAgencia + Empresa_CodigoAgenciaDV + Empresa_NumeroConta + Empresa_NumeroContaDV + Empresa_AgenciaContaDV
                      + Empresa_NomeEmpresa + Informacao + EnderecoEmpresa_Logradouro + EnderecoEmpresa_Numero + EnderecoEmpresa_Complemento + EnderecoEmpresa_Cidade
                      + EnderecoEmpresa_Cep + EnderecoEmpresa_ComplementoCep + EnderecoEmpresa_Estado + IndFormaPag + new string(' ', 6) + CodOcorrencias;

                if (!(String.IsNullOrEmpty(registro)))
                    arq.AppendLine(registro);

            }
        }

        /// <summary>
        /// Sends title i to its segment builder according to the batch flags and writes nothing
        /// when no flag is set. Every branch reads the bank number from envio.Empresa.Convenio, so
        /// a null general company or convênio throws here.
        /// </summary>
        public void imprimirTitulo(BeltaroEnviarPagamentosEnvio envio, int i)
        {
            if (bPag)
            {
                Log.WriteLine("Gravando Pagamentos - SegmentoA...");
                // Segment A gets the batch header's message text as its message field, not a field
                // of the title.
                montaSegmentoA(envio.Empresa.Convenio.NumeroBanco, envio.Titulos[i], Informacao);
            }
            else if (bCob)
            {
                Log.WriteLine("Gravando Pagamento de Titulos de Cobranca - SegmentoJ...");
                // The sacado values passed to J and J52 are the general company's type,
                // inscription and name.
                montaSegmentoJ(envio.Empresa.Convenio.NumeroBanco, envio.Titulos[i],
                    envio.Empresa.TipoInscricao, envio.Empresa.Inscricao, envio.Empresa.NomeEmpresa);
            }
            else if (bTri)
            {
                string CodigoBarras = "";
                string tipoSegmento = "";
                // A null or empty barcode selects segment N and any other value selects segment O;
                // a barcode made only of blanks still selects O.
                if (envio.Titulos[i].CodigoBarras != null)
                {
                    if (envio.Titulos[i].CodigoBarras != "")
                        tipoSegmento = "O";
                    else
                        tipoSegmento = "N";
                }
                else
                    tipoSegmento = "N";

                if (tipoSegmento == "O")
                {
                    Log.WriteLine("Gravando Pagamento de Tributos - SegmentoO...");

                    string NomeConcessonaria = "";
                    if (envio.TextoMensagem != null)
                        NomeConcessonaria = envio.TextoMensagem;

                    // The general company name fills the 30-character name field of segment O, and
                    // the request message becomes the second information field of any W-record.
                    montaSegmentoO(envio.Empresa.Convenio.NumeroBanco, envio.Titulos[i], envio.Empresa.NomeEmpresa, NomeConcessonaria);

                }
                else
                {
                    Log.WriteLine("Gravando Pagamento de Tributos - SegmentoN...");

                    // Segment N receives the whole request and the index because it also reads the
                    // general company name.
                    montaSegmentoN(envio.Empresa.Convenio.NumeroBanco, envio, i);
                }
            }
        }

        /// <summary>
        /// Writes the batch trailer from the counters and sums that the main loop has gathered. The
        /// three branches build the same line and differ only in the log text. CodOcorrencias and
        /// NroAviso are reset first, so the title occurrence code from the header is not repeated.
        /// </summary>
        public void imprimirTrailer(BeltaroEnviarPagamentosEnvio envio)
        {
            if (bPag)
            {
                Log.WriteLine("Gravando Pagamentos - Trailer de Lote...");

                NroAviso = auxNum.PadLeft(6, '0');
                CodOcorrencias = auxAlfa.PadRight(10, ' ');

                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                // NroAviso reuses the request message, so "123" becomes "000123" and a longer
                // message keeps its first six characters.
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                // The line holds 17 prefix characters, 6 for the record count, 18 each for the
                // value sum and the quantity sum, 6 for NroAviso, 165 blanks and 10 for the
                // occurrence code, 240 in all. One payment title gives a count of 4: the header,
                // A, B and this trailer.
                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0') + "5" + new string(' ', 9)
                   + qtdTotalRegistrosLote.ToString().PadLeft(6, '0') + TrataCasasDecimais(somaValores, 2, 18)
                   + TrataCasasDecimais(somaQtdMoeda, 5, 18) + NroAviso + new string(' ', 165) + CodOcorrencias;
                arq.AppendLine(registro);
            }
            else if (bCob)
            {
                Log.WriteLine("Gravando Título de Cobrança - Trailer de Lote...");

                CodOcorrencias = auxAlfa.PadRight(10, ' ');
                NroAviso = auxNum.PadLeft(6, '0');
                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0') + "5" + new string(' ', 9)
                   + qtdTotalRegistrosLote.ToString().PadLeft(6, '0') + TrataCasasDecimais(somaValores, 2, 18)
                   + TrataCasasDecimais(somaQtdMoeda, 5, 18) + NroAviso + new string(' ', 165) + CodOcorrencias;
                arq.AppendLine(registro);
            }
            else if (bTri)
            {
                Log.WriteLine("Gravando Pagamento de Tributos - Trailer de Lote...");

                NroAviso = auxNum.PadLeft(6, '0');
                CodOcorrencias = auxAlfa.PadLeft(10, ' ');
                if (envio.Ocorrencia != null)
                    CodOcorrencias = envio.Ocorrencia.PadRight(10, ' ').Substring(0, 10);
                if (envio.TextoMensagem != null)
                    NroAviso = envio.TextoMensagem.PadLeft(6, '0').Substring(0, 6);

                registro = envio.Empresa.Convenio.NumeroBanco + qtdLotes.ToString().PadLeft(4, '0') + "5" + new string(' ', 9)
                    + qtdTotalRegistrosLote.ToString().PadLeft(6, '0') + TrataCasasDecimais(somaValores, 2, 18)
                    + TrataCasasDecimais(somaQtdMoeda, 5, 18) + NroAviso + new string(' ', 165) + CodOcorrencias;
                arq.AppendLine(registro);
            }
        }


        /// <summary>
        /// Entry point that builds the whole file for envio and sets resposta to the XML-serialized
        /// BeltaroEnviarPagamentosResposta. On success the response holds the file bytes and a
        /// success message; on failure it holds the error message and no file. envio.Titulos is
        /// replaced by a sorted copy, and titles without Empresa get a placeholder, so the caller's
        /// request object is changed.
        /// </summary>
        public void BeltaroEnviarPagamentos(BeltaroEnviarPagamentosEnvio envio, ref string resposta)
        {

            Log.WriteLine("Inicio Processando... BeltaroEnviarPagamentos - " + VERSAO);

            BeltaroEnviarPagamentosResposta lista = new BeltaroEnviarPagamentosResposta();

            // LISTA DE RETORNO
            List<Rotinas.listaRetorno> listamsg = new List<Rotinas.listaRetorno>();
            Rotinas.listaRetorno retorno = new Rotinas.listaRetorno();

            // A. VERIFICA CONTEÚDO DA LISTA - Insere os registros que contém a TAG vazia
            for (int p = 0; p < envio.Titulos.Length; p++)
            {
                if (envio.Titulos[p].Empresa == null)
                {
                    // These placeholder objects have an empty Convenio set, which
                    // atualizaEmpresaTitulo treats as absent in its all-null early return.
                    BeltaroEnviarPagamentosEnvioTituloEmpresa empre = new BeltaroEnviarPagamentosEnvioTituloEmpresa();
                    BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio conv = new BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio();

                    // The sort below reads Empresa and Empresa.Convenio of every title, so the
                    // placeholder needs both objects. Sorting first by FormaLancamento makes each
                    // forma one contiguous batch, and the company keys order the titles inside it.
                    empre.Convenio = conv;
                    envio.Titulos[p].Empresa = empre;
                }
            }

            // B. ORDENA LISTA
            envio.Titulos = envio.Titulos
                .OrderBy(p => p.FormaLancamento)
                .ThenBy(p => p.Empresa.CodigoConvenio)
                .ThenBy(p => p.Empresa.TipoInscricao)
                .ThenBy(p => p.Empresa.Inscricao)
                .ThenBy(p => p.Empresa.NomeEmpresa)
                .ThenBy(p => p.Empresa.Convenio.Agencia)
                .ThenBy(p => p.Empresa.Convenio.DigitoAgencia)
                .ThenBy(p => p.Empresa.Convenio.NumeroConta)
                .ThenBy(p => p.Empresa.Convenio.DigitoConta)
                .ThenBy(p => p.Empresa.Convenio.DigitoAgenciaConta)
                .ThenBy(p => p.Empresa.Convenio.NumeroBanco)
                .ToArray();

            // C. INICIALIZAÇÃO DE VARIÁVEIS
            string postFormaLancamento = null;

            // HeaderArquivo
            NomeBanco = auxAlfa.PadRight(30, ' ');
            // The file header defaults are zeros for date, time, sequence and density;
            // ArquivoCodigo is set to "1" once writing starts.
            Arquivo_ArquivoCodigo = "0";
            Arquivo_ArquivoDataGeracao = auxNum.PadLeft(8, '0');
            Arquivo_ArquivoHoraGeracao = auxNum.PadLeft(6, '0');
            Arquivo_ArquivoSequencia = auxNum.PadLeft(6, '0');
            Arquivo_ArquivoDensidade = auxNum.PadLeft(5, '0');

            // Header
            Servicos_TipoServico = auxNum.PadLeft(2, '0');
            // The batch header values are reset here and are then changed only by non-null title
            // or request values during the run.
            Servicos_FormaLancamento = auxNum.PadLeft(2, '0');
            Informacao = auxAlfa.PadRight(40, ' ');
            CodOcorrencias = auxAlfa.PadRight(10, ' ');

            NroAviso = auxNum.PadLeft(6, '0');
            // Resetting to "00" here replaces the "01" set in the declaration, and tax batch
            // headers then print this value.
            IndFormaPag = auxNum.PadLeft(2, '0');


            // Totais de controle do arquivo
            qtdLotes = 1;
            // qtdLotes starts at 1 because the first batch header is written with the current
            // value and there is no batch 0. The record counters below restart at zero.
            qtdContasConcil = 0;
            qtdRegistroLote = 0;
            // For example, one payment title gives: file header 1, batch header 2, A-record 3,
            // B-record 4, batch trailer 5 and file trailer 6, so the file trailer shows 000006
            // records and 000001 batch.
            qtdRegistrosArquivo = 0;
            qtdTotalRegistrosLote = 0;
            somaValores = 0;
            somaQtdMoeda = 0;

            // Montagem da Resposta
            try
            {
                Log.WriteLine("Processando... HeaderArquivo");

                // Each run starts with a new buffer, so no lines from an earlier run on this
                // instance carry over.
                arq = new StringBuilder();
                // When the general Empresa is null, the file header below dereferences
                // envio.Empresa.Convenio, so the run ends in the catch without a file.
                if (envio.Empresa != null)
                {
                    atualizaEmpresaGeral(envio.Empresa);
                }
                else
                {
                    retorno.mensagem = "TAG Empresa nível geral não preenchida";
                    listamsg.Add(retorno);
                }
                Arquivo_ArquivoCodigo = "1";
                // Numeric header values are zero-padded on the left and cut to width; a
                // seven-character DataMovimento gets one leading zero.
                if (envio.DataMovimento != null)
                    Arquivo_ArquivoDataGeracao = envio.DataMovimento.PadLeft(8, '0').Substring(0, 8);
                if (envio.HoraGeracao != null)
                    Arquivo_ArquivoHoraGeracao = envio.HoraGeracao.PadLeft(6, '0').Substring(0, 6);
                if (envio.NumeroArquivo != null)
                    Arquivo_ArquivoSequencia = envio.NumeroArquivo.PadLeft(6, '0').Substring(0, 6);

                // With a three-character bank code: 17 prefix characters, 85 for the company and
                // account, 30 for the bank name, 10 blanks, 1 + 8 + 6 + 6 for code, date, time and
                // sequence, "089", 5 for density, 20 blanks, 20 reserved and 29 blanks, 240 in
                // all.
                registro = envio.Empresa.Convenio.NumeroBanco + new string('0', 4) + "0" + new string(' ', 9)
                    + Empresa_InscricaoEmpresa_Tipo + Empresa_InscricaoEmpresa_Numero + Empresa_CodigoConvenio
                    + Empresa_CodigoAgencia + Empresa_CodigoAgenciaDV + Empresa_NumeroConta + Empresa_NumeroContaDV + Empresa_AgenciaContaDV
                    + Empresa_NomeEmpresa + NomeBanco + new string(' ', 10)
                    + Arquivo_ArquivoCodigo + Arquivo_ArquivoDataGeracao + Arquivo_ArquivoHoraGeracao
                    + Arquivo_ArquivoSequencia + "089" + Arquivo_ArquivoDensidade + new string(' ', 20)
                    + EmpresaReservado + new string(' ', 29);

                Log.WriteLine("Gravando Header de Arquivo...");
                arq.AppendLine(registro);
                // The file header counts in the file total but belongs to no batch.
                qtdRegistrosArquivo++;

                for (int i = 0; i < envio.Titulos.Length; ++i)
                {
                    // Verifica se há nova forma de lançamento e gera Header e Trailler do Lote
                    if (postFormaLancamento != envio.Titulos[i].FormaLancamento)
                    {
                        // Gera Trailler do Lote anterior
                        if (postFormaLancamento != null)
                        {
                            // The previous batch's trailer is counted before imprimirTrailer runs,
                            // so the count it prints includes the trailer itself.
                            qtdRegistrosArquivo++;
                            qtdTotalRegistrosLote++;
                            qtdRegistroLote++;
                            imprimirTrailer(envio);

                            // After the trailer, the batch number moves on and the per-batch
                            // counters and sums go back to zero for the next header.
                            qtdLotes += 1;
                            qtdTotalRegistrosLote = 0;
                            qtdRegistroLote = 0;
                            somaValores = 0;
                            somaQtdMoeda = 0;
                        }

                        // Verifica se há nova forma de lançamento e gera Header do Lote
                        postFormaLancamento = envio.Titulos[i].FormaLancamento;
                        // The flags are cleared before IdentificarFormaLancamento runs, so a forma
                        // for which it sets none leaves all three false, and the imprimir methods
                        // then write nothing for that batch.
                        bPag = false;
                        bCob = false;
                        bTri = false;
                        // The flags are passed in the order bPag, bTri, bCob, which differs from
                        // the order of the declarations.
                        Rotinas.IdentificarFormaLancamento(postFormaLancamento, ref bPag, ref bTri, ref bCob);

                        // Gera Header do Lote
                        qtdRegistrosArquivo++;
                        // The batch header counts in the file and batch totals but not in
                        // qtdRegistroLote, so the first detail record of a batch gets sequence
                        // 00001.
                        qtdTotalRegistrosLote++;
                        Log.WriteLine("Gravando Header");
                        // The header reads its company and service values from title i, the first
                        // title of the new batch.
                        imprimirHeader(envio, i);
                    }

                    // Incrementa Totalizadores 
                    qtdRegistrosArquivo++;
                    qtdTotalRegistrosLote++;
                    // These increments come before imprimirTitulo, so the A, J, O or N record is
                    // written with this title's sequence number; extra segments add their own
                    // counts.
                    qtdRegistroLote++;

                    // CHAMA IMPRESSAO DO TÍTULO
                    imprimirTitulo(envio, i);

                    // Acumula Totalizadores Finais
                    somaValores = somaValores + envio.Titulos[i].ValorTitulo;
                    // The sums use ValorTitulo, not ValorPagamento; for example, titles of 100.00
                    // and 50.25 give 150.25 in the batch trailer.
                    somaQtdMoeda = somaQtdMoeda + envio.Titulos[i].QuantidadeMoeda;

                    // Gera Trailler do Lote
                    if (i == (envio.Titulos.Length - 1))
                    {
                        // The last title closes the final batch here, because no later change of
                        // FormaLancamento will close it.
                        qtdRegistrosArquivo++;
                        qtdTotalRegistrosLote++;
                        qtdRegistroLote++;
                        imprimirTrailer(envio);

                        // Afterwards qtdLotes is one past the last batch, which the decrement
                        // after the loop takes back.
                        qtdLotes++;
                        qtdTotalRegistrosLote = 0;
                    }
                }

                /* Gera Trailler do Arquivo */
                Log.WriteLine("Gravando Trailer de Arquivo...");
                qtdRegistrosArquivo++;
                // With two formas, qtdLotes is 3 before this line and 2 after it; with no titles
                // it goes from 1 to 0, and the file then has only its header and trailer, counted
                // as 2 records.
                qtdLotes--;

                // The trailer holds the three-character bank code, "99999", 9 blanks, three
                // six-digit counts (batches, records and the always-zero reconciliation count) and
                // 205 blanks, 240 in all.
                registro = envio.Empresa.Convenio.NumeroBanco + "99999" + new string(' ', 9)
                          + qtdLotes.ToString().PadLeft(6, '0')
                          + qtdRegistrosArquivo.ToString().PadLeft(6, '0')
                          + qtdContasConcil.ToString().PadLeft(6, '0')
                          + new string(' ', 205);

                arq.AppendLine(registro);

                string auxArq = arq.ToString();

                // Encoding as UTF-8 means a non-ASCII character such as an accented letter takes
                // two bytes, so the byte count can exceed the character positions of the layout.
                lista.Arquivo = Encoding.UTF8.GetBytes(auxArq);

                Log.WriteLine("Fim Processamento... BeltaroEnviarPagamentos");
            }
            catch (Exception ex)
            {
                // Any exception from the file header, a batch header, a missing bank number or
                // segment N ends up here; lista.Arquivo is then never set.
                retorno.mensagem = "Erro: " + ex.Message.ToString();
                listamsg.Add(retorno);

                lista.ListaMensagemRetorno = new string[listamsg.Count];

                for (int i = 0; i < listamsg.Count; i++)
                {
                    lista.ListaMensagemRetorno[i] = "";
                    lista.ListaMensagemRetorno[i] = listamsg[i].mensagem;
                }

                // The XML is written into a memory stream, rewound, read back into a byte array
                // and decoded as UTF-8 into resposta; 512000 is only the stream's starting
                // capacity.
                Stream streamResp = new MemoryStream(512000);
                XmlSerializer serializerResp = new XmlSerializer(typeof(BeltaroEnviarPagamentosResposta));

                serializerResp.Serialize(streamResp, lista);
                streamResp.Seek(0, SeekOrigin.Begin);
                byte[] resp = new byte[streamResp.Length];
                streamResp.Read(resp, 0, (int)streamResp.Length);
                resposta = Encoding.UTF8.GetString(resp);
            }
            finally
            {
                // This block runs on both paths. On success listamsg is empty, so the success
                // message is added. After an error the list already holds the error entry, and
                // this block serializes the same list again into resposta.
                if (listamsg.Count == 0)
                {
                    retorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    listamsg.Add(retorno);
                }

                // The message array has exactly one slot per queued message, copied in queue
                // order.
                lista.ListaMensagemRetorno = new string[listamsg.Count];

                for (int i = 0; i < listamsg.Count; i++)
                {
                    lista.ListaMensagemRetorno[i] = "";
                    lista.ListaMensagemRetorno[i] = listamsg[i].mensagem;
                }

                Stream streamResp = new MemoryStream(512000);
                XmlSerializer serializerResp = new XmlSerializer(typeof(BeltaroEnviarPagamentosResposta));

                serializerResp.Serialize(streamResp, lista);
                streamResp.Seek(0, SeekOrigin.Begin);
                byte[] resp = new byte[streamResp.Length];
                streamResp.Read(resp, 0, (int)streamResp.Length);
                resposta = Encoding.UTF8.GetString(resp);
            }

        }
    }
}
