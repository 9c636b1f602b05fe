/*
 * Tests bank 341 through the service: payment and collection files in both directions, and online
 * collection registration over HTTP. The static constructor reads the token endpoint from
 * integrador_hubbancario.xml. Unless Servico.Receptor already serves that authority, it starts
 * stubs.Program there, so the online tests reach a local listener. Two tests rewrite that same
 * settings file and restore it in finally, which makes them depend on the file the constructor
 * also reads. Helpers load data files as text, wrap text in base64, unpack the response's Arquivo
 * and collect its Mensagem texts in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace hubbancario.Tests
{
    /// <summary>
    /// Bank 341 (plugin itau) through the service: payments and collections CNAB240 both ways, the
    /// online registration against the stand-in of the bank's API and the reading of its answers.
    /// </summary>
    public class ItauTests
    {
        /// <summary>
        /// The settings the service reads (integrador_hubbancario.xml) name the stand-in of the
        /// Itaú API; when that is not the receiver the tests already serve (Servico.Receptor), it
        /// is started here on that address (kept if something already serves it).
        /// </summary>
        static ItauTests()
        {
            // Takes the first banco 341 and, inside it, the first url whose operacao is token,
            // reading its endpointhomo. First throws when nothing matches, and a failing type
            // initializer fails every test in the class.
            string url = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "integrador_hubbancario.xml"))
                .Descendants("bancos").First(b => (string)b.Element("banco") == "341")
                .Descendants("url").First(u => (string)u.Element("operacao") == "token").Element("endpointhomo").Value;
            string prefixo = new Uri(url).GetLeftPart(UriPartial.Authority) + "/";
            // Socket and listener errors are swallowed, so when the address is already taken the
            // tests use whatever serves it.
            try
            {
                // Skipping the authority Servico.Receptor already owns avoids a second listener on
                // the same prefix.
                if (prefixo != Servico.Receptor)
                    stubs.Program.Inicia(prefixo);
            }
            catch (SocketException) { }
            catch (HttpListenerException) { }
        }

        private static string Dados(string nome)
        {
            // Unlike the path-returning helpers of the collection test classes, this one returns
            // the file's text.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "itau", nome));
        }

        private static string Base64(string texto)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(texto));
        }

        private static string Arquivo(string resposta)
        {
            // Without Singleline the match needs the base64 on one line; a missing Arquivo decodes
            // to an empty string.
            return Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Match(resposta, "<Arquivo>(.*?)</Arquivo>").Groups[1].Value));
        }

        private static string[] Mensagens(string resposta)
        {
            // Returns the messages in document order, which several tests compare position by
            // position.
            return Regex.Matches(resposta, "<Mensagem>(.*?)</Mensagem>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        private static string Col(string linha, int inicio, int tamanho)
        {
            return linha.Substring(inicio - 1, tamanho);
        }

        [Fact]
        public void EnviarPagamentosGravaLotesPorFormaComSegmentosDoItau()
        {
            string resposta = Servico.Novo().BeltaroEnviarPagamentos(Dados("pagamentos.xml"));

            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            string[] l = Arquivo(resposta).Split('\n');
            // The payment envio must produce exactly 30 records of 240 characters, header and
            // trailers included.
            Assert.Equal(30, l.Length);
            Assert.All(l, x => Assert.Equal(240, x.Length));
            Assert.Equal("34199999         000005000030", l[29].TrimEnd());

            // Lote 1, forma 01: header from the first title, A (+B) per title, one C per demonstrativo.
            Assert.Equal("34100011C2001040 211222333000181", Col(l[1], 1, 32));
            Assert.Equal("0   ", Col(l[1], 33, 4));
            Assert.Equal("01001000SP", Col(l[1], 213, 10));
            // Index 13 is column 14, the segment letter: records 2 to 7 must read A, B, A, B, C,
            // C.
            Assert.Equal("ABABCC", string.Concat(l.Skip(2).Take(6).Select(x => x[13])));
            Assert.Equal("000000000020000", Col(l[2], 120, 15));
            Assert.Equal("00005", Col(l[4], 220, 5));
            Assert.Equal("3410001300005C", Col(l[6], 1, 14));
            Assert.Equal("20240120000000000100000", Col(l[6], 38, 23));
            Assert.Equal("000000000001500", Col(l[6], 76, 15));
            Assert.Equal("FAT2", Col(l[7], 211, 4));
            Assert.Equal("34100015         000008000000000000170025000000000000000000", l[8].TrimEnd());

            // Lote 2, DARF (forma 16): N with its tax layout at 18-195, B, W with the envio's message, Z.
            Assert.Equal("N000020220211222333000181202312310000000000000012300000000030000", Col(l[10], 14, 64));
            Assert.Equal("NBWZ", string.Concat(l.Skip(10).Take(4).Select(x => x[13])));
            Assert.Equal("MENSAGEM GERAL", Col(l[12], 97, 14));

            // Lote 3, forma 19 with a barcode: O with the first nota fiscal, no B and no W.
            Assert.Equal("OZ", string.Concat(l.Skip(16).Take(2).Select(x => x[13])));
            // Column 8 of the record after the Z segment must be 5, the lote trailer type in
            // CNAB240.
            Assert.Equal('5', l[18][7]);
            Assert.Equal("000004567", Col(l[16], 163, 9));
            Assert.Equal("000000000012345", Col(l[16], 122, 15));

            // Lote 4, DPVAT (forma 27): tributo 08 set by the hook.
            Assert.Equal("N00008    1000123456789092024123456789SP01234ABC12341", Col(l[20], 14, 53));
            Assert.Equal("000123456789DONO VEICULO", Col(l[20], 154, 24));

            // Lote 5, forma 31: J with discounts + rebate and fine + interest, then J52.
            Assert.Equal("000000000010000000000000001550000000000000235", Col(l[26], 100, 45));
            // The J52 record follows its J record directly.
            Assert.Equal("J00052", Col(l[27], 14, 6));
        }

        [Fact]
        public void TituloComEmpresaSemConvenioGeraOArquivo()
        {
            // The J52 takes its payer from the title's Empresa, which here has no Convenio.
            string resposta = Servico.Novo().BeltaroEnviarPagamentos(Dados("pagamentos.xml").Replace("<Titulo><TipoServico>20</TipoServico><CodigoBarras>",
                "<Titulo><Empresa><Inscricao>55666777000188</Inscricao><NomeEmpresa>PAGADORA</NomeEmpresa></Empresa><TipoServico>20</TipoServico><CodigoBarras>"));

            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            // The Replace adds an Empresa with only Inscricao and NomeEmpresa to each title that
            // starts with TipoServico 20 and a barcode. The file must still be generated, and
            // columns 14-44 of record 27 carry that Empresa as payer.
            Assert.Equal("J000520055666777000188PAGADORA ", Col(Arquivo(resposta).Split('\n')[27], 14, 31));
        }

        [Fact]
        public void ConsultarPagamentosLeOcorrenciasPelaTabelaDoItau()
        {
            string resposta = Servico.Novo().BeltaroConsultarPagamentos(
                "<BeltaroConsultarPagamentosEnvio><NumeroBanco>341</NumeroBanco><Arquivo>" + Base64(Dados("retorno_pagamentos.txt")) +
                "</Arquivo></BeltaroConsultarPagamentosEnvio>");

            XElement r = XElement.Parse(resposta);
            // Status is compared as text.
            Assert.Equal("4", (string)r.Element("Status"));
            // The lote header's codes, once for the lote although two titles read it.
            Assert.Equal(new[] { "BD:PAGAMENTO AGENDADO", "AE:DATA DE PAGAMENTO ALTERADA" },
                r.Element("Ocorrencias").Elements().Select(o => (string)o.Element("Codigo") + ":" + (string)o.Element("Descricao")));
            XElement[] titulos = r.Element("Titulos").Elements().ToArray();
            Assert.Equal(3, titulos.Length);
            // Each title's Ocorrencia holds its first code, while its Ocorrencias element lists
            // every code with a description. For example, the second title has BD, then BD and CI.
            Assert.Equal(new[] { "00", "BD", "RJ" }, titulos.Select(t => (string)t.Element("Ocorrencia")));
            Assert.Equal("DOC002", (string)titulos[0].Element("TituloNaEmpresa"));
            Assert.Equal("PAGAMENTO EFETUADO", (string)titulos[0].Element("TextoOcorrencia"));
            // Amounts come back as text with a dot and two decimals, so the format is part of the
            // assertion.
            Assert.Equal("1500.25", (string)titulos[1].Element("ValorTitulo"));
            Assert.Equal(new[] { "BD:PAGAMENTO AGENDADO", "CI:CNPJ / CPF / IDENTIFICADOR / INSCRIÇÃO ESTADUAL / INSCRIÇÃO NO CAD / ICMS INVÁLIDO" },
                titulos[1].Element("Ocorrencias").Elements().Select(o => (string)o.Element("Codigo") + ":" + (string)o.Element("Descricao")));
            Assert.Equal("34191090080012213037050059980008291070000010", (string)titulos[2].Element("CodigoBarras"));
            Assert.Equal(new[] { "RJ", "IP" }, titulos[2].Element("Ocorrencias").Elements().Select(o => (string)o.Element("Codigo")));
            Assert.Equal("DAC DO CÓDIGO DE BARRAS INVÁLIDO", (string)titulos[2].Element("Ocorrencias").Elements().Last().Element("Descricao"));
        }

        [Fact]
        public void EnviarRecebimentosSemLayoutOnlineGravaCnab240()
        {
            // Without an online Layout the collection envio is written as an 11-record CNAB240
            // file.
            string resposta = Servico.Novo().BeltaroEnviarRecebimentos(Dados("cobranca.xml"));

            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            string[] l = Arquivo(resposta).Split('\n');
            Assert.Equal(11, l.Length);
            // Records 2 to 8: P, Q, R and Y for the first title, which has a guarantor, then P, Q
            // and R for the second.
            Assert.Equal("PQRYPQR", string.Concat(l.Skip(2).Take(7).Select(x => x[13])));
            Assert.Equal("34100011R0100030 2011222333000181", Col(l[1], 1, 33));
            Assert.Equal("2024011520240116", Col(l[1], 192, 16));
            // P: account, wallet, nosso número, document, due date, amount, interest, 1st discount, rebate.
            Assert.Equal("0101234 000000056789 710912345678" + "5        00000NF1001         20240215000000000123456", Col(l[2], 16, 85));
            Assert.Equal("20240210000000000000500", Col(l[2], 143, 23));
            Assert.Equal("000000000001000SEU1001", Col(l[2], 181, 22));
            // Q, R and Y carry the title's movement code; R: 2nd discount, fine, first message.
            Assert.All(new[] { l[3], l[4], l[5], l[7], l[8] }, x => Assert.Equal("01", Col(x, 16, 2)));
            Assert.Equal("RUA DAS FLORES 10 AP 1", Col(l[3], 74, 40).TrimEnd());
            Assert.Equal("20240212000000000000300", Col(l[4], 19, 23));
            Assert.Equal("220240216000000000000200", Col(l[4], 66, 24));
            Assert.Equal("NAO RECEBER APOS 30 DIAS", Col(l[4], 100, 40).TrimEnd());
            Assert.Equal("2099888777000166AVALISTA SA", Col(l[5], 20, 27));
            // The second title has no messages: R is written with a blank message.
            Assert.Equal(new string(' ', 40), Col(l[8], 100, 40));
            // The first 23 characters of the lote trailer, trailing blanks removed.
            Assert.Equal("34100015         000009", l[9].TrimEnd().Substring(0, 23));
            Assert.Equal("34199999         000001000011000000", l[10].TrimEnd());
        }

        [Fact]
        public void ConsultarRecebimentosCnabDescreveOcorrenciasRejeicoesELiquidacao()
        {
            // Layout 1 reads a CNAB return here, while the online tests below send Layout 4 with
            // the saved JSON.
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>341</NumeroBanco><Layout>1</Layout><Arquivo>" + Base64(Dados("retorno_cobranca.txt")) +
                "</Arquivo></BeltaroConsultarRecebimentosEnvio>");

            XElement r = XElement.Parse(resposta);
            // Single also checks that exactly one message is returned.
            Assert.Equal("Gerado XML a partir do arquivo!", Mensagens(resposta).Single());
            XElement[] t = r.Element("Titulos").Elements().ToArray();
            Assert.Equal(2, t.Length);
            // Liquidation with blank error slots: the occurrence and the liquidation code.
            Assert.Equal("12345678", (string)t[0].Element("NossoNumero"));
            // The amounts are compared as text with two decimals.
            Assert.Equal("1234.56", (string)t[0].Element("ValorDocumento"));
            Assert.Equal("1234.97", (string)t[0].Element("ValorPago"));
            Assert.Equal("5.00", (string)t[0].Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            Assert.Equal(new[] { "06:LIQUIDAÇÃO NORMAL", "B1:OUTROS BANCOS - PELO CÓDIGO DE BARRAS" },
                t[0].Element("Ocorrencias").Elements().Select(o => (string)o.Element("Codigo") + ":" + (string)o.Element("Descricao")));
            // Rejected entry: the occurrence and each error code, described from the notes; a blank slot adds none.
            Assert.Null(t[1].Element("Ocorrencias"));
            Assert.Equal(new[] { "03:ENTRADA REJEITADA", "08:NOME DO PAGADOR - NÃO INFORMADO OU DESLOCADO", "11:CEP - CEP NÃO NUMÉRICO OU CEP INVÁLIDO" },
                t[1].Element("Rejeicoes").Elements().Select(o => (string)o.Element("Codigo") + ":" + (string)o.Element("Descricao")));
        }

        [Fact]
        public void EnviarRecebimentosOnlineRegistraNoBancoEConsultarLeOJsonSalvo()
        {
            // online.xml is registered over HTTP against the endpoints in the settings file.
            string resposta = Servico.Novo().BeltaroEnviarRecebimentos(Dados("online.xml"));

            // Mistakes the plugin checks, then the bank's refusal of the title without a payer document.
            Assert.Equal(new[] {
                "Erro: Tag: TipoAutorizacaoRecebimento aceita apenas os valores 1,2,3 ou 4! Doc.: NF1002",
                "Erro: Tag: TipoAutorizacaoRecebimento obrigatória! Doc.: NF1003",
                "Erro: Doc.: NF1003 - Titulo nao registrado - Campo: cpf_cnpj_pagador - Mensagem: Documento do pagador obrigatorio - Valor: " },
                Mensagens(resposta));
            // The Arquivo holds the bank's JSON for the registered titles, which is fed back as
            // base64 with Layout 4 below.
            string json = Arquivo(resposta);
            Assert.Contains("\"sucessoResp\":[{\"beneficiario\":{\"codigo_banco_beneficiario\":\"341\"", json);

            string consulta = Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>341</NumeroBanco><Layout>4</Layout><Arquivo>" + Base64(json) +
                "</Arquivo></BeltaroConsultarRecebimentosEnvio>");
            XElement[] t = XElement.Parse(consulta).Element("Titulos").Elements().ToArray();
            // NF1003 was refused, so the saved JSON yields two titles.
            Assert.Equal(2, t.Length);
            Assert.Equal("12345678", (string)t[0].Element("NossoNumero"));
            Assert.Equal("34192962700001234561091234567841234567897000", (string)t[0].Element("CodigoBarras"));
            Assert.Equal("34191091233456784123345678970000296270000123456", (string)t[0].Element("LinhaDigitavel"));
            Assert.Equal("15022024", (string)t[0].Element("DataVencimento"));
            Assert.Equal("15012024", (string)t[0].Element("DataDocumento"));
            Assert.Equal("1234.56", (string)t[0].Element("ValorPago"));
            Assert.Equal("1224.56", (string)t[0].Element("ValorDocumento"));
            Assert.Equal("12345678909", (string)t[0].Element("Sacado").Element("NumeroCPFCGC"));
            Assert.Equal("AVALISTA SA", (string)t[0].Element("Avalista").Element("Nome"));
            Assert.Equal("SEU1002", (string)t[1].Element("SeuNumero"));
            Assert.Equal("50.00", (string)t[1].Element("ValorPago"));
        }

        [Fact]
        public void EnviarRecebimentosOnlineUsaCredenciaisDoEnvioESemTokenCadaTituloFalha()
        {
            // Complementos inserted before Titulos put client credentials in the envio itself,
            // with a client_secret that cannot obtain a token.
            string envio = Dados("online.xml").Replace("<Titulos>",
                "<Complementos><Complemento><Nome>CLIENT_ID</Nome><Valor>hubbancario-itau</Valor></Complemento>" +
                "<Complemento><Nome>client_secret</Nome><Valor>errado</Valor></Complemento>" +
                "<Complemento><Nome>itau-chave</Nome><Valor>chave-itau</Valor></Complemento></Complementos><Titulos>");

            string resposta = Servico.Novo().BeltaroEnviarRecebimentos(envio);

            // Skip(2) drops the two validation errors that precede any bank call, leaving one
            // token error per document in title order.
            Assert.Equal(new[] { "NF1001", "NF1002", "NF1003" }.Select(d => "Erro: Doc.: " + d + " - Token invalido ou expirado"),
                Mensagens(resposta).Skip(2));
            // The failed token call is reported as status 401, and nothing is returned as Arquivo.
            Assert.Equal("401", XElement.Parse(resposta).Element("Status").Value);
            Assert.DoesNotContain("<Arquivo>", resposta);
        }

        [Fact]
        public void EnviarRecebimentosOnlineSemRespostaDoBancoAcusaCadaTitulo()
        {
            // The boleto endpoint of the settings on a port where nothing listens.
            string parametros = "integrador_hubbancario.xml", original = File.ReadAllText(parametros);
            // The relative path resolves against the working directory. ${1} keeps the captured
            // prefix, and only the endpointhomo text up to the next '<' of the boleto operation
            // with ambiente 1 is replaced, pointing it at port 1 on loopback.
            File.WriteAllText(parametros, Regex.Replace(original, "(<operacao>boleto</operacao><ambiente>1</ambiente><endpointhomo>)[^<]*", "${1}http://127.0.0.1:1/itau/boleto"));
            try
            {
                // Skip(2) again drops the two validation errors; each remaining message belongs to
                // one title.
                string[] erros = Mensagens(Servico.Novo().BeltaroEnviarRecebimentos(Dados("online.xml"))).Skip(2).ToArray();

                // Only the document number is extracted, so any connection error wording passes;
                // the final dot demands some text after the dash.
                Assert.Equal(new[] { "NF1001", "NF1002", "NF1003" }, erros.Select(m => Regex.Match(m, "^Erro: Doc.: (NF\\d+) - .").Groups[1].Value));
            }
            finally
            {
                // Restoring in finally keeps a failed assertion from leaving the settings pointing
                // at a dead port for later tests.
                File.WriteAllText(parametros, original);
            }
        }

        [Fact]
        public void EnviarRecebimentosOnlineUsaAsCredenciaisDaFilialDoCnpjDoCedente()
        {
            // The general branch (empty CNPJ) holds a wrong secret; the cedente's branch the right one, and another CNPJ's comes last.
            string parametros = "integrador_hubbancario.xml", original = File.ReadAllText(parametros);
            // A filial template: {0} takes the CNPJ and {1} the client_secret, filled by
            // string.Format.
            string filial = "<filial><cnpj>{0}</cnpj><banco>341</banco><plugin>itau</plugin><ambiente>h</ambiente><Complemento><Nome>client_id</Nome><Valor>hubbancario-itau</Valor></Complemento>" +
                "<Complemento><Nome>client_secret</Nome><Valor>{1}</Valor></Complemento><Complemento><Nome>itau-chave</Nome><Valor>chave-itau</Valor></Complemento></filial>";
            // The general secret becomes wrong, and two filial entries are appended before the
            // closing parametros tag. The cedente's CNPJ gets the right secret and another CNPJ a
            // wrong one, so only credentials picked by the cedente's CNPJ can get a token.
            File.WriteAllText(parametros, original.Replace("<Valor>segredo-itau</Valor>", "<Valor>errado</Valor>").Replace("</parametros>",
                string.Format(filial, "11222333000181", "segredo-itau") + string.Format(filial, "99888777000166", "outro") + "</parametros>"));
            try
            {
                string resposta = Servico.Novo().BeltaroEnviarRecebimentos(Dados("online.xml"));

                // The last message is the bank's refusal of NF1003, not a token error, so the
                // filial credentials obtained a token.
                Assert.Equal("Erro: Doc.: NF1003 - Titulo nao registrado - Campo: cpf_cnpj_pagador - Mensagem: Documento do pagador obrigatorio - Valor: ", Mensagens(resposta).Last());
                // At least one title was registered, so the JSON carries a non-empty sucessoResp
                // list.
                Assert.Contains("\"sucessoResp\":[{", Arquivo(resposta));
            }
            finally
            {
                // Restores the settings even when an assertion fails.
                File.WriteAllText(parametros, original);
            }
        }

        [Fact]
        public void ConsultarRecebimentosOnlineSemArquivoDevolveErro()
        {
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>341</NumeroBanco><Layout>4</Layout><NomeArquivo>nao_existe.json</NomeArquivo></BeltaroConsultarRecebimentosEnvio>");

            // A missing JSON file for Layout 4 gives exactly one message and no exception.
            Assert.Equal("Erro: Arquivo não existente", Mensagens(resposta).Single());
        }

        [Fact]
        public void ConsultarExtratoSoRegistraNoLog()
        {
            // The extrato query answers with plain text, not XML, and the test expects exactly
            // this text.
            Assert.Equal("HubBancario nao encontrado", Servico.Novo().BeltaroConsultarExtrato(
                "<BeltaroConsultarExtratoEnvio><NumeroBanco>341</NumeroBanco><Layout>0</Layout></BeltaroConsultarExtratoEnvio>"));
        }
    }
}
