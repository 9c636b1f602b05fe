/*
 * Parses a fixed-width bank return file of payment records, given either as raw bytes or as a path
 * on disk, into a BeltaroConsultarPagamentosResposta and hands it back as an XML string through
 * the ref parameter. All lines are loaded first, then walked once. A file header line fills the
 * response's company data. Each batch header refreshes shared company data and starts a title,
 * detail lines fill the current title according to their segment letter, and a batch trailer
 * closes it. Flags carried from line to line choose the batch layout and decide when a repeated
 * segment starts a new title. Failures become messages in ListaMensagemRetorno, and the XML is
 * written in the finally block whether or not parsing succeeded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using hubbancariotipos;
using hubbancariocomum;

namespace hubbancario
{
    /// <summary>
    /// Keeps no fields; all parsing state lives in locals of the one method, so nothing carries
    /// over from one call to the next.
    /// </summary>
    public class BeltaroConsultarPagamentosImpl
    {

        /// <summary>
        /// The result is returned only through resposta, never by throwing. Even a null envio ends
        /// up as an error message, because the first read of its properties is already inside the
        /// try block.
        /// </summary>
        public void BeltaroConsultarPagamentos(BeltaroConsultarPagamentosEnvio envio, ref string resposta)
        {
            // Built up during the whole parse and serialized at the end even if parsing stops
            // early, so any part not yet reached stays null.
            BeltaroConsultarPagamentosResposta beltaroConsultarPagamentosResposta = new BeltaroConsultarPagamentosResposta();
            // Messages for ListaMensagemRetorno. At most one entry is added per call, either from
            // the input check or from the catch block, because the two paths exclude each other.
            List<Rotinas.listaRetorno> listaRetorno = new List<Rotinas.listaRetorno>();
            // One entry object, reused for whichever single message gets reported.
            Rotinas.listaRetorno dados = new Rotinas.listaRetorno();

            Log.WriteLine("Inicio Processando... BeltaroConsultarPagamentosEnvio");
            try
            {

                string msg = "";
                // Both sources are missing when there is no non-empty byte array and no non-empty
                // path.
                if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
                {
                    msg = "Arquivo não informado";
                }
                // A path that names no existing file replaces the first message. The check runs
                // even when Arquivo bytes are also supplied, so a bad path rejects a request that
                // would otherwise have been read from the bytes.
                if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                {
                    if (!System.IO.File.Exists(envio.NomeArquivo))
                    {
                        msg = "Arquivo não existente";
                    }
                }

                // With a validation message nothing is parsed. The response keeps null Empresa and
                // Titulos and carries only this message.
                if (msg != "")
                {
                    dados.mensagem=msg;
                    listaRetorno.Add(dados);
                }
                else
                {
                    // Every line is buffered before parsing, so the loop below never touches the
                    // source again.
                    List<string> linhasimport = new List<string>();

                    // When both sources are present and the path exists, the bytes win.
                    if (envio.Arquivo != null && envio.Arquivo.Length > 0)
                    {
                        string linhas = null;
                        MemoryStream stream = new MemoryStream(envio.Arquivo);
                        // StreamReader decodes with its default UTF-8 and detects a byte-order
                        // mark, as File.ReadAllLines does below, so both sources give the same
                        // lines for the same content.
                        StreamReader file = new StreamReader(stream);
                        while ((linhas = file.ReadLine()) != null)
                        {
                            linhasimport.Add(linhas);
                        }
                    }
                    else
                    {
                        string[] linhasfile = System.IO.File.ReadAllLines(envio.NomeArquivo);
                        foreach (string linhasArquivo in linhasfile)
                        {
                            string linhas = linhasArquivo;
                            linhasimport.Add(linhas);
                        }
                    }

                    // Batch layout flags, set from each batch header by
                    // Rotinas.IdentificarFormaLancamento. Of paLoteA, paLoteJ and paLoteTributos,
                    // the first one that is true picks the branch below, so the order of that
                    // if/else chain matters.
                    bool paLoteA = false;
                    bool paLoteTributos = false;
                    bool paLoteJ = false;
                    // Pending-title flags. Each one is set once its segment (A, J, O, N or W) has
                    // filled the current title. A later line with the same segment then pushes
                    // that title into TituloLista before filling a fresh one.
                    bool paIncRegA = false;
                    bool paIncRegJ = false;
                    bool paIncRegO = false;
                    bool paIncRegN = false;
                    bool paIncRegW = false;

                    // Company data from the most recent batch header. It persists across lines so
                    // titles started in the middle of a batch can copy it, and the next batch
                    // header overwrites it field by field rather than clearing it.
                    ClassDadosHeader cHeaderEmpresa = new ClassDadosHeader();

                    // Created up front so batch headers can write the company address even when
                    // the file has no file header line.
                    beltaroConsultarPagamentosResposta.Empresa = new BeltaroConsultarPagamentosRespostaEmpresa();
                    beltaroConsultarPagamentosResposta.Empresa.Convenio = new BeltaroConsultarPagamentosRespostaEmpresaConvenio();
                    beltaroConsultarPagamentosResposta.Empresa.Endereco = new BeltaroConsultarPagamentosRespostaEmpresaEndereco();

                    
                    // Title being filled. It stays null until the first batch header, so a detail
                    // or trailer line before any batch header throws NullReferenceException and
                    // ends in the catch block.
                    BeltaroConsultarPagamentosRespostaTitulo paTitulo = null;
                    // Finished titles in file order, copied into the response array after the
                    // loop.
                    List<BeltaroConsultarPagamentosRespostaTitulo> TituloLista = new List<BeltaroConsultarPagamentosRespostaTitulo>();


                    // Each line must be long enough for every Substring it reaches, or
                    // ArgumentOutOfRangeException aborts the whole parse. An empty line, or one
                    // shorter than 7 characters, already fails at the first check below.
                    foreach (string linha in linhasimport)
                    {
                        string linhas = linha;

                        // Offsets are zero-based, so Substring(3, 4) is characters 4 to 7 of the
                        // line. 0000 there marks the file header, and 9999 lines are skipped
                        // completely.
                        if (linhas.Substring(3, 4) == "0000")
                        {
                            // File header values go straight into the response, not into
                            // cHeaderEmpresa, so they never reach individual titles.
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.NumeroBanco = linhas.Substring(0, 3);
                            beltaroConsultarPagamentosResposta.Empresa.TipoInscricao = linhas.Substring(17, 1);
                            beltaroConsultarPagamentosResposta.Empresa.Inscricao = linhas.Substring(18, 14);
                            beltaroConsultarPagamentosResposta.Empresa.CodigoConvenio = linhas.Substring(32, 20);
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.Agencia = linhas.Substring(52, 5);
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.DigitoAgencia = linhas.Substring(57, 1);
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.NumeroConta = linhas.Substring(58, 12);
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.DigitoConta = linhas.Substring(70, 1);
                            beltaroConsultarPagamentosResposta.Empresa.Convenio.DigitoAgenciaConta = linhas.Substring(71, 1);
                            beltaroConsultarPagamentosResposta.Empresa.NomeEmpresa = linhas.Substring(72, 30);
                            // Substring(143, 8) covers characters 144 to 151. This header needs at
                            // least 163 characters, because its last read ends at offset 157 + 6.
                            beltaroConsultarPagamentosResposta.DataMovimento = linhas.Substring(143, 8);
                            beltaroConsultarPagamentosResposta.HoraGeracao = linhas.Substring(151, 6);
                            beltaroConsultarPagamentosResposta.NumeroArquivo = linhas.Substring(157, 6);
                        }
                        else if (linhas.Substring(3, 4) != "9999")
                        {
                            // The record type is character 8: 1 is a batch header, 3 a detail
                            // line, 5 a batch trailer. Any other value matches none of the
                            // branches below and the line is ignored.
                            if (linhas.Substring(7, 1) == "1")
                            {
                                // The two characters at offsets 11-12 go to the helper, which may
                                // set the three batch flags through ref. A flag the helper does
                                // not assign keeps its value from the previous batch.
                                Rotinas.IdentificarFormaLancamento(linhas.Substring(11, 2), ref paLoteA, ref paLoteTributos, ref paLoteJ);
                                // Replaces the title reference. The previous title survives only
                                // if a flush or a trailer has already added it to TituloLista. The
                                // batch branch below fills this title's Empresa from the same
                                // header line.
                                paTitulo = new BeltaroConsultarPagamentosRespostaTitulo();
                            }

                            // The flush test runs before the batch branches so the incoming
                            // segment fills a new title. A detail line whose segment has a pending
                            // flag closes the current title, but J-52 lines are excluded so they
                            // stay with the J line before them. Example: for A, B, A, B, trailer,
                            // the second A finds paIncRegA set and adds the first title; the
                            // trailer later adds the second.
                            if (linhas.Substring(7, 1) == "3" && linhas.Substring(13, 1) == "A" && paIncRegA || linhas.Substring(7, 1) == "3" && linhas.Substring(13, 1) == "J" && linhas.Substring(17, 2) != "52" && paIncRegJ || linhas.Substring(7, 1) == "3" && linhas.Substring(13, 1) == "O" && paIncRegO || linhas.Substring(7, 1) == "3" && linhas.Substring(13, 1) == "N" && paIncRegN || linhas.Substring(7, 1) == "3" && linhas.Substring(13, 1) == "W" && paIncRegW)
                            {
                                // All pending flags are cleared, not only the matching one,
                                // because the closed title is no longer pending for any segment.
                                paIncRegA = false;
                                paIncRegJ = false;
                                paIncRegO = false;
                                paIncRegN = false;
                                paIncRegW = false;

                                TituloLista.Add(paTitulo);

                                // The new title copies the batch company data from cHeaderEmpresa,
                                // because only the batch header line carries it. Without this
                                // copy, every title after the first in a batch would have no
                                // Empresa.
                                paTitulo = new BeltaroConsultarPagamentosRespostaTitulo();

                                paTitulo.Empresa = new BeltaroConsultarPagamentosRespostaTituloEmpresa();
                                paTitulo.Empresa.Convenio = new BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio();
                                paTitulo.Empresa.Convenio.NumeroBanco = cHeaderEmpresa.NumeroBanco;
                                paTitulo.TipoServico = cHeaderEmpresa.TipoServico;
                                paTitulo.FormaLancamento = cHeaderEmpresa.FormaLancamento;
                                paTitulo.Empresa.TipoInscricao = cHeaderEmpresa.TipoInscricao;
                                paTitulo.Empresa.Inscricao = cHeaderEmpresa.Inscricao;
                                paTitulo.Empresa.CodigoConvenio = cHeaderEmpresa.CodigoConvenio;
                                paTitulo.Empresa.Convenio.Agencia = cHeaderEmpresa.Agencia;
                                paTitulo.Empresa.Convenio.DigitoAgencia = cHeaderEmpresa.DigitoAgencia;
                                paTitulo.Empresa.Convenio.NumeroConta = cHeaderEmpresa.NumeroConta;
                                paTitulo.Empresa.Convenio.DigitoConta = cHeaderEmpresa.DigitoConta;
                                paTitulo.Empresa.Convenio.DigitoAgenciaConta = cHeaderEmpresa.DigitoAgenciaConta;
                                paTitulo.Empresa.NomeEmpresa = cHeaderEmpresa.NomeEmpresa;
                                paTitulo.Empresa.Endereco = new BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco();
                                paTitulo.Empresa.Endereco.Rua = cHeaderEmpresa.Rua;
                                paTitulo.Empresa.Endereco.Numero = cHeaderEmpresa.Numero;
                                paTitulo.Empresa.Endereco.Complemento = cHeaderEmpresa.Complemento;
                                paTitulo.Empresa.Endereco.Cidade = cHeaderEmpresa.Cidade;
                                paTitulo.Empresa.Endereco.CEP = cHeaderEmpresa.CEP;
                                paTitulo.Empresa.Endereco.Estado = cHeaderEmpresa.Estado;

                            }

                            // Only one batch layout handles each line, and the A branch wins if
                            // several flags are set.
                            if (paLoteA)
                            {
                                // Batch header: its fields are saved in cHeaderEmpresa for titles
                                // started later in the batch and copied into the title created
                                // just above.
                                if (linhas.Substring(7, 1) == "1")
                                {
                                    cHeaderEmpresa.NumeroBanco = linhas.Substring(0, 3);
                                    cHeaderEmpresa.TipoServico = linhas.Substring(9, 2);
                                    cHeaderEmpresa.FormaLancamento = linhas.Substring(11, 2);
                                    cHeaderEmpresa.TipoInscricao = linhas.Substring(17, 1);
                                    cHeaderEmpresa.Inscricao = linhas.Substring(18, 14);
                                    cHeaderEmpresa.CodigoConvenio = linhas.Substring(32, 20);
                                    cHeaderEmpresa.Agencia = linhas.Substring(52, 5);
                                    cHeaderEmpresa.DigitoAgencia = linhas.Substring(57, 1);
                                    cHeaderEmpresa.NumeroConta = linhas.Substring(58, 12);
                                    cHeaderEmpresa.DigitoConta = linhas.Substring(70, 1);
                                    cHeaderEmpresa.DigitoAgenciaConta = linhas.Substring(71, 1);
                                    cHeaderEmpresa.NomeEmpresa = linhas.Substring(72, 30);
                                    // The company address occupies offsets 142 to 221, right after
                                    // the 40-character message at 102-141 that is read further
                                    // down.
                                    cHeaderEmpresa.Rua = linhas.Substring(142, 30);
                                    cHeaderEmpresa.Numero = linhas.Substring(172, 5);
                                    cHeaderEmpresa.Complemento = linhas.Substring(177, 15);
                                    cHeaderEmpresa.Cidade = linhas.Substring(192, 20);
                                    cHeaderEmpresa.CEP = linhas.Substring(212, 8);
                                    cHeaderEmpresa.Estado = linhas.Substring(220, 2);

                                    // The title's Empresa is built from cHeaderEmpresa rather than
                                    // read from the line again, so it matches what the batch's
                                    // later titles receive at a flush.
                                    paTitulo.Empresa = new BeltaroConsultarPagamentosRespostaTituloEmpresa();
                                    paTitulo.Empresa.Convenio = new BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio();
                                    paTitulo.Empresa.Convenio.NumeroBanco = cHeaderEmpresa.NumeroBanco;
                                    paTitulo.TipoServico = cHeaderEmpresa.TipoServico;
                                    paTitulo.FormaLancamento = cHeaderEmpresa.FormaLancamento;
                                    paTitulo.Empresa.TipoInscricao = cHeaderEmpresa.TipoInscricao;
                                    paTitulo.Empresa.Inscricao = cHeaderEmpresa.Inscricao;
                                    paTitulo.Empresa.CodigoConvenio = cHeaderEmpresa.CodigoConvenio;
                                    paTitulo.Empresa.Convenio.Agencia = cHeaderEmpresa.Agencia;
                                    paTitulo.Empresa.Convenio.DigitoAgencia = cHeaderEmpresa.DigitoAgencia;
                                    paTitulo.Empresa.Convenio.NumeroConta = cHeaderEmpresa.NumeroConta;
                                    paTitulo.Empresa.Convenio.DigitoConta = cHeaderEmpresa.DigitoConta;
                                    paTitulo.Empresa.Convenio.DigitoAgenciaConta = cHeaderEmpresa.DigitoAgenciaConta;
                                    paTitulo.Empresa.NomeEmpresa = cHeaderEmpresa.NomeEmpresa;
                                    paTitulo.Empresa.Endereco = new BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco();
                                    paTitulo.Empresa.Endereco.Rua = cHeaderEmpresa.Rua;
                                    paTitulo.Empresa.Endereco.Numero = cHeaderEmpresa.Numero;
                                    paTitulo.Empresa.Endereco.Complemento = cHeaderEmpresa.Complemento;
                                    paTitulo.Empresa.Endereco.Cidade = cHeaderEmpresa.Cidade;
                                    paTitulo.Empresa.Endereco.CEP = cHeaderEmpresa.CEP;
                                    paTitulo.Empresa.Endereco.Estado = cHeaderEmpresa.Estado;

                                    // These response-level fields are overwritten by every batch
                                    // header, so after the loop they hold the values from the last
                                    // batch in the file.
                                    beltaroConsultarPagamentosResposta.TextoMensagem = linhas.Substring(102, 40);
                                    // Ocorrencia keeps all ten characters at offsets 230-239, but
                                    // only the first two are passed to IdentificarOcorrencia.
                                    // Because of this read, a batch header must be at least 240
                                    // characters long.
                                    beltaroConsultarPagamentosResposta.Ocorrencia = linhas.Substring(230, 10);
                                    beltaroConsultarPagamentosResposta.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                    // The response company address also comes from the batch
                                    // header, since the file header fields read earlier include no
                                    // address.
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Rua = linhas.Substring(142, 30);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Numero = linhas.Substring(172, 5);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Complemento = linhas.Substring(177, 15);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Cidade = linhas.Substring(192, 20);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.CEP = linhas.Substring(212, 8);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Estado = linhas.Substring(220, 2);
                                        
                                }
                                else if (linhas.Substring(7, 1) == "5")
                                {
                                    // The trailer stores the debit notice number on the open title
                                    // and then adds that title. Only the batch's last title gets
                                    // the number, because earlier titles were already added at a
                                    // flush.
                                    paTitulo.NumeroAvisoDebito = linhas.Substring(59, 6);
                                    // A batch with a header but no detail lines still adds its
                                    // header-only title here.
                                    TituloLista.Add(paTitulo);
                                    // Only paIncRegA is cleared here. The J and tax branches clear
                                    // their own flags in their trailers.
                                    paIncRegA = false;
                                }
                                else if (linhas.Substring(7, 1) == "3")
                                {

                                    // Segment A starts a title's payment data. Segment B below
                                    // only adds to the title and sets no pending flag, so B lines
                                    // never cause a flush.
                                    if (linhas.Substring(13, 1) == "A")
                                    {
                                        paTitulo.TipoMovimento = linhas.Substring(14, 1);
                                        // A blank one-character movement type is stored as 0, so
                                        // the field is never just whitespace.
                                        if (paTitulo.TipoMovimento.Trim().Equals("")) paTitulo.TipoMovimento = "0";
                                        paTitulo.CodigoInstrucaoMovimento = linhas.Substring(15, 2);
                                        paTitulo.Camara = linhas.Substring(17, 3);
                                        paTitulo.BancoFavorecido = new BeltaroConsultarPagamentosRespostaTituloBancoFavorecido();
                                        paTitulo.BancoFavorecido.NumeroBanco = linhas.Substring(20, 3);
                                        paTitulo.BancoFavorecido.Agencia = linhas.Substring(23, 5);
                                        paTitulo.BancoFavorecido.DigitoAgencia = linhas.Substring(28, 1);
                                        paTitulo.BancoFavorecido.NumeroConta = linhas.Substring(29, 12);
                                        paTitulo.BancoFavorecido.DigitoConta = linhas.Substring(41, 1);
                                        paTitulo.BancoFavorecido.DigitoAgenciaConta = linhas.Substring(42, 1);
                                        paTitulo.NomeFavorecido = linhas.Substring(43, 30);
                                        paTitulo.TituloNaEmpresa = linhas.Substring(73, 20);
                                        paTitulo.DataPagamento = linhas.Substring(93, 8);
                                        paTitulo.TipoMoeda = linhas.Substring(101, 3);
                                        // Each decimal comes with a Specified flag set to true so
                                        // XmlSerializer writes it. The second argument to
                                        // ConvertDecimal is 5 for the currency quantity and 2 for
                                        // money amounts.
                                        paTitulo.QuantidadeMoedaSpecified = true;
                                        paTitulo.QuantidadeMoeda = Rotinas.ConvertDecimal(linhas.Substring(104, 15), 5);
                                        paTitulo.ValorPagamentoSpecified = true;
                                        // Segment A has two money fields: the payment amount at
                                        // 119-133 and the real amount at 162-176, with the real
                                        // date at 154-161 between them.
                                        paTitulo.ValorPagamento = Rotinas.ConvertDecimal(linhas.Substring(119, 15), 2);
                                        paTitulo.TituloNoBanco = linhas.Substring(134, 20);
                                        paTitulo.DataReal = linhas.Substring(154, 8);
                                        paTitulo.ValorRealSpecified = true;
                                        paTitulo.ValorReal = Rotinas.ConvertDecimal(linhas.Substring(162, 15), 2);
                                        paTitulo.TextoAviso = linhas.Substring(177, 40);
                                        paTitulo.ComplementoTipoServico = linhas.Substring(217, 2);
                                        paTitulo.CodigoFinalidadeTED = linhas.Substring(219, 5);
                                        paTitulo.CodigoFinalidadeComplementar = linhas.Substring(224, 2);
                                        paTitulo.AvisoFavorecido = linhas.Substring(229, 1);
                                        // As with the batch header, the full ten-character
                                        // occurrence is kept and only its first two characters are
                                        // decoded into text.
                                        paTitulo.Ocorrencia = linhas.Substring(230, 10);
                                        paTitulo.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                        // Marks the title as holding an A segment, so the next A
                                        // line flushes it.
                                        paIncRegA = true;

                                    }
                                    else if (linhas.Substring(13, 1) == "B")
                                    {
                                        // If a title receives more than one B line, Favorecido is
                                        // replaced, not merged.
                                        paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                        paTitulo.Favorecido.TipoInscricao = linhas.Substring(17, 1);
                                        paTitulo.Favorecido.Inscricao = linhas.Substring(18, 14);
                                        paTitulo.Favorecido.Endereco = new BeltaroConsultarPagamentosRespostaTituloFavorecidoEndereco();
                                        paTitulo.Favorecido.Endereco.Rua = linhas.Substring(32, 30);
                                        paTitulo.Favorecido.Endereco.Numero = linhas.Substring(62, 5);
                                        paTitulo.Favorecido.Endereco.Complemento = linhas.Substring(67, 15);
                                        paTitulo.Favorecido.Endereco.Bairro = linhas.Substring(82, 15);
                                        paTitulo.Favorecido.Endereco.Cidade = linhas.Substring(97, 20);
                                        // State is read from offset 125 and CEP from 117, so in
                                        // the line the CEP comes before the state, even though the
                                        // assignments are in the opposite order.
                                        paTitulo.Favorecido.Endereco.Estado = linhas.Substring(125, 2);
                                        paTitulo.Favorecido.Endereco.CEP = linhas.Substring(117, 8);
                                        paTitulo.DataVencimento = linhas.Substring(127, 8);
                                        paTitulo.ValorTituloSpecified = true;
                                        // The five amounts in segment B are consecutive
                                        // 15-character slices starting at 135, 150, 165, 180 and
                                        // 195.
                                        paTitulo.ValorTitulo = Rotinas.ConvertDecimal(linhas.Substring(135, 15), 2);
                                        paTitulo.ValorAbatimentoSpecified = true;
                                        paTitulo.ValorAbatimento = Rotinas.ConvertDecimal(linhas.Substring(150, 15), 2);
                                        paTitulo.ValorDescontoSpecified = true;
                                        paTitulo.ValorDesconto = Rotinas.ConvertDecimal(linhas.Substring(165, 15), 2);
                                        paTitulo.ValorMoraSpecified = true;
                                        paTitulo.ValorMora = Rotinas.ConvertDecimal(linhas.Substring(180, 15), 2);
                                        paTitulo.ValorMultaSpecified = true;
                                        paTitulo.ValorMulta = Rotinas.ConvertDecimal(linhas.Substring(195, 15), 2);
                                        paTitulo.CodigoFavorecido = linhas.Substring(210, 15);
                                        paTitulo.AvisoFavorecido = linhas.Substring(225, 1);
                                        // The ISPB code is read from the last eight characters,
                                        // offsets 232-239.
                                        paTitulo.CodigoISPB = linhas.Substring(232, 8);
                                    }
                                }
                            }
                            else if (paLoteJ)
                            {
                                // Same batch header handling as the A branch. All three copies
                                // must be kept in step if the header layout changes.
                                if (linhas.Substring(7, 1) == "1")
                                {
                                    cHeaderEmpresa.NumeroBanco = linhas.Substring(0, 3);
                                    cHeaderEmpresa.TipoServico = linhas.Substring(9, 2);
                                    cHeaderEmpresa.FormaLancamento = linhas.Substring(11, 2);
                                    cHeaderEmpresa.TipoInscricao = linhas.Substring(17, 1);
                                    cHeaderEmpresa.Inscricao = linhas.Substring(18, 14);
                                    cHeaderEmpresa.CodigoConvenio = linhas.Substring(32, 20);
                                    cHeaderEmpresa.Agencia = linhas.Substring(52, 5);
                                    cHeaderEmpresa.DigitoAgencia = linhas.Substring(57, 1);
                                    cHeaderEmpresa.NumeroConta = linhas.Substring(58, 12);
                                    cHeaderEmpresa.DigitoConta = linhas.Substring(70, 1);
                                    cHeaderEmpresa.DigitoAgenciaConta = linhas.Substring(71, 1);
                                    cHeaderEmpresa.NomeEmpresa = linhas.Substring(72, 30);
                                    cHeaderEmpresa.Rua = linhas.Substring(142, 30);
                                    cHeaderEmpresa.Numero = linhas.Substring(172, 5);
                                    cHeaderEmpresa.Complemento = linhas.Substring(177, 15);
                                    cHeaderEmpresa.Cidade = linhas.Substring(192, 20);
                                    cHeaderEmpresa.CEP = linhas.Substring(212, 8);
                                    cHeaderEmpresa.Estado = linhas.Substring(220, 2);

                                    // Same copy from cHeaderEmpresa as in the A branch, so every
                                    // title of a J batch starts with the same company data.
                                    paTitulo.Empresa = new BeltaroConsultarPagamentosRespostaTituloEmpresa();
                                    paTitulo.Empresa.Convenio = new BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio();
                                    paTitulo.Empresa.Convenio.NumeroBanco = cHeaderEmpresa.NumeroBanco;
                                    paTitulo.TipoServico = cHeaderEmpresa.TipoServico;
                                    paTitulo.FormaLancamento = cHeaderEmpresa.FormaLancamento;
                                    paTitulo.Empresa.TipoInscricao = cHeaderEmpresa.TipoInscricao;
                                    paTitulo.Empresa.Inscricao = cHeaderEmpresa.Inscricao;
                                    paTitulo.Empresa.CodigoConvenio = cHeaderEmpresa.CodigoConvenio;
                                    paTitulo.Empresa.Convenio.Agencia = cHeaderEmpresa.Agencia;
                                    paTitulo.Empresa.Convenio.DigitoAgencia = cHeaderEmpresa.DigitoAgencia;
                                    paTitulo.Empresa.Convenio.NumeroConta = cHeaderEmpresa.NumeroConta;
                                    paTitulo.Empresa.Convenio.DigitoConta = cHeaderEmpresa.DigitoConta;
                                    paTitulo.Empresa.Convenio.DigitoAgenciaConta = cHeaderEmpresa.DigitoAgenciaConta;
                                    paTitulo.Empresa.NomeEmpresa = cHeaderEmpresa.NomeEmpresa;
                                    paTitulo.Empresa.Endereco = new BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco();
                                    paTitulo.Empresa.Endereco.Rua = cHeaderEmpresa.Rua;
                                    paTitulo.Empresa.Endereco.Numero = cHeaderEmpresa.Numero;
                                    paTitulo.Empresa.Endereco.Complemento = cHeaderEmpresa.Complemento;
                                    paTitulo.Empresa.Endereco.Cidade = cHeaderEmpresa.Cidade;
                                    paTitulo.Empresa.Endereco.CEP = cHeaderEmpresa.CEP;
                                    paTitulo.Empresa.Endereco.Estado = cHeaderEmpresa.Estado;

                                    // The response-level message, occurrence and address are
                                    // overwritten here too, so the last batch header of any layout
                                    // decides them.
                                    beltaroConsultarPagamentosResposta.TextoMensagem = linhas.Substring(102, 40);
                                    beltaroConsultarPagamentosResposta.Ocorrencia = linhas.Substring(230, 10);
                                    beltaroConsultarPagamentosResposta.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Rua = linhas.Substring(142, 30);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Numero = linhas.Substring(172, 5);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Complemento = linhas.Substring(177, 15);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Cidade = linhas.Substring(192, 20);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.CEP = linhas.Substring(212, 8);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Estado = linhas.Substring(220, 2);
                                        
                                }
                                else if (linhas.Substring(7, 1) == "5")
                                {
                                    // Trailer of a J batch: as in the A branch, it adds the open
                                    // title and clears only its own pending flag.
                                    paTitulo.NumeroAvisoDebito = linhas.Substring(59, 6);
                                    TituloLista.Add(paTitulo);
                                    paIncRegJ = false;
                                }
                                else if (linhas.Substring(7, 1) == "3")
                                {

                                    // A J line with 52 at offsets 17-18 (J-52) carries party data
                                    // for the title filled by the preceding J line. Any other J
                                    // line carries the barcode payment itself.
                                    if (linhas.Substring(13, 1) == "J")
                                    {
                                        if (linhas.Substring(17, 2) != "52")
                                        {
                                            paTitulo.TipoMovimento = linhas.Substring(14, 1);
                                            if (paTitulo.TipoMovimento.Trim().Equals("")) paTitulo.TipoMovimento = "0";
                                            paTitulo.CodigoInstrucaoMovimento = linhas.Substring(15, 2);
                                            // The 44-character barcode starts at offset 17, the
                                            // same position that is tested for 52 above.
                                            paTitulo.CodigoBarras = linhas.Substring(17, 44);
                                            paTitulo.NomeFavorecido = linhas.Substring(61, 30);
                                            paTitulo.DataVencimento = linhas.Substring(91, 8);
                                            paTitulo.ValorTituloSpecified = true;
                                            paTitulo.ValorTitulo = Rotinas.ConvertDecimal(linhas.Substring(99, 15), 2);
                                            paTitulo.ValorDescontoSpecified = true;
                                            paTitulo.ValorDesconto = Rotinas.ConvertDecimal(linhas.Substring(114, 15), 2);
                                            paTitulo.ValorMoraSpecified = true;
                                            paTitulo.ValorMora = Rotinas.ConvertDecimal(linhas.Substring(129, 15), 2);
                                            paTitulo.DataPagamento = linhas.Substring(144, 8);
                                            paTitulo.ValorPagamentoSpecified = true;
                                            paTitulo.ValorPagamento = Rotinas.ConvertDecimal(linhas.Substring(152, 15), 2);
                                            paTitulo.QuantidadeMoedaSpecified = true;
                                            // In this layout the currency quantity comes after the
                                            // payment amount, while in segment A it comes before.
                                            paTitulo.QuantidadeMoeda = Rotinas.ConvertDecimal(linhas.Substring(167, 15), 5);
                                            paTitulo.TituloNaEmpresa = linhas.Substring(182, 20);
                                            paTitulo.TituloNoBanco = linhas.Substring(202, 20);
                                            paTitulo.CodigoMoeda = linhas.Substring(222, 2);
                                            paTitulo.Ocorrencia = linhas.Substring(230, 10);
                                            paTitulo.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));
                                            

                                        }
                                        else if (linhas.Substring(17, 2) == "52")
                                        {
                                            // J-52 replaces the title's Empresa with a new object
                                            // holding only inscription type, inscription and name.
                                            // The Convenio and Endereco copied from the batch
                                            // header are therefore no longer on this title.
                                            paTitulo.Empresa = new BeltaroConsultarPagamentosRespostaTituloEmpresa();
                                            paTitulo.Empresa.TipoInscricao = linhas.Substring(19, 1);
                                            paTitulo.Empresa.Inscricao = linhas.Substring(20, 15);
                                            paTitulo.Empresa.NomeEmpresa = linhas.Substring(35, 40);
                                            paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                            paTitulo.Favorecido.TipoInscricao = linhas.Substring(75, 1);
                                            paTitulo.Favorecido.Inscricao = linhas.Substring(76, 15);
                                            // J-52 uses 40-character names at 35, 91 and 147,
                                            // wider than the 30-character NomeFavorecido of a
                                            // plain J line, and it overwrites that value.
                                            paTitulo.NomeFavorecido = linhas.Substring(91, 40);
                                            paTitulo.TipoInscricaoSacador = linhas.Substring(131, 1);
                                            paTitulo.InscricaoSacador = linhas.Substring(132, 15);
                                            paTitulo.NomeSacador = linhas.Substring(147, 40);
                                            
                                        }

                                        // Set for both J and J-52 lines. The next non-52 J line
                                        // flushes the title, while another J-52 never does,
                                        // because the flush test excludes it.
                                        paIncRegJ = true;


                                    }
                                }
                            }
                            else if (paLoteTributos)
                            {
                                // Batch header for tax batches, handled the same way as in the A
                                // and J branches.
                                if (linhas.Substring(7, 1) == "1")
                                {
                                    cHeaderEmpresa.NumeroBanco = linhas.Substring(0, 3);
                                    cHeaderEmpresa.TipoServico = linhas.Substring(9, 2);
                                    cHeaderEmpresa.FormaLancamento = linhas.Substring(11, 2);
                                    cHeaderEmpresa.TipoInscricao = linhas.Substring(17, 1);
                                    cHeaderEmpresa.Inscricao = linhas.Substring(18, 14);
                                    cHeaderEmpresa.CodigoConvenio = linhas.Substring(32, 20);
                                    cHeaderEmpresa.Agencia = linhas.Substring(52, 5);
                                    cHeaderEmpresa.DigitoAgencia = linhas.Substring(57, 1);
                                    cHeaderEmpresa.NumeroConta = linhas.Substring(58, 12);
                                    cHeaderEmpresa.DigitoConta = linhas.Substring(70, 1);
                                    cHeaderEmpresa.DigitoAgenciaConta = linhas.Substring(71, 1);
                                    cHeaderEmpresa.NomeEmpresa = linhas.Substring(72, 30);
                                    cHeaderEmpresa.Rua = linhas.Substring(142, 30);
                                    cHeaderEmpresa.Numero = linhas.Substring(172, 5);
                                    cHeaderEmpresa.Complemento = linhas.Substring(177, 15);
                                    cHeaderEmpresa.Cidade = linhas.Substring(192, 20);
                                    cHeaderEmpresa.CEP = linhas.Substring(212, 8);
                                    cHeaderEmpresa.Estado = linhas.Substring(220, 2);

                                    paTitulo.Empresa = new BeltaroConsultarPagamentosRespostaTituloEmpresa();
                                    paTitulo.Empresa.Convenio = new BeltaroConsultarPagamentosRespostaTituloEmpresaConvenio();
                                    paTitulo.Empresa.Convenio.NumeroBanco = cHeaderEmpresa.NumeroBanco;
                                    paTitulo.TipoServico = cHeaderEmpresa.TipoServico;
                                    paTitulo.FormaLancamento = cHeaderEmpresa.FormaLancamento;
                                    paTitulo.Empresa.TipoInscricao = cHeaderEmpresa.TipoInscricao;
                                    paTitulo.Empresa.Inscricao = cHeaderEmpresa.Inscricao;
                                    paTitulo.Empresa.CodigoConvenio = cHeaderEmpresa.CodigoConvenio;
                                    paTitulo.Empresa.Convenio.Agencia = cHeaderEmpresa.Agencia;
                                    paTitulo.Empresa.Convenio.DigitoAgencia = cHeaderEmpresa.DigitoAgencia;
                                    paTitulo.Empresa.Convenio.NumeroConta = cHeaderEmpresa.NumeroConta;
                                    paTitulo.Empresa.Convenio.DigitoConta = cHeaderEmpresa.DigitoConta;
                                    paTitulo.Empresa.Convenio.DigitoAgenciaConta = cHeaderEmpresa.DigitoAgenciaConta;
                                    paTitulo.Empresa.NomeEmpresa = cHeaderEmpresa.NomeEmpresa;
                                    paTitulo.Empresa.Endereco = new BeltaroConsultarPagamentosRespostaTituloEmpresaEndereco();
                                    paTitulo.Empresa.Endereco.Rua = cHeaderEmpresa.Rua;
                                    paTitulo.Empresa.Endereco.Numero = cHeaderEmpresa.Numero;
                                    paTitulo.Empresa.Endereco.Complemento = cHeaderEmpresa.Complemento;
                                    paTitulo.Empresa.Endereco.Cidade = cHeaderEmpresa.Cidade;
                                    paTitulo.Empresa.Endereco.CEP = cHeaderEmpresa.CEP;
                                    paTitulo.Empresa.Endereco.Estado = cHeaderEmpresa.Estado;

                                    beltaroConsultarPagamentosResposta.TextoMensagem = linhas.Substring(102, 40);
                                    beltaroConsultarPagamentosResposta.Ocorrencia = linhas.Substring(230, 10);
                                    beltaroConsultarPagamentosResposta.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Rua = linhas.Substring(142, 30);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Numero = linhas.Substring(172, 5);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Complemento = linhas.Substring(177, 15);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Cidade = linhas.Substring(192, 20);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.CEP = linhas.Substring(212, 8);
                                    beltaroConsultarPagamentosResposta.Empresa.Endereco.Estado = linhas.Substring(220, 2);
                                        
                                }
                                else if (linhas.Substring(7, 1) == "5")
                                {
                                    // The trailer of a tax batch clears all three tax pending
                                    // flags, since O, N and W titles share this batch type.
                                    paTitulo.NumeroAvisoDebito = linhas.Substring(59, 6);
                                    TituloLista.Add(paTitulo);
                                    paIncRegO = false;
                                    paIncRegN = false;
                                    paIncRegW = false;
                                }
                                else if (linhas.Substring(7, 1) == "3")
                                {

                                    // Segment O fills barcode, names, dates and amount for a
                                    // barcode payment. It has no discount or interest fields, so
                                    // the payment date directly follows the due date at 99.
                                    if (linhas.Substring(13, 1) == "O")
                                    {
                                        paTitulo.TipoMovimento = linhas.Substring(14, 1);
                                        if (paTitulo.TipoMovimento.Trim().Equals("")) paTitulo.TipoMovimento = "0";
                                        paTitulo.CodigoInstrucaoMovimento = linhas.Substring(15, 2);
                                        paTitulo.CodigoBarras = linhas.Substring(17, 44);
                                        paTitulo.NomeFavorecido = linhas.Substring(61, 30);
                                        paTitulo.DataVencimento = linhas.Substring(91, 8);
                                        paTitulo.DataPagamento = linhas.Substring(99, 8);
                                        paTitulo.ValorPagamentoSpecified = true;
                                        paTitulo.ValorPagamento = Rotinas.ConvertDecimal(linhas.Substring(107, 15), 2);
                                        paTitulo.TituloNaEmpresa = linhas.Substring(122, 20);
                                        paTitulo.TituloNoBanco = linhas.Substring(142, 20);
                                        paTitulo.Ocorrencia = linhas.Substring(230, 10);
                                        paTitulo.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                        // Marks an O segment as pending, so the next O line
                                        // flushes this title.
                                        paIncRegO = true;

                                    }
                                    else if (linhas.Substring(13, 1) == "N")
                                    {
                                        // Segment N keeps the common payment fields in offsets
                                        // 17-109. The two characters at 132-133 choose which tax
                                        // block, if any, is read from offset 110 onward.
                                        paTitulo.TipoMovimento = linhas.Substring(14, 1);
                                        if (paTitulo.TipoMovimento.Trim().Equals("")) paTitulo.TipoMovimento = "0";
                                        paTitulo.CodigoInstrucaoMovimento = linhas.Substring(15, 2);
                                        paTitulo.TituloNaEmpresa = linhas.Substring(17, 20);
                                        paTitulo.TituloNoBanco = linhas.Substring(37, 20);
                                        paTitulo.NomeFavorecido = linhas.Substring(57, 30);
                                        paTitulo.DataPagamento = linhas.Substring(87, 8);
                                        paTitulo.ValorPagamentoSpecified = true;
                                        paTitulo.ValorPagamento = Rotinas.ConvertDecimal(linhas.Substring(95, 15), 2);
                                        paTitulo.Ocorrencia = linhas.Substring(230, 10);
                                        paTitulo.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));

                                        // Code 17 fills the Gps block: a six-character competence
                                        // at 134, then three 15-character amounts at 140, 155 and
                                        // 170.
                                        if (linhas.Substring(132, 2) == "17")
                                        {
                                            paTitulo.Tributo = new BeltaroConsultarPagamentosRespostaTituloTributo();
                                            paTitulo.Tributo.CodigoReceitaTributo = linhas.Substring(110, 6);
                                            paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                            paTitulo.Favorecido.TipoInscricao = linhas.Substring(116, 2);
                                            paTitulo.Favorecido.Inscricao = linhas.Substring(118, 14);
                                            paTitulo.Tributo.Gps = new BeltaroConsultarPagamentosRespostaTituloTributoGps();
                                            paTitulo.Tributo.Gps.MesAnoCompetencia = linhas.Substring(134, 6);
                                            paTitulo.Tributo.Gps.ValPrevistoINSSSpecified = true;
                                            paTitulo.Tributo.Gps.ValPrevistoINSS = Rotinas.ConvertDecimal(linhas.Substring(140, 15), 2);
                                            paTitulo.Tributo.Gps.ValOutrasEntidadesSpecified = true;
                                            paTitulo.Tributo.Gps.ValOutrasEntidades = Rotinas.ConvertDecimal(linhas.Substring(155, 15), 2);
                                            paTitulo.Tributo.Gps.ValAtualizMonetariaSpecified = true;
                                            paTitulo.Tributo.Gps.ValAtualizMonetaria = Rotinas.ConvertDecimal(linhas.Substring(170, 15), 2);

                                        }
                                        else if (linhas.Substring(132, 2) == "19" || linhas.Substring(132, 2) == "21" || linhas.Substring(132, 2) == "25" || linhas.Substring(132, 2) == "26" || linhas.Substring(132, 2) == "27" || linhas.Substring(132, 2) == "16" || linhas.Substring(132, 2) == "18")
                                        {
                                            // For this group of codes, the choice between Darf and
                                            // DarfSimples depends on whether offsets 204-211 parse
                                            // as a date.
                                            bool ConversaoValida = false;
                                            try
                                            {

                                                // The eight characters DDMMAAAA become DD/MM/AAAA
                                                // before parsing. Convert.ToDateTime uses the
                                                // current culture, so whether this parses depends on
                                                // the thread's date format. Only success or failure
                                                // is kept.
                                                Convert.ToDateTime(linhas.Substring(204, 2) + "/" + linhas.Substring(206, 2) + "/" + linhas.Substring(208, 4));
                                                ConversaoValida = true;

                                            }
                                            catch
                                            {
                                                ConversaoValida = false;
                                            }

                                            // Tributo is created before the layout choice so that
                                            // both Darf and DarfSimples can be attached to it.
                                            paTitulo.Tributo = new BeltaroConsultarPagamentosRespostaTituloTributo();
                                            paTitulo.Tributo.CodigoReceitaTributo = linhas.Substring(110, 6);
                                            
                                            // Code 16 always takes the Darf layout. The other
                                            // codes take it only when a date was found at 204-211,
                                            // which the Darf layout then stores as the due date.
                                            if (ConversaoValida || linhas.Substring(132, 2) == "16")
                                            {
                                                paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                                paTitulo.Favorecido.TipoInscricao = linhas.Substring(116, 2);
                                                paTitulo.Favorecido.Inscricao = linhas.Substring(118, 14);
                                                paTitulo.Tributo.Darf = new BeltaroConsultarPagamentosRespostaTituloTributoDarf();
                                                paTitulo.Tributo.Darf.PeriodoApuracao = linhas.Substring(134, 8);
                                                paTitulo.Tributo.Darf.NumeroReferencia = linhas.Substring(142, 17);
                                                paTitulo.ValorTituloSpecified = true;
                                                paTitulo.ValorTitulo = Rotinas.ConvertDecimal(linhas.Substring(159, 15), 2);
                                                paTitulo.ValorMultaSpecified = true;
                                                paTitulo.ValorMulta = Rotinas.ConvertDecimal(linhas.Substring(174, 15), 2);
                                                paTitulo.ValorMoraSpecified = true;
                                                paTitulo.ValorMora = Rotinas.ConvertDecimal(linhas.Substring(189, 15), 2);
                                                // The same eight characters that were tested as a
                                                // date above are stored as the due date,
                                                // unconverted.
                                                paTitulo.DataVencimento = linhas.Substring(204, 8);
                                            }
                                            else
                                            {
                                                paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                                paTitulo.Favorecido.TipoInscricao = linhas.Substring(116, 2);
                                                paTitulo.Favorecido.Inscricao = linhas.Substring(118, 14);
                                                // DarfSimples reads the gross revenue at 142 and a
                                                // 7-character percentage at 157. This shifts the
                                                // title, fine and interest amounts five places right
                                                // compared with Darf: 164, 179 and 194 instead of
                                                // 159, 174 and 189.
                                                paTitulo.Tributo.DarfSimples = new BeltaroConsultarPagamentosRespostaTituloTributoDarfSimples();
                                                paTitulo.Tributo.DarfSimples.PeriodoApuracao = linhas.Substring(134, 8);
                                                paTitulo.Tributo.DarfSimples.ValReceitaBrutaSpecified = true;
                                                paTitulo.Tributo.DarfSimples.ValReceitaBruta = Rotinas.ConvertDecimal(linhas.Substring(142, 15), 2);
                                                paTitulo.Tributo.DarfSimples.PercReceitaBrutaAcumSpecified = true;
                                                paTitulo.Tributo.DarfSimples.PercReceitaBrutaAcum = Rotinas.ConvertDecimal(linhas.Substring(157, 7), 2);
                                                paTitulo.ValorTituloSpecified = true;
                                                paTitulo.ValorTitulo = Rotinas.ConvertDecimal(linhas.Substring(164, 15), 2);
                                                paTitulo.ValorMultaSpecified = true;
                                                paTitulo.ValorMulta = Rotinas.ConvertDecimal(linhas.Substring(179, 15), 2);
                                                paTitulo.ValorMoraSpecified = true;
                                                paTitulo.ValorMora = Rotinas.ConvertDecimal(linhas.Substring(194, 15), 2);
                                            }

                                        }

                                        // This is a plain if, not else-if, but codes 22, 23 and 24
                                        // appear in neither earlier list, so at most one tax block
                                        // runs per N line. A code in no list leaves Tributo as it
                                        // was.
                                        if (linhas.Substring(132, 2) == "22" || linhas.Substring(132, 2) == "23" || linhas.Substring(132, 2) == "24")
                                        {
                                            paTitulo.Tributo = new BeltaroConsultarPagamentosRespostaTituloTributo();
                                            paTitulo.Tributo.CodigoReceitaTributo = linhas.Substring(110, 6);
                                            paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                            paTitulo.Favorecido.TipoInscricao = linhas.Substring(116, 2);
                                            paTitulo.Favorecido.Inscricao = linhas.Substring(118, 14);
                                            paTitulo.Tributo.Gare = new BeltaroConsultarPagamentosRespostaTituloTributoGare();
                                            // In this layout the due date is read at 134-141,
                                            // instead of at the end of the block as in Darf.
                                            paTitulo.DataVencimento = linhas.Substring(134, 8);
                                            paTitulo.Tributo.Gare.CodigoMunicipio = linhas.Substring(142, 12);
                                            paTitulo.Tributo.Gare.DividaAtiva = linhas.Substring(154, 13);
                                            paTitulo.Tributo.Gare.Referencia = linhas.Substring(167, 6);
                                            paTitulo.Tributo.Gare.NumeroParcelamentoAIIMDI = linhas.Substring(173, 13);
                                            paTitulo.ValorTituloSpecified = true;
                                            paTitulo.ValorTitulo = Rotinas.ConvertDecimal(linhas.Substring(186, 15), 2);
                                            paTitulo.ValorMoraSpecified = true;
                                            // Interest and fine are 14 characters wide here
                                            // (201-214 and 215-228), one shorter than the other
                                            // amounts.
                                            paTitulo.ValorMora = Rotinas.ConvertDecimal(linhas.Substring(201, 14), 2);
                                            paTitulo.Tributo.Gare.ValMultaSpecified = true;
                                            paTitulo.Tributo.Gare.ValMulta = Rotinas.ConvertDecimal(linhas.Substring(215, 14), 2);
                                        }

                                        // Set for every N line, whatever its tax code, so the next
                                        // N line always flushes the title.
                                        paIncRegN = true;

                                    }

                                    // A W line replaces Tributo and Favorecido. If the title
                                    // already had an N tax block, the W data takes its place,
                                    // because a W line flushes only when paIncRegW is already set.
                                    if (linhas.Substring(13, 1) == "W")
                                    {
                                        paTitulo.AvisoFavorecido = linhas.Substring(15, 1);
                                        // Two 80-character slices, offsets 16-95 and 96-175, are
                                        // joined into one 160-character TextoAviso.
                                        paTitulo.TextoAviso = linhas.Substring(16, 80) + linhas.Substring(96, 80);
                                        paTitulo.Ocorrencia = linhas.Substring(230, 10);
                                        paTitulo.TextoOcorrencia = Rotinas.IdentificarOcorrencia(linhas.Substring(230, 2));
                                        paTitulo.Tributo = new BeltaroConsultarPagamentosRespostaTituloTributo();
                                        // The tax code, inscription and FGTS fields sit after the
                                        // notice text, in offsets 178-226.
                                        paTitulo.Tributo.CodigoReceitaTributo = linhas.Substring(178, 6);
                                        paTitulo.Favorecido = new BeltaroConsultarPagamentosRespostaTituloFavorecido();
                                        paTitulo.Favorecido.TipoInscricao = linhas.Substring(184, 2);
                                        paTitulo.Favorecido.Inscricao = linhas.Substring(186, 14);
                                        paTitulo.Tributo.Fgts = new BeltaroConsultarPagamentosRespostaTituloTributoFgts();
                                        paTitulo.Tributo.Fgts.Identificador = linhas.Substring(200, 16);
                                        paTitulo.Tributo.Fgts.Lacre = linhas.Substring(216, 9);
                                        paTitulo.Tributo.Fgts.DigLacre = linhas.Substring(225, 2);
                                            

                                        // Marks a W segment as pending, so the next W line flushes
                                        // this title.
                                        paIncRegW = true;

                                    }
                                }
                            }

                            
                        }
                    }

                    // The list is copied into an array of the same size because the response
                    // exposes titles as an array. On the error path this is never reached, so
                    // Titulos stays null.
                    beltaroConsultarPagamentosResposta.Titulos = new BeltaroConsultarPagamentosRespostaTitulo[TituloLista.Count];
                    for (int i = 0; i < TituloLista.Count; i++)
                    {
                        beltaroConsultarPagamentosResposta.Titulos[i] = TituloLista[i];
                    }
                }

            }

            catch (Exception err)
            {
                // Any exception from validation, reading or parsing lands here. The exception text
                // is prefixed with Erro: and becomes the single message.
                dados.mensagem="Erro: "+ err.Message.ToString();
                listaRetorno.Add(dados);
                
                // The catch block builds and serializes a response, but the finally block then
                // rebuilds the message array and overwrites resposta, so the string produced here
                // is replaced.
                beltaroConsultarPagamentosResposta.ListaMensagemRetorno = new string[listaRetorno.Count];

                for (int i = 0; i < listaRetorno.Count; i++)
                {
                    beltaroConsultarPagamentosResposta.ListaMensagemRetorno[i] = listaRetorno[i].mensagem;

                }

                // 512000 is only the starting capacity; the stream grows if the XML is larger.
                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer prmserializer = new XmlSerializer(typeof(BeltaroConsultarPagamentosResposta));
                prmserializer.Serialize(stream, beltaroConsultarPagamentosResposta);
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                byte[] barray = new byte[stream.Length];
                // A single Read call copies everything here, since the position was reset to 0 and
                // the array matches the stream's length.
                stream.Read(barray, 0, (int)stream.Length);
                
                // The bytes are decoded as UTF-8, which matches the encoding XmlSerializer uses by
                // default when it writes to a stream.
                resposta = System.Text.Encoding.UTF8.GetString(barray);
            }

            finally
            {
                // Runs on every path: after success, after a validation message and after the
                // catch. It builds ListaMensagemRetorno from listaRetorno, which is an empty array
                // on success, and produces the final resposta.
                beltaroConsultarPagamentosResposta.ListaMensagemRetorno = new string[listaRetorno.Count];

                for (int i = 0; i < listaRetorno.Count; i++)
                {
                    beltaroConsultarPagamentosResposta.ListaMensagemRetorno[i] = listaRetorno[i].mensagem;
                }

                // A new stream and serializer each time. The XmlSerializer(Type) constructor
                // reuses the serialization code it generated for this type on later calls.
                MemoryStream stream = new MemoryStream(512000);
                XmlSerializer prmserializer = new XmlSerializer(typeof(BeltaroConsultarPagamentosResposta));
                prmserializer.Serialize(stream, beltaroConsultarPagamentosResposta);
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                byte[] barray = new byte[stream.Length];
                stream.Read(barray, 0, (int)stream.Length);
                
                resposta = System.Text.Encoding.UTF8.GetString(barray);

            }

            // Reached only if the finally block completes. If serialization there throws, the
            // exception leaves the method without this log line.
            Log.WriteLine("Fim Processamento... BeltaroConsultarPagamentosEnvio");



        }

    }

}
