/*
 * Tests the Santander payment paths of the service: building a CNAB240 remittance from an XML
 * request, and reading a return file back into titles and occurrence codes. Each test loads a
 * fixture with Dados, passes it to a new service object from Servico.Novo, and deserializes the
 * XML string it answers with Resposta. Remessa checks the success message and the line shape
 * before any column is compared. Segmentos reduces the lines to one character each, so the record
 * order of a whole file can be asserted in a single string.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using hubbancariotipos;
using Xunit;

namespace hubbancario.Tests
{
    public class SantanderTests
    {
        /// <summary>
        /// Finds the fixture under data/santander beside the test assembly, so it does not depend
        /// on the current directory; CodeBase is a URI, and Uri.LocalPath turns it into a file
        /// path.
        /// </summary>
        private static string Dados(string nome)
        {
            string pasta = Path.GetDirectoryName(new System.Uri(typeof(SantanderTests).Assembly.CodeBase).LocalPath);
            return File.ReadAllText(Path.Combine(pasta, "data", "santander", nome));
        }

        /// <summary>
        /// The root element of the XML must match what XmlSerializer expects for T, or Deserialize
        /// throws and the test fails there.
        /// </summary>
        private static T Resposta<T>(string xml)
        {
            using (var leitor = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }

        /// <summary>The remittance lines; each one must be 240 columns and the file has no final newline.</summary>
        private static string[] Remessa(string envio)
        {
            // The generated file comes back as UTF-8 bytes in Arquivo, not as a path.
            var r = Resposta<BeltaroEnviarPagamentosResposta>(Servico.Novo().BeltaroEnviarPagamentos(envio));
            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", r.ListaMensagemRetorno.Single());
            string texto = Encoding.UTF8.GetString(r.Arquivo);
            // With a final newline, Split would add an empty last element and the 240-column check
            // would fail with a less clear message, so this case is asserted on its own.
            Assert.False(texto.EndsWith("\n"));
            string[] l = texto.Split('\n');
            Assert.All(l, linha => Assert.Equal(240, linha.Length));
            return l;
        }

        private static string Segmentos(string[] l)
        {
            // Index 7 is column 8, the record type; detail records ('3') are shown by their
            // segment letter at index 13 instead. For example, "01JJ51ABAB59" means file header,
            // lote header, two J, lote trailer, lote header, A, B, A, B, lote trailer and file
            // trailer.
            return string.Concat(l.Select(x => x[7] == '3' ? x[13] : x[7]));
        }

        [Fact]
        public void EnviarPagamentosGeraARemessaCnab240()
        {
            string[] l = Remessa(Dados("pagamentos.xml"));

            // By that trace, l[2] and l[3] are J records, l[5] is the second lote header, l[6] and
            // l[8] are A, l[7] and l[9] are B, l[10] is the lote trailer and l[11] is the file
            // trailer.
            Assert.Equal("01JJ51ABAB59", Segmentos(l));
            Assert.Equal("9831030", l[1].Substring(9, 7));                   // TipoServico, forma 31: lote version 30
            Assert.Equal("2041031", l[5].Substring(9, 7));                   // forma 41: lote version 31
            Assert.Equal("000000000000750", l[2].Substring(114, 15));        // J: desconto 5.00 + abatimento 2.50
            Assert.Equal("000000000000400", l[2].Substring(129, 15));        // J: multa 1.00 + mora 3.00
            Assert.Equal("52", l[3].Substring(17, 2));
            Assert.Equal("341", l[6].Substring(20, 3));                      // A: banco favorecido
            Assert.Equal("000000000150075", l[6].Substring(119, 15));        // A: valor
            Assert.Equal("0123", l[7].Substring(225, 4));                    // B: codigo historico credito
            Assert.Equal("60701190", l[7].Substring(232, 8));                // B: ISPB
            // The first six columns count the records of the second lote: header, A, B, A, B and
            // trailer, which are l[5] to l[10], give 000006.
            Assert.Equal("000006000000000000170075", l[10].Substring(17, 24)); // lote: records, total
            // The file trailer: after 033, 9999 and the record type 9 come nine blanks, then 2
            // lotes and 12 records, which match the twelve lines of l.
            Assert.Equal("03399999         000002000012", l[11].Substring(0, 29));
        }

        [Fact]
        public void EnviarPagamentosDeTributosEscolheSegmentoELayoutDoTributo()
        {
            string[] l = Remessa(Dados("tributos.xml"));

            // Barcode: O without B or W; no barcode: N + B, and W only with a notice text.
            Assert.Equal("01ONBW51NB51NBW51NB51NB51NB51NB51NB59", Segmentos(l));
            // l[2] is the O record, and columns 18 to 61 hold the full 44-character barcode.
            Assert.Equal("85800000001234567890123456789012345678901234", l[2].Substring(17, 44));
            // FGTS matches no tax layout: N keeps its tax columns blank and W carries W1.
            Assert.Equal(new string(' ', 120), l[3].Substring(110, 120));
            // l[5] is the W that follows the FGTS pair N and B (l[3] and l[4]).
            Assert.Equal("010115  " + new string(' ', 16) + "1234567890123456" + "123456789" + "12", l[5].Substring(176, 51));
            // DARF: receita, tipo 16, referencia, principal, multa, encargos, vencimento.
            Assert.Equal("000220" + "02" + "12345678000199" + "16" + "31012024" + "00000000000000123" + "000000000100000" +
                         "000000000000150" + "000000000000225" + "20032024", l[8].Substring(110, 102));
            Assert.Equal("2100  ", l[14].Substring(178, 6));                 // GPS: W1 receita
            // l[12] is the N record of the GPS lote, whose W record is l[14].
            Assert.Equal("17022024000000000040000", l[12].Substring(132, 23));
            // DARF Simples: receita bruta, percentual (7 columns), principal.
            Assert.Equal("18", l[17].Substring(132, 2));
            // The widths are 15, 7 and 15, so the three fields fill the 37 columns taken from
            // index 142.
            Assert.Equal("000000005000000" + "0000525" + "000000000030000", l[17].Substring(142, 37));
            Assert.Equal("22", l[21].Substring(132, 2));                      // GARE
            Assert.Equal("00000000001250", l[21].Substring(215, 14));        // GARE multa
            // IPVA/DPVAT: Renavam under 10 digits; licenciamento: 11 digits go to NovoRenavam.
            Assert.Equal("25AAAA123456789SP03550ABC1D231" + "0".PadRight(12), l[25].Substring(132, 42));
            Assert.Equal("26AAAA000000000SP03550XYZ9A875212345678901 ", l[29].Substring(132, 43));
            Assert.Equal("27AAAA987654321RJ06001RIO2A22", l[33].Substring(132, 29));
            // Eight lote headers appear in the segment string, and its 37 characters are the 37
            // lines counted here.
            Assert.Equal("03399999         000008000037", l[36].Substring(0, 29));
        }

        [Fact]
        public void ConsultarPagamentosLeOsTitulosEAsOcorrencias()
        {
            // The return file travels inside the request as Base64, so the reader works from
            // content and no NomeArquivo is given.
            string envio = "<BeltaroConsultarPagamentosEnvio><NumeroBanco>033</NumeroBanco><Arquivo>" +
                           System.Convert.ToBase64String(Encoding.UTF8.GetBytes(Dados("retorno.txt"))) +
                           "</Arquivo></BeltaroConsultarPagamentosEnvio>";
            var r = Resposta<BeltaroConsultarPagamentosResposta>(Servico.Novo().BeltaroConsultarPagamentos(envio));

            Assert.Equal("4", r.Status);
            Assert.Equal("BD", r.Ocorrencia);                                 // first lote header with codes
            Assert.Equal(new[] { "BD", "00", "00" }, r.Ocorrencias.Select(o => o.Codigo));
            // One title comes from each detail in the return, in file order; 31 and 41 are the
            // same forms used in the remittance test above.
            Assert.Equal(new[] { "31", "41", "41", "16", "11" }, r.Titulos.Select(t => t.FormaLancamento));

            var boleto = r.Titulos[0];
            Assert.Equal("03399876543210987654321098765432109876543210", boleto.CodigoBarras);
            // The response holds amounts as decimals, so the comparison does not depend on their
            // text format.
            Assert.Equal(990m, boleto.ValorPagamento);
            Assert.Equal(7.5m, boleto.ValorDesconto);
            Assert.Equal("00", boleto.Ocorrencias.Single().Codigo);

            var ted = r.Titulos[1];
            Assert.Equal("341", ted.BancoFavorecido.NumeroBanco);
            Assert.Equal(1500.75m, ted.ValorTitulo);
            Assert.Equal("0123", ted.CodigoHistoricoCredito);
            // The response fills in the descriptions from the codes: "00" comes back with this
            // text.
            Assert.Equal("Crédito ou Débito Efetivado", ted.Ocorrencias.Single().Descricao);

            // A title can carry more than one occurrence, and each code gets its own description.
            Assert.Equal(new[] { "BD", "AG" }, r.Titulos[2].Ocorrencias.Select(o => o.Codigo));
            Assert.Equal("Agência/Conta Corrente/DV Inválido", r.Titulos[2].Ocorrencias[1].Descricao);
            Assert.Equal("T16", r.Titulos[3].TituloNaEmpresa);
            Assert.Equal(1000m, r.Titulos[3].ValorPagamento);
            Assert.Equal("BD", r.Titulos[4].Ocorrencias.Single().Codigo);
        }

        [Fact]
        public void ConsultarPagamentosSemArquivoRespondeErro()
        {
            var r = Resposta<BeltaroConsultarPagamentosResposta>(Servico.Novo().BeltaroConsultarPagamentos(
                "<BeltaroConsultarPagamentosEnvio><NumeroBanco>033</NumeroBanco><NomeArquivo>nao_existe.ret</NomeArquivo></BeltaroConsultarPagamentosEnvio>"));

            // A NomeArquivo that points to no file gives status "3" and one message prefixed with
            // the operation's tag. Titulos is still an empty list, not null, since Assert.Empty
            // would fail on null.
            Assert.Equal("3", r.Status);
            Assert.StartsWith("[BeltaroConsultarPagamentos240] Erro: ", r.ListaMensagemRetorno.Single());
            Assert.Empty(r.Titulos);
        }
    }
}
