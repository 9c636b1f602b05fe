/*
 * Tests for the bank-237 service, each building a request, sending it through Servico.Novo() and
 * checking the answer. Generated files come back Base64 in the answer's Arquivo element; Linhas
 * decodes them into records, and C reads fixed-width fields by the 1-based positions of the CNAB
 * layouts. Parsed returns are checked through V, which walks slash-separated element paths. The
 * layout-4 collection test runs the plugin through Online inside a separate AppDomain, which is
 * unloaded when the call ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace hubbancario.Tests
{
    /// <summary>
    /// Bank 237 through the service (plugin welvolia): CNAB240 payments and their return, CNAB400
    /// collections and their return (or the stored online answer, Layout "4"), and the Multpag
    /// statements (Layout "0" = CNAB240, else 200 positions).
    /// </summary>
    public class WelvoliaTests
    {
        /// <summary>
        /// Resolves a file under data/welvolia in the folder the test assembly was loaded from,
        /// taken from its CodeBase URI, so it does not depend on the working directory.
        /// </summary>
        private static string Dados(string nome)
        {
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(WelvoliaTests).Assembly.CodeBase).LocalPath), "data", "welvolia", nome);
        }

        /// <summary>
        /// Builds the request with root "&lt;operacao&gt;Envio", bank 237 and the layout.
        /// NomeArquivo is added only when given, and Arquivo only when a data file is named,
        /// holding that file's bytes in Base64. For example, Consulta("X", "0", null,
        /// "/nao/existe.ret") gives
        /// &lt;XEnvio&gt;&lt;NumeroBanco&gt;237&lt;/NumeroBanco&gt;&lt;Layout&gt;0&lt;/Layout&gt;&lt;NomeArquivo&gt;/nao/existe.ret&lt;/NomeArquivo&gt;&lt;/XEnvio&gt;.
        /// </summary>
        private static string Consulta(string operacao, string layout, string arquivo, string nomeArquivo = null)
        {
            return "<" + operacao + "Envio><NumeroBanco>237</NumeroBanco><Layout>" + layout + "</Layout>" +
                (nomeArquivo == null ? "" : "<NomeArquivo>" + nomeArquivo + "</NomeArquivo>") +
                (arquivo == null ? "" : "<Arquivo>" + Convert.ToBase64String(File.ReadAllBytes(Dados(arquivo))) + "</Arquivo>") +
                "</" + operacao + "Envio>";
        }

        /// <summary>
        /// Fails with a NullReferenceException if the answer has no Arquivo element, as happens on
        /// error answers.
        /// </summary>
        private static string[] Linhas(string resposta)
        {
            string arquivo = XDocument.Parse(resposta).Root.Element("Arquivo").Value;
            // Carriage returns are dropped so that CRLF and LF files split the same way. A final
            // line break leaves one empty string at the end, which the payment test counts.
            return Encoding.UTF8.GetString(Convert.FromBase64String(arquivo)).Replace("\r", "").Split('\n');
        }

        /// <summary>
        /// Positions are 1-based as in the bank layouts: C(l, 18, 15) returns indexes 17 to 31. A
        /// record shorter than the field throws, which fails the test.
        /// </summary>
        private static string C(string linha, int posicao, int tamanho)
        {
            return linha.Substring(posicao - 1, tamanho);
        }

        /// <summary>
        /// Takes the first child with each name in turn. A missing step makes e null, and the next
        /// access throws, so a wrong path fails loudly instead of comparing empty text.
        /// </summary>
        private static string V(XElement e, string caminho)
        {
            foreach (string parte in caminho.Split('/'))
                e = e.Element(parte);
            return e.Value;
        }

        [Fact]
        public void EnviarPagamentosEscreveUmLotePorFormaComEmpresaDoEnvioOuDoTitulo()
        {
            string resposta = Servico.Novo().BeltaroEnviarPagamentos(File.ReadAllText(Dados("pagamentos.xml")));
            string[] l = Linhas(resposta);

            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            // Eighteen records plus the empty string left by the final line break.
            Assert.Equal(19, l.Length);
            Assert.Equal("", l[18]);
            Assert.All(l.Take(18), x => Assert.Equal(240, x.Length));
            // Covers records l[2] to l[16]. Lote headers (type '1' at position 8) are skipped,
            // trailers become '5', and details contribute their segment letter at position 14.
            // That gives O W | N | J J52 | A B C, each followed by its trailer.
            Assert.Equal("OW5N5JJ5ABC5", string.Concat(l.Skip(2).Take(15).Where(x => x[7] != '1').Select(x => x[7] == '5' ? '5' : x[13])));
            Assert.Equal("212345678000199", C(l[0], 18, 15));
            // Bank name, then the date, time and sequence block of the file header.
            Assert.Equal("BANCO BRADESCO S.A.15032024101530000012089", C(l[0], 103, 19) + C(l[0], 144, 23));
            // Lotes sorted by FormaLancamento; titles without an Empresa of their own keep the envio's.
            Assert.Equal("C2211012", C(l[1], 9, 8));
            // Positions 12–13 of each lote header hold the form: 11, 17, 31 and 41 in l[1], l[5],
            // l[8] and l[12].
            Assert.Equal("212345678000199CONV123", C(l[1], 18, 22));
            Assert.Equal("EMPRESA TESTE LTDA", C(l[1], 73, 18));
            Assert.Equal("C2217012", C(l[5], 9, 8));
            Assert.Equal("C2031040", C(l[8], 9, 8));
            Assert.Equal("C2041045 299999999000191", C(l[12], 9, 24));
            Assert.Equal("FILIAL DOIS", C(l[12], 73, 11));
            // O + W (FGTS), N (GPS), J + J52 (sacador), A + B + C.
            Assert.Equal("000000000012340", C(l[2], 108, 15));
            // Positions 177–228 of the W segment carry the FGTS identification; the next test
            // expects them blank when the identifier is removed.
            Assert.Equal("010181    12345678000199", C(l[3], 177, 24));
            Assert.Equal("2100  011234567800019917032024000000000050000", C(l[6], 111, 45));
            Assert.Equal("52", C(l[10], 18, 2));
            Assert.Equal("1000012345678901SACADOR AVALISTA", C(l[10], 132, 32));
            Assert.Equal("0183410432", C(l[13], 18, 10));
            Assert.Equal("000000000150050", C(l[13], 120, 15));
            Assert.Equal("000000000001000", C(l[15], 18, 15));
            // Lote trailers: records and the sum of title, mora and multa.
            Assert.Equal("000004000000000000012340", C(l[4], 18, 24));
            Assert.Equal("000004000000000000010150", C(l[11], 18, 24));
            Assert.Equal("000005000000000000150050", C(l[16], 18, 24));
            // The file trailer counts 4 lotes and 18 records, which includes the file header and
            // trailer themselves.
            Assert.Equal("99999         000004000018000000", C(l[17], 4, 32));
        }

        [Fact]
        public void EnviarPagamentosEscreveBNaOrdemDoLeitorEWSemIdentificadorFgts()
        {
            // Gives the A title (1500.50) a discount of 30.00 and a rebate of 5.50, and strips the
            // FGTS identifier from the W title.
            string envio = File.ReadAllText(Dados("pagamentos.xml"))
                .Replace("<ValorPagamento>1500.50</ValorPagamento>", "<ValorPagamento>1500.50</ValorPagamento><ValorDesconto>30.00</ValorDesconto><ValorAbatimento>5.50</ValorAbatimento>")
                .Replace("<Identificador>1234567890123456</Identificador>", "");
            string[] l = Linhas(Servico.Novo().BeltaroEnviarPagamentos(envio));

            Assert.All(l.Take(18), x => Assert.Equal(240, x.Length));
            Assert.Equal("000000000000550000000000003000", C(l[14], 151, 30));   // rebate, then discount
            Assert.Equal(new string(' ', 52), C(l[3], 177, 52));                // W without FGTS identifier
        }

        [Fact]
        public void EnviarPagamentosDeTributoSemOGrupoTributoAcusaOErro()
        {
            // The GPS title (form 17) without its Tributo group.
            string envio = Regex.Replace(File.ReadAllText(Dados("pagamentos.xml")), "<Tributo><CodigoReceitaTributo>2100.*?</Tributo>", "");

            // Parsed as an element, not through Linhas, because an error answer carries no Arquivo
            // to decode.
            XElement r = XElement.Parse(Servico.Novo().BeltaroEnviarPagamentos(envio));

            Assert.StartsWith("Erro: ", (string)r.Element("ListaMensagemRetorno").Element("Mensagem"));
            Assert.Null(r.Element("Arquivo"));
        }

        [Fact]
        public void ConsultarPagamentosLeUmTituloPorSegmentoPrincipal()
        {
            // Layout "0" reads a CNAB240 return. W, J52 and B records are folded into the title of
            // the main segment before them, so four titles come out of O, N, J and A.
            XElement r = XDocument.Parse(Servico.Novo().BeltaroConsultarPagamentos(Consulta("BeltaroConsultarPagamentos", "0", "retorno240.txt"))).Root;
            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();

            Assert.Equal("12345678000199", V(r, "Empresa/Inscricao"));
            Assert.Equal("000012", V(r, "NumeroArquivo"));
            Assert.Equal(4, t.Length);
            // The FGTS identifier comes from the W record, yet it appears on the O title.
            Assert.Equal("11|1234567890123456|123.40", V(t[0], "FormaLancamento") + "|" + V(t[0], "Tributo/Fgts/Identificador") + "|" + V(t[0], "ValorPagamento"));
            Assert.Equal("17|032024|500.00|50.00", V(t[1], "FormaLancamento") + "|" + V(t[1], "Tributo/Gps/MesAnoCompetencia") + "|" +
                V(t[1], "Tributo/Gps/ValPrevistoINSS") + "|" + V(t[1], "Tributo/Gps/ValOutrasEntidades"));
            Assert.Equal("SACADOR AVALISTA", V(t[2], "NomeSacador").Trim());
            // The sacador name and the debit-notice number both come from the J52 record but land
            // on the J title.
            Assert.Equal("100.00|000321", V(t[2], "ValorTitulo") + "|" + V(t[2], "NumeroAvisoDebito"));
            Assert.Equal("41|341|1500.50|99999999000191", V(t[3], "FormaLancamento") + "|" + V(t[3], "BancoFavorecido/NumeroBanco") + "|" +
                V(t[3], "ValorPagamento") + "|" + V(t[3], "Empresa/Inscricao"));
            // Occurrence codes are translated into text, with accents kept.
            Assert.Equal("Crédito ou Débito Efetivado", V(t[1], "TextoOcorrencia"));
            Assert.Equal("Agência/Conta Corrente/DV Inválido", V(t[3], "TextoOcorrencia"));

            // With no Arquivo, the service reads NomeArquivo from disk. In this layout the
            // missing-file message has no "Erro: " prefix, unlike the layout-4 case below.
            string erro = Servico.Novo().BeltaroConsultarPagamentos(Consulta("BeltaroConsultarPagamentos", "0", null, "/nao/existe.ret"));
            Assert.Contains("<Mensagem>Arquivo não existente</Mensagem>", erro);
        }

        [Fact]
        public void EnviarRecebimentosEscreveTransacoes1a7()
        {
            string resposta = Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dados("recebimentos.xml")));
            string[] l = Linhas(resposta);

            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            // First character of each record: header 0; transactions 1, 2, 3 for title 1; 1, 6, 7
            // for title 2; 1 for title 3; trailer 9.
            Assert.Equal("012316719", string.Concat(l.Take(9).Select(x => x[0])));
            Assert.All(l.Take(9), x => Assert.Equal(400, x.Length));
            Assert.Equal("01REMESSA01COBRANCA       00000000000004567890EMPRESA COBRANCA LTDA", C(l[0], 1, 67));
            Assert.Equal("237BRADESCO       150324        MX0000045", C(l[0], 77, 41));
            // Title 1: account, multa 2.00 %, nosso numero, rateio mark, amounts, discount, payer.
            Assert.Equal("0090123400987654CTRL-0001", C(l[1], 22, 16) + C(l[1], 38, 9));
            Assert.Equal("2020012345678901P", C(l[1], 66, 17));
            // The R at position 105 marks the title as having a rateio, which is why transaction 3
            // follows.
            Assert.Equal("R", C(l[1], 105, 1));
            Assert.Equal("01DOC0001   310324", C(l[1], 109, 18));
            Assert.Equal("0000000123456", C(l[1], 127, 13));
            Assert.Equal("01N0103240610", C(l[1], 148, 13));
            Assert.Equal("2003240000000001230", C(l[1], 174, 19));
            Assert.Equal("0100012345678901JOAO DA SILVA", C(l[1], 219, 29));
            Assert.Equal("RUA A 10 AP 1", C(l[1], 275, 13));
            Assert.Equal("01310100NAO RECEBER APOS VENCIMENTO SEGUNDA MENSAGEM", C(l[1], 327, 52));
            // Transaction 2: messages and both discounts.
            Assert.Equal("SEGUNDA MENSAGEM", C(l[2], 82, 16));
            // Two discount date/value pairs: 200324 with 12.30 and 250324 with 5.00.
            Assert.Equal("20032400000000012302503240000000000500", C(l[2], 322, 38));
            // Transaction 3: calculation code, value type and two beneficiaries.
            Assert.Equal("12345678901211", C(l[3], 18, 14));
            Assert.Equal("2370111110000000222222", C(l[3], 44, 22));
            Assert.Equal("BENEF UM", C(l[3], 81, 8));
            Assert.Equal("2370333330000000444444", C(l[3], 161, 22));
            Assert.Equal("BENEF DOIS", C(l[3], 198, 10));
            // Title 2 (ocorrencia 23 with avalista): transactions 6 and 7.
            Assert.Equal("23DOC0002", C(l[4], 109, 9));
            // Transaction 6 follows the type-1 record of the title sent with occurrence 23.
            Assert.Equal("6009005550006666222222222221", C(l[5], 1, 28));
            Assert.Equal("RUA DO AVAL 7", C(l[6], 2, 13));
            Assert.Equal("13000000CAMPINAS            SP", C(l[6], 47, 30));
            Assert.Equal("0090055500066666222222222221", C(l[6], 367, 28));
            // Title 3 without TipoOcorrencia, then the trailer; records numbered in sequence.
            Assert.Equal("3333333333300", C(l[7], 71, 11) + C(l[7], 109, 2));
            // Sequence numbers sit at positions 395–400 and rise by one from l[1] (000002) to the
            // trailer (000009).
            Assert.Equal("000002000003000004000005000006000007000008000009",
                string.Concat(l.Skip(1).Take(8).Select(x => C(x, 395, 6))));
        }

        [Fact]
        public void ConsultarRecebimentosCnab400LeCabecalhoTitulosERateio()
        {
            // Layout "1" reads the CNAB400 return file.
            XElement r = XDocument.Parse(Servico.Novo().BeltaroConsultarRecebimentos(Consulta("BeltaroConsultarRecebimentos", "1", "retorno400.txt"))).Root;
            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();

            Assert.Equal("Gerado XML a partir do arquivo!", V(r, "ListaMensagemRetorno/Mensagem"));
            Assert.Equal("20032024|21032024|00123|00000000000004567890", V(r, "DataArquivo") + "|" + V(r, "DataCreditoRetorno") + "|" +
                V(r, "NumeroAviso") + "|" + V(r, "Cedente/CodigoCedente"));
            Assert.Equal(3, t.Length);
            Assert.Equal("06|12345678901P|31032024|1234.56|1228.37|12.30|21032024", V(t[0], "TipoOcorrencia") + "|" + V(t[0], "NossoNumero") + "|" +
                V(t[0], "DataVencimento") + "|" + V(t[0], "ValorDocumento") + "|" + V(t[0], "ValorPago") + "|" +
                V(t[0], "Descontos/Desconto/ValorDesconto") + "|" + V(t[0], "DataCredito"));
            // A title whose return shows no discount gets no Descontos element at all, not an
            // empty one.
            Assert.Null(t[1].Element("Descontos"));
            Assert.Equal("123456789012", V(t[2], "Rateio/NossoNumero"));
            // The third title's rateio lists its beneficiaries, each with agency, account, credit
            // days and credit date.
            XElement[] b = t[2].Element("Rateio").Element("Beneficiarios").Elements().ToArray();
            Assert.Equal(2, b.Length);
            Assert.Equal("BENEF UM|01111|000000022222|005|25032024", V(b[0], "Nome") + "|" + V(b[0], "ContasBancarias/ContaBancaria/CodigoAgencia") + "|" +
                V(b[0], "ContasBancarias/ContaBancaria/NumeroConta") + "|" + V(b[0], "QuantDiasCredito") + "|" + V(b[0], "DataCreditoRateio"));
            Assert.Equal("BENEF DOIS|03333", V(b[1], "Nome") + "|" + V(b[1], "ContasBancarias/ContaBancaria/CodigoAgencia"));
        }

        /// <summary>
        /// The online answer is decoded with System.Web's HttpUtility, which under Mono outside a
        /// web server leaves ConfigurationManager without the test's appSettings; the service's
        /// usage registration then ends the process. So the plugin runs in a domain of its own.
        /// </summary>
        public class Online : MarshalByRefObject
        {
            /// <summary>
            /// Deserializes the envio into the typed request and calls the plugin directly,
            /// returning the text it wrote to resposta. Only strings cross the domain boundary,
            /// since the class is a MarshalByRefObject reached through a proxy.
            /// </summary>
            public string Consulta(string envio)
            {
                var dados = (hubbancariotipos.BeltaroConsultarRecebimentosEnvio)new System.Xml.Serialization.XmlSerializer(
                    typeof(hubbancariotipos.BeltaroConsultarRecebimentosEnvio)).Deserialize(new StringReader(envio));
                string resposta = "";
                new hubbancario_welvolia().BeltaroConsultarRecebimentos(dados, ref resposta);
                return resposta;
            }
        }

        [Fact]
        public void ConsultarRecebimentosLayout4LeARespostaOnline()
        {
            // The new domain reuses this domain's setup information, so it probes the same
            // assemblies and configuration file.
            AppDomain dominio = AppDomain.CreateDomain("online", null, AppDomain.CurrentDomain.SetupInformation);
            XElement r;
            try
            {
                // Unwrapping yields a proxy, so Consulta runs inside the new domain.
                var online = (Online)dominio.CreateInstanceAndUnwrap(typeof(Online).Assembly.FullName, typeof(Online).FullName);
                // The answer is parsed before the domain is unloaded; only the string comes back.
                r = XDocument.Parse(online.Consulta(Consulta("BeltaroConsultarRecebimentos", "4", "online.json"))).Root;
            }
            finally
            {
                // Runs even when the call throws, so a failing test does not leave the domain
                // loaded.
                AppDomain.Unload(dominio);
            }
            XElement t = r.Element("Titulos").Element("Titulo");

            // The description contains an ampersand, which has to come through decoded as plain
            // text.
            Assert.Equal("0|Consulta realizada com sucesso & ok", V(r, "Ocorrencias/Ocorrencia/Codigo") + "|" + V(r, "Ocorrencias/Ocorrencia/Descricao"));
            // In this layout DataArquivo keeps its slashes, unlike the DDMMYYYY dates of the CNAB
            // returns.
            Assert.Equal("555|15/03/2024", V(r, "Cedente/NumeroContrato") + "|" + V(r, "DataArquivo"));
            Assert.Equal("12345678901|31032024|1234.56|01310100|01234005", V(t, "NossoNumero") + "|" + V(t, "DataVencimento") + "|" +
                V(t, "ValorDocumento") + "|" + V(t, "Sacado/Endereco/CEP") + "|" + V(t, "Cedente/Endereco/CEP"));
            // Only the non-zero discount is kept.
            Assert.Equal("20/03/2024|12.30", string.Join(",", t.Element("Descontos").Elements().Select(d => V(d, "DataDesconto") + "|" + V(d, "ValorDesconto"))));

            // Runs in the current domain. Unlike the CNAB240 case, the missing-file message here
            // carries the "Erro: " prefix.
            string erro = Servico.Novo().BeltaroConsultarRecebimentos(Consulta("BeltaroConsultarRecebimentos", "4", null, "/nao/existe.json"));
            Assert.Contains("<Mensagem>Erro: Arquivo não existente</Mensagem>", erro);
        }

        [Fact]
        public void ConsultarExtratoLayout0LeOCnab240()
        {
            // Layout "0" reads the statement as CNAB240.
            XElement r = XDocument.Parse(Servico.Novo().BeltaroConsultarExtrato(Consulta("BeltaroConsultarExtrato", "0", "extrato240.txt"))).Root;
            XElement[] e = r.Element("Extratos").Elements().ToArray();

            Assert.Equal("0|BANCO BRADESCO S.A.|101530|000077", V(r, "Status") + "|" + V(r, "NomeBanco") + "|" + V(r, "HoraGeracaoArquivo") + "|" + V(r, "NumeroArquivo"));
            Assert.Equal("CONV123|000000098765", V(r, "Empresa/Convenio/CodigoConvenio") + "|" + V(r, "Empresa/Convenio/ContaCorrente/NumeroConta"));
            // TipoRegistro is 0 for the opening balance, 1 for each entry and 2 for the closing
            // balance.
            Assert.Equal("0,1,1,2", string.Join(",", e.Select(x => V(x, "TipoRegistro"))));
            Assert.Equal("40|1000.00|C|F|BRL|00012", V(e[0], "FormaLancamento") + "|" + V(e[0], "ValorLancamento") + "|" + V(e[0], "IdentDCValor") + "|" +
                V(e[0], "Status") + "|" + V(e[0], "TipoMoeda") + "|" + V(e[0], "Sequencia"));
            Assert.Equal("100.00|D|PAGTO BOLETO|0000124", V(e[2], "ValorLancamento") + "|" + V(e[2], "IdentDCValor") + "|" + V(e[2], "Historico") + "|" + V(e[2], "NumeroDocumento"));
            // Closing balance check: 1000.00 opening − 100.00 debits + 250.50 credits = 1150.50.
            Assert.Equal("1150.50|5.00|10000.00|000004|100.00|250.50", V(e[3], "ValorLancamento") + "|" + V(e[3], "BloqueadoAcima24horas") + "|" +
                V(e[3], "LimiteConta") + "|" + V(e[3], "QtdeRegistros") + "|" + V(e[3], "TotalDebito") + "|" + V(e[3], "TotalCredito"));
            Assert.Equal("000001|000006|000001", V(r, "TotalGeral/QtdeLotes") + "|" + V(r, "TotalGeral/QtdeRegistros") + "|" + V(r, "TotalGeral/QtdeContas"));
        }

        [Fact]
        public void ConsultarExtratoOutroLayoutLeO200EAcusaArquivoTrocado()
        {
            // Any layout other than "0" reads the 200-position statement.
            XElement r = XDocument.Parse(Servico.Novo().BeltaroConsultarExtrato(Consulta("BeltaroConsultarExtrato", "1", "extrato200.txt"))).Root;
            XElement[] e = r.Element("Extratos").Elements().ToArray();

            Assert.Equal("0|BRADESCO|20032024", V(r, "Status") + "|" + V(r, "NomeBanco") + "|" + V(r, "DataGeracaoArquivo"));
            Assert.Equal("0,1,1,2", string.Join(",", e.Select(x => V(x, "TipoRegistro"))));
            Assert.Equal("1000.00|C|SALDO ANTERIOR|12345", V(e[0], "ValorLancamento") + "|" + V(e[0], "IdentDCValor") + "|" +
                V(e[0], "Linha2Extrato") + "|" + V(e[0], "Empresa/Convenio/CodigoConvenio"));
            Assert.Equal("250.50|C|TED RECEBIDA|0004567", V(e[1], "ValorLancamento") + "|" + V(e[1], "IdentDCValor") + "|" + V(e[1], "Historico") + "|" + V(e[1], "NumeroDoctoReal"));
            // The simulated balance equals the closing balance here, 1150.50.
            Assert.Equal("1150.50|F|1150.50", V(e[3], "ValorLancamento") + "|" + V(e[3], "Status") + "|" + V(e[3], "ValorSaldoSimulado"));
            Assert.Equal("000006|00001", V(r, "TotalGeral/QtdeRegistros") + "|" + V(r, "TotalGeral/QtdeContas"));

            // A CNAB240 file sent under layout "1" must be rejected: error message, non-zero
            // Status and no Extratos.
            r = XDocument.Parse(Servico.Novo().BeltaroConsultarExtrato(Consulta("BeltaroConsultarExtrato", "1", "extrato240.txt"))).Root;
            Assert.Equal("Erro: Layout incompativel com as informações", V(r, "ListaMensagemRetorno/Mensagem"));
            Assert.NotEqual("0", V(r, "Status"));
            Assert.Null(r.Element("Extratos"));
        }
    }
}
