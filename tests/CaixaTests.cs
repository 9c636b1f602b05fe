/*
 * Checks the bank 104 service end to end by sending XML in and decoding the generated file.
 * Remittances come from data/caixa/envio.xml with LayoutArquivo rewritten, go through
 * BeltaroEnviarRecebimentos, and the Base64 Arquivo of the answer is decoded and checked by
 * 1-based columns. Return files go the other way: they are wrapped as Base64 into a
 * BeltaroConsultarRecebimentos request, and the resulting Titulo elements are read by slash paths.
 * One test rewrites the shared integrador_hubbancario.xml beside the test assembly and restores it
 * in a finally block.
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
    /// Caixa (bank 104): collections CNAB 240, and CNAB 400 when LayoutArquivo / Layout is "1".
    /// </summary>
    public class CaixaTests
    {
        /// <summary>
        /// Builds paths under data/caixa beside the test assembly, so these files must be copied to
        /// the output directory.
        /// </summary>
        private static string Caminho(string nome)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "caixa", nome);
        }

        private static string Envio(string layout)
        {
            // The swap works only if the template holds exactly
            // "<LayoutArquivo>0</LayoutArquivo>"; otherwise every call silently sends the
            // template's own layout. Envio("1") asks for the 400-column layout.
            return File.ReadAllText(Caminho("envio.xml")).Replace("<LayoutArquivo>0</LayoutArquivo>", "<LayoutArquivo>" + layout + "</LayoutArquivo>");
        }

        private static string Arquivo(string resposta)
        {
            XElement arquivo = XDocument.Parse(resposta).Root.Element("Arquivo");
            // The whole answer is the failure message, so a failed generation shows its Mensagem
            // instead of a null reference on the next line.
            Assert.True(arquivo != null, resposta);
            return Encoding.UTF8.GetString(Convert.FromBase64String(arquivo.Value));
        }

        private static string[] Linhas(string resposta)
        {
            // Trimming the final '\n' keeps the last terminator from adding an empty element; the
            // lines must be split by bare '\n', or a '\r' stays on each line and breaks the length
            // checks.
            return Arquivo(resposta).TrimEnd('\n').Split('\n');
        }

        private static string C(string linha, int posicao, int tamanho)
        {
            // Columns are 1-based as in the CNAB layouts: C(l, 192, 20) is Substring(191, 20). It
            // throws if the line is shorter.
            return linha.Substring(posicao - 1, tamanho);
        }

        private static XElement[] Titulos(string layout, string arquivo)
        {
            // Sends the return file inline as Base64 with bank 104 and the given layout, and
            // requires the success message before the titles are read in file order.
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos("<BeltaroConsultarRecebimentosEnvio><NumeroBanco>104</NumeroBanco><Layout>" +
                layout + "</Layout><Arquivo>" + Convert.ToBase64String(File.ReadAllBytes(Caminho(arquivo))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>");
            Assert.Contains("<Mensagem>Gerado XML a partir do arquivo!</Mensagem>", resposta);
            return XDocument.Parse(resposta).Root.Element("Titulos").Elements("Titulo").ToArray();
        }

        private static string V(XElement e, string caminho)
        {
            // Any missing step turns e into null and it stays null, so a wrong path yields null
            // rather than an exception. "Descontos/Desconto/ValorDesconto" reads the first
            // Desconto.
            foreach (string parte in caminho.Split('/'))
                e = e?.Element(parte);
            return e?.Value;
        }

        [Fact]
        public void EnviarRecebimentos240()
        {
            string arquivo = Arquivo(Servico.Novo().BeltaroEnviarRecebimentos(Envio("0")));
            string[] l = arquivo.TrimEnd('\n').Split('\n');

            // Asserted on the untrimmed text: the last line also ends with '\n'.
            Assert.EndsWith("\n", arquivo);
            // 11 lines: file header, lote header, P Q R S for the first title, P Q R for the
            // second, lote trailer, file trailer.
            Assert.Equal(11, l.Length);
            Assert.All(l, linha => Assert.Equal(240, linha.Length));
            Assert.Equal("REMESSA-TESTE       ", C(l[0], 192, 20));
            Assert.Equal("345678", C(l[0], 59, 6));
            Assert.Equal("443322", C(l[1], 34, 6));
            Assert.Equal("MENSAGEM UM", C(l[1], 104, 40).Trim());
            // P: interest of one day (TipoJuros 1), first discount sent as the whole amount 25.
            Assert.Equal("P", C(l[2], 14, 1));
            // Amounts are 15 digits with two implied decimals, so the discount of 25 is written as
            // 2500.
            Assert.Equal("000000000000075", C(l[2], 127, 15));
            Assert.Equal("000000000002500", C(l[2], 151, 15));
            // R: second discount and the percentage fine (Multa 2) beside interest type 1.
            Assert.Equal("000000000001500", C(l[4], 27, 15));
            Assert.Equal("2", C(l[4], 66, 1));
            Assert.Equal("000000000000200", C(l[4], 75, 15));
            Assert.Equal("MENSAGEM TRES", C(l[4], 100, 40).Trim());
            // S with S3 (condition 3): messages from the fourth on.
            Assert.Equal("S 013MENSAGEM QUATRO", C(l[5], 14, 20));
            Assert.Equal("MENSAGEM CINCO", C(l[5], 59, 40).Trim());
            // Second title: no S line for condition 0, fine of 2 percent without interest type.
            Assert.Equal("P", C(l[6], 14, 1));
            Assert.Equal("R", C(l[8], 14, 1));
            Assert.Equal("000000000000200", C(l[8], 75, 15));
            // Record type 5 is the lote trailer. Its count of 9 is the lote header, the seven
            // detail lines and the trailer itself.
            Assert.Equal("5", C(l[9], 8, 1));
            Assert.Equal("000009", C(l[9], 18, 6));
            // One lote, then 11 records, which matches l.Length.
            Assert.Equal("000001000011", C(l[10], 18, 12));
        }

        [Fact]
        public void SegmentoS12EAmbienteDeProducao()
        {
            string parametros = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "integrador_hubbancario.xml");
            string original = File.ReadAllText(parametros);
            try
            {
                // The Replace needs the tags exactly adjacent as written; if they are not, the
                // file is rewritten unchanged and the production assertions fail.
                File.WriteAllText(parametros, original.Replace("<banco>104</banco><plugin>caixa</plugin><ambiente>h</ambiente>",
                    "<banco>104</banco><plugin>caixa</plugin><ambiente>p</ambiente>"));
                // Condition 1 in place of 3 selects the S line form asserted at l[5].
                string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(Envio("0").Replace(
                    "<CondicaoEmissaoPapeletaCobranca>3<", "<CondicaoEmissaoPapeletaCobranca>1<")));

                Assert.Equal("REMESSA-PRODUCAO", C(l[0], 192, 20).Trim());
                Assert.Equal("S 01100PAGAVEL EM QUALQUER BANCO", C(l[5], 14, 32));
            }
            finally
            {
                // Restored even when an assertion throws, so production is not left set for later
                // tests.
                File.WriteAllText(parametros, original);
            }
        }

        [Fact]
        public void EnviarRecebimentos400()
        {
            // 5 lines: header, type 1 and type 2 for the first title, type 1 for the second,
            // trailer 9.
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(Envio("1")));

            Assert.Equal(5, l.Length);
            Assert.All(l, linha => Assert.Equal(400, linha.Length));
            Assert.Equal("01", C(l[0], 1, 2));
            Assert.Equal("150325", C(l[0], 95, 6));
            // Title: dates ddmmaa, amount, instructions 1 and 3, first discount, fine date.
            Assert.Equal("1", C(l[1], 1, 1));
            Assert.Equal("1004250000000150050", C(l[1], 121, 19));
            Assert.Equal("01032501", C(l[1], 151, 8));
            Assert.Equal("0504250000000002500", C(l[1], 174, 19));
            Assert.Equal("120425", C(l[1], 352, 6));
            Assert.Equal("03", C(l[1], 390, 2));
            // Columns 395-400 carry the running line number, so the trailer's 000005 equals the
            // line count.
            Assert.Equal("000002", C(l[1], 395, 6));
            Assert.Equal("2", C(l[2], 1, 1));
            Assert.Equal("MENSAGEM UM", C(l[2], 143, 40).Trim());
            Assert.Equal("MENSAGEM CINCO", C(l[2], 303, 40).Trim());
            // Second title has no Instrucoes, messages, partial payment or e-mail.
            Assert.Equal("1", C(l[3], 1, 1));
            Assert.Equal("00", C(l[3], 157, 2));
            Assert.Equal("9", C(l[4], 1, 1));
            Assert.Equal("000005", C(l[4], 395, 6));
        }

        [Fact]
        public void EnviarRecebimentos400EscreveORateio()
        {
            // Both Replace calls hit every occurrence, so the partial payment flag and the rateio
            // land only in titles with that due date and an Instrucoes element.
            string envio = Envio("1").Replace("<DataVencimento>10042025</DataVencimento>", "<DataVencimento>10042025</DataVencimento><IndPagamentoParcial>1</IndPagamentoParcial>")
                .Replace("</Instrucoes>", "</Instrucoes><Rateio><CodigoCalculoRateio>1</CodigoCalculoRateio><Beneficiarios><Beneficiario><ContasBancarias><ContaBancaria>" +
                    "<CodigoAgencia>1122</CodigoAgencia><DigitoAgencia>3</DigitoAgencia><NumeroConta>445566</NumeroConta><TipoValor>2</TipoValor>" +
                    "<ValorOuPercentualRateio>100.00</ValorOuPercentualRateio></ContaBancaria></ContasBancarias><Parcela>1</Parcela>" +
                    "<QuantDiasCredito>5</QuantDiasCredito><DataCreditoRateio>05072025</DataCreditoRateio></Beneficiario></Beneficiarios></Rateio>");
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            // Type 4 (partial payment) of the first title with its first beneficiary's rateio.
            Assert.Equal("4", C(l[3], 1, 1));
            Assert.Equal("12000000000010000104011223000000445566", C(l[3], 183, 38));
            Assert.Equal("00000100505072025", C(l[3], 263, 17));
        }

        [Fact]
        public void VarianteEErros()
        {
            // Layout "2" also takes the 240-column path.
            Assert.Equal(240, Linhas(Servico.Novo().BeltaroEnviarRecebimentos(Envio("2")))[0].Length);

            // Singleline lets .* cross line breaks, and being greedy it cuts from the first
            // <Titulos> to the last </Titulos>, leaving no titles at all.
            string semTitulos = Regex.Replace(Envio("0"), "<Titulos>.*</Titulos>", "", RegexOptions.Singleline);
            // The 240 path prefixes its error with the method name; the 400 path only with "Erro:
            // ".
            Assert.Contains("<Mensagem>[BeltaroEnviarRecebimentos240] ERRO: ", Servico.Novo().BeltaroEnviarRecebimentos(semTitulos));
            Assert.Contains("<Mensagem>Erro: ", Servico.Novo().BeltaroEnviarRecebimentos(
                semTitulos.Replace("<LayoutArquivo>0<", "<LayoutArquivo>1<")));

            // NomeArquivo names a file on disk in place of inline content; the exception text of
            // the missing file is passed through into Mensagem.
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos("<BeltaroConsultarRecebimentosEnvio><NumeroBanco>104</NumeroBanco>" +
                "<Layout>1</Layout><NomeArquivo>" + Caminho("inexistente.ret") + "</NomeArquivo></BeltaroConsultarRecebimentosEnvio>");
            Assert.Contains("<Mensagem>Erro: Could not find file", resposta);
        }

        [Fact]
        public void ConsultarRecebimentos240()
        {
            XElement[] t = Titulos("0", "retorno240.txt");

            // Three titles, one per movement case checked below.
            Assert.Equal(3, t.Length);
            Assert.Equal("06", V(t[0], "TipoOcorrencia"));
            Assert.Equal("1500.50", V(t[0], "ValorDocumento"));               // T 82-96
            Assert.Equal("1501.25", V(t[0], "ValorPago"));
            Assert.Equal("25.00", V(t[0], "Descontos/Desconto/ValorDesconto"));
            Assert.Equal("443322", V(t[0], "Cedente/CodigoConvenio"));
            // Movement 06 (liquidation): reasons described from group C, as its title line.
            Assert.Equal(new[] { "02 Por Conta", "03 Liquidação no Guichê de Caixa em Dinheiro" },
                t[0].Element("Rejeicoes").Elements().Select(o => V(o, "Codigo") + " " + V(o, "Descricao")));
            Assert.Equal("Por Conta", V(t[0], "DescricaoMotivoRejeicaoComando"));
            // Movement 02 lists its codes as occurrences, others as rejections; blank pairs are skipped.
            Assert.Equal(new[] { "01 Código do Banco Inválido", "02 Código do Registro Detalhe Inválido" },
                t[1].Element("Ocorrencias").Elements().Select(o => V(o, "Codigo") + " " + V(o, "Descricao")));
            // For movement 02 the Rejeicoes element is absent, not empty.
            Assert.Null(t[1].Element("Rejeicoes"));
            Assert.Equal(new[] { "08 Nosso Número Inválido", "09 Nosso Número Duplicado" },
                t[2].Element("Rejeicoes").Elements().Select(o => V(o, "Codigo") + " " + V(o, "Descricao")));
            Assert.Equal("Nosso Número Inválido", V(t[2], "DescricaoMotivoRejeicaoComando"));
        }

        [Fact]
        public void ConsultarRecebimentos400()
        {
            XElement[] t = Titulos("1", "retorno400.txt");

            Assert.Equal(2, t.Length);
            Assert.Equal("10042025", V(t[0], "DataVencimento"));
            Assert.Equal("1500.50", V(t[0], "ValorDocumento"));
            Assert.Equal("1501.25", V(t[0], "ValorPago"));
            Assert.Equal("25.00", V(t[0], "Descontos/Desconto/ValorDesconto"));
            Assert.Equal("MENSAGEM DO BANCO", V(t[0], "MensagemBoleto"));
            // The rejection code is kept as three digits with its leading zeros.
            Assert.Equal("009", V(t[1], "MotivoRejeicaoComando"));
            Assert.Equal("Nosso Numero nao Pertence ao Beneficiario", V(t[1], "DescricaoMotivoRejeicaoComando"));
        }
    }
}
