/*
 * Tests bank 756: a CNAB240 remittance built with P, Q, R and S segments from enviar.xml, either
 * returned as Base64 or written to a NomeArquivo, and the reading of T/U return files given as
 * content or by path. Answers are parsed with XElement rather than typed deserialization, and Le
 * first strips a leading byte-order mark. Col uses the 1-based, inclusive column numbers of the
 * layout. Tipos turns each line into lote number, record type and segment letter, so a whole
 * file's structure can be compared as one string. Fixtures are found by Dado under data/sicoob in
 * the AppDomain base directory.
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
    /// <summary>Bank 756 (plugin sicoob): the hand-built CNAB240 remittance (P, Q, R, S) and the T/U return reader.</summary>
    public class SicoobTests
    {
        private static string Dado(string nome)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sicoob", nome);
        }

        private static XElement Le(string resposta)
        {
            // A leading U+FEFF in the answer text is removed, so parsing starts at the root
            // element.
            return XElement.Parse(resposta.TrimStart('\uFEFF'));
        }

        private static string Col(string linha, int de, int ate)
        {
            // Converts inclusive 1-based columns to Substring arguments: Col(x, 4, 8) is
            // Substring(3, 5), and Col(x, 18, 94) is Substring(17, 77).
            return linha.Substring(de - 1, ate - de + 1);
        }

        private static string Tipos(string[] l)
        {
            // Columns 4 to 8 are the lote number and record type, and type 3 adds the segment from
            // column 14. For example, "00013P" is lote 0001, detail, segment P, while "00000" and
            // "99999" are the file header and file trailer.
            return string.Join(" ", l.Select(x => Col(x, 4, 8) + (Col(x, 8, 8) == "3" ? Col(x, 14, 14) : "")));
        }

        [Fact]
        public void EnviarRecebimentosGeraPQRSPorLote()
        {
            XElement r = Le(Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dado("enviar.xml"))));

            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", (string)r.Descendants("Mensagem").Single());
            string[] l = Encoding.UTF8.GetString(Convert.FromBase64String((string)r.Element("Arquivo"))).Split('\n');
            Assert.All(l, x => Assert.Equal(240, x.Length));
            // Lote 01: DOC-A (R with discounts, S type 1) and DOC-C (P, Q only); lote 02: DOC-B (R from messages, S type 3).
            Assert.Equal("00000 00011 00013P 00013Q 00013R 00013S 00013P 00013Q 00015 00021 00023P 00023Q 00023R 00023S 00025 99999", Tipos(l));
            // Columns 9 to 13 number the details within the lote, from 1 to 6, across l[2] to
            // l[7].
            Assert.Equal(new[] { "00001", "00002", "00003", "00004", "00005", "00006" }, l.Skip(2).Take(6).Select(x => Col(x, 9, 13)));

            Assert.Equal("211222333000181" + new string(' ', 20) + "03069400000009876510COOPERADO CEDENTE LTDA", Col(l[0], 18, 94));
            Assert.Equal("115032024101112000012081", Col(l[0], 143, 166));
            Assert.Equal("R01  040 2011222333000181", Col(l[1], 9, 33));
            // Lote headers carry a message line, and here it is the first message of the lote's
            // request.
            Assert.Equal("MENSAGEM UM", Col(l[1], 104, 143).Trim());
            Assert.Equal("000000121503202400000000", Col(l[1], 184, 207));
            // P: account, nosso numero, carteira, emission, document, due date, amount, species, interest, discount 1, IOF, abatimento.
            Assert.Equal("0306940000000987651 123456              10 22DOC-A          10042024000000000123456", Col(l[2], 18, 100));
            Assert.Equal("02N15032024111042024000000000000123101042024000000000000500000000000000050000000000001000SEU-A", Col(l[2], 107, 200));
            Assert.Equal("1050   09", Col(l[2], 221, 229));
            // Movement: DOC-A's TipoOcorrencia 06 in each of its segments, 01 for DOC-C without one.
            Assert.Equal("06 06 06 06 01", string.Join(" ", new[] { 2, 3, 4, 5, 6 }.Select(i => Col(l[i], 16, 17))));
            Assert.Equal("1000098765432100MARIA DA SILVA", Col(l[3], 18, 47));
            Assert.Equal("01001000SAO PAULO      SP2099888777000166AVALISTA SA", Col(l[3], 129, 209).TrimEnd());
            Assert.Equal("001NNCORR", Col(l[3], 210, 232).Trim());
            // R: discounts 2 and 3 with their dates and values, multa, messages.
            Assert.Equal("105042024000000000000300" + "207042024000000000000100" + "211042024000000000000200", Col(l[4], 18, 89));
            Assert.Equal("MENSAGEM DOIS", Col(l[4], 140, 179).Trim());
            // l[5] is DOC-A's S record, and the leading 1 is its type from the request.
            Assert.Equal("107NAO RECEBER APOS O VENCIMENTO", Col(l[5], 18, 160).TrimEnd());
            Assert.Equal("01", Col(l[5], 161, 162));
            // Lote 1's trailer in l[8] counts 8 records: the header, six details and the trailer
            // itself.
            Assert.Equal("000008", Col(l[8], 18, 23));
            // l[9] is the header of lote 2, and it takes DOC-B's first message, M0.
            Assert.Equal("M0", Col(l[9], 104, 143).Trim());
            // l[13] is DOC-B's type-3 S record, which carries the FICHA texts at two column
            // ranges.
            Assert.Equal("3FICHA UM", Col(l[13], 18, 58).TrimEnd());
            Assert.Equal("FICHA TRES", Col(l[13], 99, 138).Trim());
            // Lote 2's six records are the header, P, Q, R, S and the trailer.
            Assert.Equal("000006", Col(l[14], 18, 23));
            // The file trailer counts 2 lotes and 16 records, the same as the lines of l.
            Assert.Equal("000002000016", Col(l[15], 18, 29));
        }

        [Fact]
        public void EnviarRecebimentosVariantesDeSENomeArquivo()
        {
            // The file is written with other content first, so the checks below show that the
            // remittance replaces it rather than adding to it.
            string nome = Path.Combine(Path.GetTempPath(), "sicoob_remessa.txt");
            File.WriteAllText(nome, "anterior");
            // S type 2 for DOC-B, none for DOC-A (0); DOC-B without messages leaves the lote 02 header blank.
            string envio = Regex.Replace(File.ReadAllText(Dado("enviar.xml")), "<Mensagens><Mensagem>M0.*?</Mensagens>", "", RegexOptions.Singleline)
                .Replace(">3</CondicaoEmissao", ">2</CondicaoEmissao").Replace(">1</CondicaoEmissao", ">0</CondicaoEmissao")
                .Replace("</NumeroArquivo>", "</NumeroArquivo><NomeArquivo>" + nome + "</NomeArquivo>");

            XElement r = Le(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", (string)r.Descendants("Mensagem").Single());
            // When NomeArquivo is given, the content goes to that file and the answer has no
            // Arquivo element.
            Assert.Null(r.Element("Arquivo"));
            string[] l = File.ReadAllLines(nome);
            // DOC-A (type 0) loses its S segment, and DOC-B has no R once its messages are
            // removed, but keeps a type-2 S.
            Assert.Equal("00000 00011 00013P 00013Q 00013R 00013P 00013Q 00015 00021 00023P 00023Q 00023S 00025 99999", Tipos(l));
            // Lote 1 is now 8 lines (0 to 7), so l[8] is lote 2's header, and with no messages its
            // 80 message columns are blank.
            Assert.Equal(new string(' ', 80), Col(l[8], 104, 183));
            Assert.Equal("200" + new string(' ', 140) + "01", Col(l[11], 18, 162));
            // Lote 2 now has the header, P, Q, S and the trailer, five in all.
            Assert.Equal("000005", Col(l[12], 18, 23));

            // The new path puts a directory under a path that is a file, so it cannot be created;
            // the service answers with an "Erro: " message and no Arquivo.
            r = Le(Servico.Novo().BeltaroEnviarRecebimentos(envio.Replace(nome, Path.Combine(nome, "x", "y.txt"))));
            Assert.StartsWith("Erro: ", (string)r.Descendants("Mensagem").Single());
            Assert.Null(r.Element("Arquivo"));
        }

        [Fact]
        public void ConsultarRecebimentosLeTeUDoRetorno()
        {
            // The raw bytes of the file are sent as Base64, with Layout 0.
            XElement r = Le(Servico.Novo().BeltaroConsultarRecebimentos("<BeltaroConsultarRecebimentosEnvio><NumeroBanco>756</NumeroBanco><Layout>0</Layout><Arquivo>" +
                Convert.ToBase64String(File.ReadAllBytes(Dado("retorno.txt"))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>"));

            Assert.Equal("Gerado XML a partir do arquivo", (string)r.Descendants("Mensagem").Single());
            Assert.Equal("081 000077 16032024 080910 19032024 00005678", string.Join(" ", new[] { "LayoutArquivo", "NumeroArquivo", "DataArquivo", "HoraArquivo", "DataCreditoRetorno", "NumeroAviso" }.Select(n => (string)r.Element(n))));
            XElement c = r.Element("Cedente");
            Assert.Equal("11222333000181 0000004455 03069 000000098765 SICOOB", string.Join(" ", (string)c.Element("NumeroCPFCGC"), (string)c.Element("NumeroContrato"),
                (string)c.Element("ContaBancaria").Element("CodigoAgencia"), (string)c.Element("ContaBancaria").Element("NumeroConta"), ((string)c.Element("Banco").Element("Nome")).Trim()));
            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();
            Assert.Equal(new[] { "01", "01", "02" }, t.Select(x => (string)x.Element("TipoRegistroServico")));
            // Fields are trimmed because fixed-width values can come with padding; amounts have
            // two decimal places.
            Assert.Equal("06 123456 1 DOC-A 10042024 1234.56 756 SEU-A 2.50 1.23 10.00 0.50 1233.33 1230.83 15032024 18032024 001 NNCORR",
                string.Join(" ", new[] { "TipoOcorrencia", "NossoNumero", "Carteira", "NumeroDocumento", "DataVencimento", "ValorDocumento", "BancoCobrador", "SeuNumero",
                    "ValorDespesaCobranca", "ValorMoraJuros", "ValorAbatimento", "ValorIOF", "ValorPago", "ValorLiquido", "DataOcorrencia", "DataCredito", "BancoCorresp", "NossoNumeroCorresp" }
                    .Select(n => ((string)t[0].Element(n)).Trim())));
            Assert.Equal("5.00", (string)t[0].Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            Assert.Equal("MARIA DA SILVA", ((string)t[0].Element("Sacado").Element("Nome")).Trim());
            Assert.Equal("000000098765", (string)t[0].Element("Cedente").Element("ContaBancaria").Element("NumeroConta"));
            // The second title is a rejection (02) that carries its motive code.
            Assert.Equal("02 A1B2 123457", string.Join(" ", ((string)t[1].Element("TipoOcorrencia")), ((string)t[1].Element("MotivoRejeicaoComando")).Trim(), ((string)t[1].Element("NossoNumero")).Trim()));
            Assert.Equal("555 200.00 199.00", string.Join(" ", ((string)t[2].Element("NossoNumero")).Trim(), (string)t[2].Element("ValorPago"), (string)t[2].Element("ValorLiquido")));
        }

        [Fact]
        public void ConsultarRecebimentosLeNomeArquivoEConfereLayout()
        {
            // Wraps a body in a request for bank 756; some calls below leave out Layout.
            Func<string, XElement> consulta = corpo => Le(Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>756</NumeroBanco>" + corpo + "</BeltaroConsultarRecebimentosEnvio>"));
            string remessa = Path.Combine(Path.GetTempPath(), "sicoob_retorno_R.txt");
            // The copy differs by one substitution in the text. The asserts below show that it is
            // read with Layout 1 and refused with Layout 0.
            File.WriteAllText(remessa, File.ReadAllText(Dado("retorno.txt")).Replace("75600021T02", "75600021R02"));

            // The untouched fixture, given by path without a Layout, reads as three titles.
            Assert.Equal(3, consulta("<NomeArquivo>" + Dado("retorno.txt") + "</NomeArquivo>").Element("Titulos").Elements().Count());
            Assert.Equal("Gerado XML a partir do arquivo", (string)consulta("<Layout>1</Layout><NomeArquivo>" + remessa + "</NomeArquivo>").Descendants("Mensagem").Single());
            Assert.Equal("Erro: Layout incompativel com as informações", (string)consulta("<Layout>0</Layout><NomeArquivo>" + remessa + "</NomeArquivo>").Descendants("Mensagem").Single());
            Assert.Equal("Erro: Arquivo não localizado", (string)consulta("<NomeArquivo>" + remessa + ".nao</NomeArquivo>").Descendants("Mensagem").Single());
            // A request with neither Arquivo nor NomeArquivo gets its own error, separate from a
            // missing file.
            Assert.Equal("Erro: Arquivo não informado", (string)consulta("").Descendants("Mensagem").Single());
        }
    }
}
