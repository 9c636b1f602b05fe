/*
 * Tests collection files for bank 637 end to end through the service. The CNAB400 remittance from
 * envio.xml is checked field by field, including the optional records written after a title only
 * when it has data for them. Two tests cover the inscription code and writing to disk, including a
 * path that cannot be written. Return files are read back into titles, occurrences and described
 * rejections, either as base64 or by path. Dados, Linhas and Col work as in the other collection
 * tests: a path under data/sofisa, the decoded records and 1-based columns.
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
    /// <summary>Banco Sofisa (637), plugin sofisa: CNAB400 collection remittance and return.</summary>
    public class SofisaTests
    {
        private static string Dados(string nome)
        {
            // Returns only the path, so callers choose between reading it and passing it to the
            // service.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sofisa", nome);
        }

        private static string[] Linhas(string resposta)
        {
            // Singleline lets the group span line breaks; a missing Arquivo decodes to a single
            // empty line.
            string base64 = Regex.Match(resposta, "<Arquivo>(.*?)</Arquivo>", RegexOptions.Singleline).Groups[1].Value;
            // Carriage returns and trailing newlines are removed so the record count does not
            // depend on line endings.
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64)).Replace("\r", "").TrimEnd('\n').Split('\n');
        }

        private static string Col(string linha, int pos, int tam)
        {
            // 1-based: Col(line, 395, 6) is Substring(394, 6), the last six characters of a
            // 400-character record.
            return linha.Substring(pos - 1, tam);
        }

        [Fact]
        public void EnviarGeraDetalhesComSacadorMensagemENotasSoOndeCabem()
        {
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dados("envio.xml"))));

            // Title 1 (01, guarantor, messages, 2 invoices), title 2 (01, nothing optional), title 3 (02, invoice only).
            Assert.Equal("015241149", string.Concat(l.Select(x => x[0])));
            Assert.All(l, x => Assert.Equal(400, x.Length));
            // Positions 395-400 number all nine records from 000001 to 000009 with no gap.
            Assert.Equal(Enumerable.Range(1, 9).Select(i => i.ToString("000000")), l.Select(x => Col(x, 395, 6)));
            Assert.Equal("01REMESSA01COBRANCA       CONV123", l[0].Substring(0, 33));
            Assert.Equal("637BANCO SOFISA   251224", Col(l[0], 77, 24));

            string t1 = l[1];
            Assert.Equal("0212345678000199EMP0001", Col(t1, 2, 23));
            Assert.Equal("000001234575556663      ", Col(t1, 63, 24));     // carteira 6: nosso numero + its DV; correspondent's number + DV
            Assert.Equal("1000000000100003", Col(t1, 90, 16));             // multa 1: R$ 10 (integral in the XML), 3 days
            Assert.Equal("401DOC1      3101250000000150075341", Col(t1, 108, 35));
            Assert.Equal("03N011224", Col(t1, 148, 9));                    // especie 01 -> 03
            Assert.Equal("AVALISTA SA", Col(t1, 352, 30).TrimEnd());
            Assert.Equal("051", Col(t1, 392, 3));                          // moeda 09 -> 1
            // Record 5 of title 1 carries the guarantor's inscription and address.
            Assert.Equal("0299888777000166AV B 200", Col(l[2], 122, 24));
            Assert.Equal("NAO RECEBER APOS VENCIMENTO", Col(l[3], 3, 69).TrimEnd());
            Assert.Equal("SEGUNDA", Col(l[3], 72, 69).TrimEnd());
            Assert.Equal("1001           000000007000001122024", Col(l[4], 2, 36));
            Assert.Equal("1002           000000008007502122024", Col(l[4], 82, 36));
            // Invoice slots start at columns 2, 82 and 162; title 1 has two invoices, so the third
            // slot stays blank.
            Assert.Equal(new string(' ', 15), Col(l[4], 162, 15));

            string t2 = l[5];
            Assert.Equal(new string('0', 11) + new string(' ', 13), Col(t2, 63, 24)); // no carteira, no correspondent
            Assert.Equal("20000000002000", Col(t2, 90, 14));              // multa 2: 2% + "00", one more 0 outside moeda 09
            Assert.Equal("99", Col(t2, 148, 2));
            Assert.Equal("2", Col(t2, 394, 1));                            // moeda 02 -> 2

            Assert.Equal("00000000000", Col(l[6], 63, 11));                // carteira 1
            Assert.Equal("02", Col(l[6], 109, 2));
            // Title 3's record 4 holds its only invoice in the first slot.
            Assert.Equal("2001           0000000005000", Col(l[7], 2, 28));
        }

        [Fact]
        public void EnviarCodigoInscricaoPelaFilialOuPeloTipo()
        {
            string envio = File.ReadAllText(Dados("envio.xml"));
            // The Replace needs the exact newline and four-space indent of envio.xml; if it does
            // not match, the envio is sent unchanged. The lambda returns columns 2-3 of the first
            // detail.
            Func<string, string, string> tipo = (t, n) => Linhas(Servico.Novo().BeltaroEnviarRecebimentos(envio
                .Replace("<TipoInscricao>2</TipoInscricao>\n    <NumeroCPFCGC>12345678000199", "<TipoInscricao>" + t + "</TipoInscricao>\n    <NumeroCPFCGC>" + n)))[1].Substring(1, 2);

            // With the original CNPJ 12345678000199 the code is 02. A CPF with type 1 gives 03,
            // and the same CNPJ root with branch 0002 gives 04.
            Assert.Equal("03", tipo("1", "98765432100"));
            Assert.Equal("04", tipo("2", "12345678000299"));
        }

        [Fact]
        public void EnviarComNomeArquivoGravaODiscoOuAvisaDoErro()
        {
            string nome = Path.Combine(Path.GetTempPath(), "sofisa_remessa_teste.txt");
            // Prefilled with other text so the check shows the remittance replaced it.
            File.WriteAllText(nome, "antigo");
            Func<string, string> envia = n => Servico.Novo().BeltaroEnviarRecebimentos(File.ReadAllText(Dados("envio.xml"))
                .Replace("<DataArquivo>", "<NomeArquivo>" + n + "</NomeArquivo><DataArquivo>"));

            string resposta = envia(nome);
            Assert.DoesNotContain("<Arquivo>", resposta);
            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            string[] l = File.ReadAllLines(nome);
            // Deleted before the assertions so a failure does not leave the file behind.
            File.Delete(nome);
            Assert.Equal(9, l.Length);
            Assert.StartsWith("01REMESSA", l[0]);

            // A path under a missing directory yields an "Erro: " message instead of an exception.
            Assert.Contains("<Mensagem>Erro: ", envia("/nao/existe/sofisa.txt"));
        }

        [Fact]
        public void ConsultarLeTitulosOcorrenciasERejeicoesDescritas()
        {
            string envio = "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>637</NumeroBanco><Arquivo>" +
                Convert.ToBase64String(File.ReadAllBytes(Dados("retorno.txt"))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>";
            XElement r = XElement.Parse(Servico.Novo().BeltaroConsultarRecebimentos(envio));

            Assert.Equal("Gerado XML a partir do arquivo!", (string)r.Element("ListaMensagemRetorno").Element("Mensagem"));
            Assert.Equal("26122024", (string)r.Element("DataArquivo"));
            Assert.Equal("637", (string)r.Element("Cedente").Element("Banco").Element("Codigo"));

            XElement[] t = r.Element("Titulos").Elements("Titulo").ToArray();
            // The return file must yield five titles, checked one by one below.
            Assert.Equal(5, t.Length);
            Assert.Equal("104", (string)t[0].Element("Cedente").Element("ContaBancaria").Element("Carteira"));
            Assert.Equal("0000012345", (string)t[0].Element("NossoNumero"));
            Assert.Equal("09", (string)t[0].Element("CodMoeda"));             // 1 -> 09
            Assert.Equal("02", (string)t[0].Element("EspecieDocumento"));     // 01 -> 02
            Assert.Equal("27122024", (string)t[0].Element("DataCredito"));
            Assert.Equal(1500.75m, (decimal)t[0].Element("ValorPago"));
            Assert.Equal("Liquidação Normal", (string)t[0].Element("Ocorrencias").Element("Ocorrencia").Element("Descricao"));
            // A liquidation has an Ocorrencias element but no Rejeicoes element.
            Assert.Null(t[0].Element("Rejeicoes"));

            // 03 with two reason codes of four, 16 with one: described from the SOFISA group of that occurrence.
            Assert.Equal("Entrada Rejeitada", (string)t[1].Element("DescricaoMotivoRejeicaoComando"));
            Assert.Null(t[1].Element("Ocorrencias"));
            Assert.Equal(new[] { "08:Nosso Número Inválido", "05:Data de Vencimento Inválida" },
                t[1].Element("Rejeicoes").Elements("Rejeicao").Select(x => (string)x.Element("Codigo") + ":" + (string)x.Element("Descricao")));
            Assert.Equal(new[] { "01:Título Não Cadastrado" },
                t[2].Element("Rejeicoes").Elements("Rejeicao").Select(x => (string)x.Element("Codigo") + ":" + (string)x.Element("Descricao")));

            // The discount is read back as 3.
            Assert.Equal(3m, (decimal)t[3].Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            Assert.Equal("Entrada Confirmada", (string)t[3].Element("Ocorrencias").Element("Ocorrencia").Element("Descricao"));
            // A blank occurrence code: a title with no occurrence and no rejection.
            Assert.Null(t[4].Element("Ocorrencias"));
            Assert.Null(t[4].Element("Rejeicoes"));
        }

        [Fact]
        public void ConsultarPeloNomeDoArquivoEAvisaQuandoFalta()
        {
            Func<string, XElement> consulta = nome => XElement.Parse(Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>637</NumeroBanco><NomeArquivo>" + nome + "</NomeArquivo></BeltaroConsultarRecebimentosEnvio>"));

            // Read by path, the same file gives the same five titles as when sent in base64.
            Assert.Equal(5, consulta(Dados("retorno.txt")).Element("Titulos").Elements("Titulo").Count());
            XElement r = consulta(Dados("naoexiste.txt"));
            // A missing file does not throw: an "Erro: " message and an empty Titulos element come
            // back.
            Assert.StartsWith("Erro: ", (string)r.Element("ListaMensagemRetorno").Element("Mensagem"));
            Assert.Empty(r.Element("Titulos").Elements());
        }
    }
}
