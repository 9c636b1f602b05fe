/*
 * Tests collection files for bank 004 end to end through the service. An XML envio becomes a
 * remittance, which is checked column by column in the base64 Arquivo of the response, or on disk
 * when the envio names a file. Return files are read back into XML, passed either as base64 bytes
 * or by path. Dados, Linhas and Col resolve files under the test output folder, decode the
 * response into records and cut fixed-width fields by 1-based position.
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
    /// <summary>Banco do Nordeste (004), plugin bnb: CNAB400 collection remittance and return.</summary>
    public class BnbTests
    {
        /// <summary>
        /// Returns only the path under data/bnb next to the test binaries, so each caller can read
        /// it as text or bytes, or hand the path itself to the service.
        /// </summary>
        private static string Dados(string nome)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "bnb", nome);
        }

        private static string[] Linhas(string resposta)
        {
            // Singleline lets the lazy group span line breaks inside Arquivo; with no Arquivo
            // element the group is empty and decodes to a single empty line, so a missing file
            // fails a length assertion instead of throwing.
            string base64 = Regex.Match(resposta, "<Arquivo>(.*?)</Arquivo>", RegexOptions.Singleline).Groups[1].Value;
            // Dropping carriage returns and trailing newlines before splitting makes the count
            // independent of CRLF or LF endings and of a final line break, so four records give
            // exactly four entries.
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64)).Replace("\r", "").TrimEnd('\n').Split('\n');
        }

        private static string Col(string linha, int pos, int tam)
        {
            // Positions are 1-based as in a layout table: Col(line, 77, 27) is Substring(76, 27),
            // characters 77 through 103.
            return linha.Substring(pos - 1, tam);
        }

        [Fact]
        public void EnviarGeraHeaderDetalhesTraduzidosETrailer()
        {
            // A fresh service per call; envio.xml must yield a header, two details and a trailer.
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dados("envio.xml"))));

            Assert.Equal(4, l.Length);
            Assert.All(l, x => Assert.Equal(400, x.Length));
            Assert.Equal("01REMESSA01COBRANCA       01230000456789", l[0].Substring(0, 40));
            Assert.Equal("004B. DO NORDESTE 251224012", Col(l[0], 77, 27));

            // Titles sorted by TipoCobranca: "1" (no optional groups but a discount without date) before "6".
            string simples = l[1], completo = l[2];
            Assert.Equal("0000000000", Col(simples, 71, 10));            // TipoCobranca 1: no contract
            Assert.Equal("1", Col(simples, 108, 1));
            Assert.Equal("00", Col(simples, 109, 2));                    // no occurrence
            Assert.Equal("19", Col(simples, 148, 2));                    // especie 99 -> 19
            Assert.Equal("0000", Col(simples, 157, 4));                  // no instructions
            Assert.Equal("0000000000000000000", Col(simples, 174, 19));  // a discount without date: none
            Assert.Equal(new string(' ', 40), Col(simples, 352, 40));   // no message
            Assert.Equal("0", Col(simples, 394, 1));                     // no CodMoeda: real
            // Positions 395-400 number the records from the header's 000001, so the first detail
            // is 000002 and the trailer 000004.
            Assert.Equal("000002", Col(simples, 395, 6));

            Assert.Equal("0123000045678902", Col(completo, 18, 16));     // agencia, conta, DV, multa
            Assert.Equal("00000000000000000000CTRL1", Col(completo, 38, 25));
            Assert.Equal("000123450000998877", Col(completo, 63, 18));   // nosso numero, DV, contrato do cedente
            Assert.Equal("I07", Col(completo, 108, 3));                  // carteira 6 -> I, ocorrencia 22 -> 07
            Assert.Equal("00000SN0013101250000000150075", Col(completo, 111, 29));
            Assert.Equal("01N0112240515", Col(completo, 148, 13));       // especie 02 -> 01, instrucoes 99 -> 05, 101 -> 15
            Assert.Equal("00000000000502001250000000010000", Col(completo, 161, 32)); // juros, desconto 100 em 20/01/25
            Assert.Equal("0000000001000", Col(completo, 206, 13));
            Assert.Equal("0100011122233344JOAO DA SILVA", Col(completo, 219, 29));
            Assert.Equal("RUA A 10", Col(completo, 275, 40).TrimEnd());
            Assert.Equal("60000000FORTALEZA      CENAO RECEBER APOS VENCIMENTO", Col(completo, 327, 52));
            Assert.Equal("050000003", Col(completo, 392, 9));

            // The trailer is type 9, 393 blanks and its sequence: 1 + 393 + 6 = 400 characters.
            Assert.Equal("9" + new string(' ', 393) + "000004", l[3]);
        }

        [Fact]
        public void EnviarComNomeArquivoGravaODisco()
        {
            string nome = Path.Combine(Path.GetTempPath(), "bnb_remessa_teste.txt");
            // Prefilling the file with other text shows the service overwrites it: the check
            // expects four records starting with 01REMESSA, not the old content.
            File.WriteAllText(nome, "antigo");
            // Inserting NomeArquivo just before DataArquivo puts it under the same parent without
            // a second data file.
            string envio = File.ReadAllText(Dados("envio.xml")).Replace("<DataArquivo>", "<NomeArquivo>" + nome + "</NomeArquivo><DataArquivo>");

            string resposta = Servico.Novo().BeltaroEnviarRecebimentos(envio);

            Assert.DoesNotContain("<Arquivo>", resposta);
            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            string[] l = File.ReadAllLines(nome);
            // Deleted before the assertions run, so a failing check does not leave the temporary
            // file behind.
            File.Delete(nome);
            Assert.Equal(4, l.Length);
            Assert.StartsWith("01REMESSA", l[0]);
        }

        [Fact]
        public void ConsultarLeHeaderTitulosEOcorrencias()
        {
            // The return file goes in as raw bytes in base64, so its encoding reaches the service
            // unchanged.
            string envio = "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>004</NumeroBanco><Arquivo>" +
                Convert.ToBase64String(File.ReadAllBytes(Dados("retorno.txt"))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>";
            XElement r = XElement.Parse(Servico.Novo().BeltaroConsultarRecebimentos(envio));

            Assert.Equal("25122024", (string)r.Element("DataArquivo"));
            Assert.Equal("012", (string)r.Element("CodigoUsuario"));
            Assert.Equal("EMPRESA EXEMPLO LTDA", (string)r.Element("Cedente").Element("NomeCedente"));
            Assert.Equal("0045678", (string)r.Element("Cedente").Element("ContaBancaria").Element("NumeroConta"));

            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();
            Assert.Equal(2, t.Length);
            Assert.Equal("2", (string)t[0].Element("Cedente").Element("TipoInscricao"));
            Assert.Equal("0001234", (string)t[0].Element("NossoNumero"));
            Assert.Equal("22", (string)t[0].Element("TipoOcorrencia"));       // 07 -> 22
            Assert.Equal("02", (string)t[0].Element("EspecieDocumento"));     // 01 -> 02
            Assert.Equal("15012025", (string)t[0].Element("DataOcorrencia"));
            Assert.Equal("31012025", (string)t[0].Element("DataVencimento"));
            Assert.Equal(1500.75m, (decimal)t[0].Element("ValorDocumento"));
            Assert.Equal(3.5m, (decimal)t[0].Element("ValorDespesaCobranca"));
            Assert.Equal(1400.75m, (decimal)t[0].Element("ValorPago"));
            Assert.Equal(100m, (decimal)t[0].Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            // The order of the three codes is part of the assertion, and the second Descricao is
            // compared with its accents.
            Assert.Equal(new[] { "01", "06", "77" }, t[0].Element("Ocorrencias").Elements("Ocorrencia").Select(o => (string)o.Element("Codigo")).ToArray());
            Assert.Equal("Espécie Documento Inválida.", (string)t[0].Element("Ocorrencias").Elements("Ocorrencia").ElementAt(1).Element("Descricao"));

            Assert.Equal("99", (string)t[1].Element("EspecieDocumento"));     // 19 -> 99
            // A title without a discount has no Descontos element at all, yet still carries an
            // empty Ocorrencias element.
            Assert.Null(t[1].Element("Descontos"));
            Assert.Empty(t[1].Element("Ocorrencias").Elements());
        }

        [Fact]
        public void ConsultarPeloNomeDoArquivoEAvisaQuandoFalta()
        {
            // Only the path is sent, so the service reads the return file from disk itself.
            Func<string, string> consulta = nome => Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>004</NumeroBanco><NomeArquivo>" + nome + "</NomeArquivo></BeltaroConsultarRecebimentosEnvio>");

            XElement r = XElement.Parse(consulta(Dados("retorno.txt")));
            Assert.Equal(2, r.Element("Titulos").Elements("Titulo").Count());
            Assert.Equal("Gerado XML a partir do arquivo!", (string)r.Element("ListaMensagemRetorno").Element("Mensagem"));

            // A missing file does not throw: the response carries an "Erro: " message and an empty
            // Titulos element.
            r = XElement.Parse(consulta(Dados("naoexiste.txt")));
            Assert.StartsWith("Erro: ", (string)r.Element("ListaMensagemRetorno").Element("Mensagem"));
            Assert.Empty(r.Element("Titulos").Elements());
        }
    }
}
