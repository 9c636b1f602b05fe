/*
 * Tests the bank 047 (lanrenor) service in both directions. A remittance built from
 * data/lanrenor/enviar.xml comes back as Base64 in Arquivo, or is written to NomeArquivo when that
 * element is given; its fields are checked by inclusive column ranges. A return file is read
 * through BeltaroConsultarRecebimentos, inline as Base64 or by path, and the answer elements are
 * compared by name. Further checks cover the layout check and the error texts for a missing file
 * or no file given.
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
    /// <summary>Bank 047 (plugin lanrenor): the hand-built CNAB240 remittance and the return reader.</summary>
    public class LanrenorTests
    {
        private static string Dado(string nome)
        {
            // Files under data/lanrenor beside the test assembly.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "lanrenor", nome);
        }

        private static XElement Le(string resposta)
        {
            // Drops any leading U+FEFF so the answer parses from its root element.
            return XElement.Parse(resposta.TrimStart('\uFEFF'));
        }

        private static string[] Linhas(XElement resposta)
        {
            // Removing '\r' lets CRLF and LF files split alike. There is no trailing trim, so a
            // final newline would leave an empty last line and fail the 240-length check.
            return Encoding.UTF8.GetString(Convert.FromBase64String((string)resposta.Element("Arquivo"))).Replace("\r", "").Split('\n');
        }

        private static string Col(string linha, int de, int ate)
        {
            // Both ends are inclusive and 1-based: Col(l, 4, 7) is Substring(3, 4).
            return linha.Substring(de - 1, ate - de + 1);
        }

        [Fact]
        public void EnviarRecebimentosGeraLotesPorTipoRegistroServicoComPQeR()
        {
            XElement resposta = Le(Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dado("enviar.xml"))));

            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", (string)resposta.Descendants("Mensagem").Single());
            string[] l = Linhas(resposta);
            Assert.All(l, x => Assert.Equal(240, x.Length));
            // Lote 1 (service 01, two titles sorted first), lote 2 (service 02); R only for the title with R data.
            Assert.Equal(new[] { "0000 0", "0001 1", "0001 3P", "0001 3Q", "0001 3R", "0001 3P", "0001 3Q", "0001 5",
                                 "0002 1", "0002 3P", "0002 3Q", "0002 5", "9999 9" },
                         l.Select(x => Col(x, 4, 7) + " " + Col(x, 8, 8) + (Col(x, 8, 8) == "3" ? Col(x, 14, 14) : "")));
            // Columns 9-13 number the detail records within lote 1 from 00001.
            Assert.Equal(new[] { "00001", "00002", "00003", "00004", "00005" }, l.Skip(2).Take(5).Select(x => Col(x, 9, 13)));

            Assert.Equal("211222333000181CONV123             00123400000009876510EMPRESA CEDENTE LTDA", Col(l[0], 18, 92));
            Assert.Equal("115032024101112000012101", Col(l[0], 143, 166));
            Assert.Equal("R01", Col(l[1], 9, 11));
            Assert.Equal("MENSAGEM UM", Col(l[1], 104, 143).Trim());
            Assert.Equal("0000000000000123456" + "3", Col(l[2], 38, 57));
            Assert.Equal("DOC-A          10042024000000000123456", Col(l[2], 63, 100));
            Assert.Equal("01042024000000000000500", Col(l[2], 143, 165));
            Assert.Equal("05203009", Col(l[2], 222, 229));
            Assert.Equal("0000004455", Col(l[2], 230, 239));
            Assert.Equal("1000098765432100MARIA DA SILVA", Col(l[3], 18, 47));
            Assert.Equal("AVALISTA SA", Col(l[3], 170, 209).Trim());
            Assert.Equal("105042024000000000000300", Col(l[4], 18, 41));
            Assert.Equal("211042024000000000000200", Col(l[4], 66, 89));
            Assert.Equal("MENSAGEM DOIS", Col(l[4], 140, 179).Trim());
            // Lote 1 trailer count: the header, P Q R P Q and the trailer, 7 records.
            Assert.Equal("000007", Col(l[7], 18, 23));
            Assert.Equal(new string(' ', 80), Col(l[8], 104, 183));             // lote 2 without messages: not lote 1's
            Assert.Equal("000004", Col(l[11], 18, 23));
            // 2 lotes and 13 records in the file trailer.
            Assert.Equal("000002000013", Col(l[12], 18, 29));
        }

        [Fact]
        public void EnviarRecebimentosGravaNomeArquivoOuDevolveOErro()
        {
            string nome = Path.Combine(Path.GetTempPath(), "lanrenor_remessa.txt");
            // Pre-filling the file shows that the service replaces it: 13 lines are read back, not
            // "anterior".
            File.WriteAllText(nome, "anterior");
            // The non-greedy match empties each Descontos block on its own. NomeArquivo is
            // inserted after NumeroArquivo so the file is written to disk and not returned.
            string envio = Regex.Replace(File.ReadAllText(Dado("enviar.xml")), "<Descontos>.*?</Descontos>", "<Descontos />", RegexOptions.Singleline)
                .Replace("</NumeroArquivo>", "</NumeroArquivo><NomeArquivo>" + nome + "</NomeArquivo>");

            XElement resposta = Le(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", (string)resposta.Descendants("Mensagem").Single());
            Assert.Null(resposta.Element("Arquivo"));
            string[] l = File.ReadAllLines(nome);
            Assert.Equal(13, l.Length);
            // With no discounts, the discount code, date and value columns are all zeros.
            Assert.Equal("0" + new string('0', 8) + new string('0', 15), Col(l[2], 142, 165));

            // A path under an existing regular file cannot be created, so the write fails; the
            // answer then carries "Erro: " and no Arquivo.
            resposta = Le(Servico.Novo().BeltaroEnviarRecebimentos(envio.Replace(nome, Path.Combine(nome, "x", "y.txt"))));
            Assert.StartsWith("Erro: ", (string)resposta.Descendants("Mensagem").Single());
            Assert.Null(resposta.Element("Arquivo"));
        }

        [Fact]
        public void ConsultarRecebimentosLeTeUDoRetorno()
        {
            string envio = "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>047</NumeroBanco><Layout>0</Layout><Arquivo>" +
                Convert.ToBase64String(File.ReadAllBytes(Dado("retorno.txt"))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>";

            XElement r = Le(Servico.Novo().BeltaroConsultarRecebimentos(envio));

            Assert.Equal("Gerado XML a partir do arquivo!", (string)r.Descendants("Mensagem").First());
            Assert.Equal("16032024 080910 000077 101 AV001234 06", string.Join(" ", new[] { "DataArquivo", "HoraArquivo", "NumeroArquivo", "LayoutArquivo", "NumeroAviso", "TipoMovimento" }.Select(n => (string)r.Element(n))));
            XElement c = r.Element("Cedente");
            Assert.Equal("11222333000181", (string)c.Element("NumeroCPFCGC"));
            Assert.Equal("0000004455", (string)c.Element("NumeroContrato"));
            Assert.Equal("000000098765", (string)c.Element("ContaBancaria").Element("NumeroConta"));
            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();
            Assert.Equal(2, t.Length);
            Assert.Equal("0000000000000123456 3 1 DOC-A 10042024 1234.56 1.23 10.00 1233.33 3.75 0.40 15032024 18032024 01",
                string.Join(" ", new[] { "NossoNumero", "DigitoVerificadorNossoNumero", "Carteira", "NumeroDocumento", "DataVencimento", "ValorDocumento",
                    "ValorMoraJuros", "ValorAbatimento", "ValorPago", "ValorDespesaCobranca", "ValorOutrasDespesas", "DataOcorrencia", "DataCredito", "TipoRegistroServico" }
                    .Select(n => ((string)t[0].Element(n)).Trim())));
            Assert.Equal("5.00", (string)t[0].Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            Assert.Equal("MARIA DA SILVA", ((string)t[0].Element("Sacado").Element("Nome")).Trim());
            Assert.Equal("MSG LOTE UM", ((string)t[0].Element("Mensagens").Elements().First()).Trim());
            Assert.Equal("0000000000000123457 1 99.90", string.Join(" ", ((string)t[1].Element("NossoNumero")), (string)t[1].Element("DigitoVerificadorNossoNumero"), (string)t[1].Element("ValorPago")));
        }

        [Fact]
        public void ConsultarRecebimentosLeNomeArquivoEConfereLayout()
        {
            Func<string, string> consulta = corpo => (string)Le(Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>047</NumeroBanco>" + corpo + "</BeltaroConsultarRecebimentosEnvio>"))
                .Descendants("Mensagem").First();
            string remessa = Path.Combine(Path.GetTempPath(), "lanrenor_retorno_R.txt");
            // Makes a copy of the return with one marker in its text changed; this copy is
            // accepted only when Layout 1 is requested.
            File.WriteAllText(remessa, File.ReadAllText(Dado("retorno.txt")).Replace("04700011T01", "04700011R01"));

            // Without a Layout element, the unmodified return is accepted.
            Assert.Equal("Gerado XML a partir do arquivo!", consulta("<NomeArquivo>" + Dado("retorno.txt") + "</NomeArquivo>"));
            Assert.Equal("Gerado XML a partir do arquivo!", consulta("<Layout>1</Layout><NomeArquivo>" + remessa + "</NomeArquivo>"));
            Assert.Equal("Erro: Layout incompativel com as informações", consulta("<Layout>0</Layout><NomeArquivo>" + remessa + "</NomeArquivo>"));
            Assert.Equal("Erro: Arquivo não localizado", consulta("<NomeArquivo>" + remessa + ".nao</NomeArquivo>"));
            // An empty body, with neither Arquivo nor NomeArquivo, gets its own message.
            Assert.Equal("Erro: Arquivo não informado", consulta(""));
        }
    }
}
