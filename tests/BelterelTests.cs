/*
 * Checks bank 748 through the service: remittance generation and the reading of the payment
 * return. Input files are read from data/belterel beside the test assembly. Remessa decodes the
 * reply's Arquivo and splits it on LF only. Because every line must then be exactly 240
 * characters, the file may have no CR and no final newline. Consulta wraps the given elements in a
 * 748 envelope and returns the reply's root. Unlike BancoBrasilTests, C here takes a 1-based
 * column and a length.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace hubbancario.Tests
{
    /// <summary>Bank 748 (plugin belterel): CNAB240 payment remittance and return.</summary>
    public class BelterelTests
    {
        /// <summary>
        /// The folder is found through the assembly's CodeBase, so it follows wherever the test
        /// assembly is loaded from.
        /// </summary>
        static readonly string Pasta = Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(BelterelTests).Assembly.CodeBase).LocalPath), "data", "belterel");

        /// <summary>
        /// Envio is read again on each access, so each test's Replace works on a fresh copy.
        /// </summary>
        static string Envio => File.ReadAllText(Path.Combine(Pasta, "envio_pagamentos.xml"));

        /// <summary>
        /// For example, C(l, 18, 22) is columns 18 to 39.
        /// </summary>
        static string C(string linha, int coluna, int tamanho) => linha.Substring(coluna - 1, tamanho);

        static string[] Remessa(string envio)
        {
            XElement arquivo = XDocument.Parse(Servico.Novo().BeltaroEnviarPagamentos(envio)).Root.Element("Arquivo");
            return Encoding.UTF8.GetString(Convert.FromBase64String(arquivo.Value)).Split('\n');
        }

        static XElement Consulta(string conteudo)
        {
            return XDocument.Parse(Servico.Novo().BeltaroConsultarPagamentos(
                "<BeltaroConsultarPagamentosEnvio><NumeroBanco>748</NumeroBanco>" + conteudo + "</BeltaroConsultarPagamentosEnvio>")).Root;
        }

        [Fact]
        public void EnviarPagamentosGeraUmLotePorFormaDeLancamento()
        {
            string[] l = Remessa(Envio);

            Assert.All(l, x => Assert.Equal(240, x.Length));
            // The sequence shows six batches, one per launch form: 0 and 9 are the file records, 1
            // and 5 the batch header and trailer, and 3 is followed by its segment letter.
            Assert.Equal("0 1 3A 3B 3A 3B 5 1 3O 3W 3B 5 1 3N 3B 3W 5 1 3N 3B 5 1 3N 3B 5 1 3J 3J 3J 3J 5 9",
                string.Join(" ", l.Select(x => x.Substring(7, 1) + (x[7] == '3' ? x.Substring(13, 1) : ""))));
            Assert.Equal("74800000", C(l[0], 1, 8));
            // This is inscription type 2, the 14-digit CNPJ, then CONV748.
            Assert.Equal("212345678000199CONV748", C(l[0], 18, 22));
            // Service type and launch form of each batch come from its first title.
            Assert.Equal(new[] { "2001", "2211", "2216", "2217", "2218", "2031" },
                l.Where(x => x[7] == '1').Select(x => C(x, 10, 4)));
            // l[4] is the second A of batch 0001, with sequence 00003 in columns 9 to 13.
            Assert.Equal("7480001300003A", C(l[4], 1, 14));
            Assert.Equal("7480010110000000555552 JOAO DA SILVA", C(l[4], 21, 36));
            // The value is 1234.56 in 15 digits.
            Assert.Equal("000000000123456", C(l[4], 120, 15));
            Assert.Equal("100011122233344Av Brasil", C(l[5], 18, 24));
            // The postal code and state are in columns 118 to 127.
            Assert.Equal("92000000RS", C(l[5], 118, 10));
            // The last batch has 6 records (header, four J, trailer) and a total of 200.00.
            Assert.Equal("000006000000000000020000", C(l[30], 18, 24));
            // The file trailer holds 6 batches and 32 records.
            Assert.Equal("000006000032", C(l[31], 18, 12));
            Assert.All(l.Where(x => x[13] == 'N' || x[13] == 'W'), x => Assert.Equal("", C(x, 231, 10).Trim()));  // occurrences are for the return
        }

        [Fact]
        public void SegmentoJJuntaDescontoComAbatimentoEMultaComMora()
        {
            string[] j = Remessa(Envio).Where(x => x[7] == '3' && x[13] == 'J').ToArray();

            // BOL002: only a rebate and only late interest; BOL001: both pairs are summed.
            Assert.Equal("BOL002", C(j[0], 183, 6));
            // The rebate 3.00 fills the first 15 digits, and the late interest 0.50 fills the
            // second 15 digits.
            Assert.Equal("000000000000300000000000000050", C(j[0], 115, 30));
            // Two summed pairs give 15.50 and 2.35.
            Assert.Equal("000000000001550000000000000235", C(j[2], 115, 30));
            // J52: the payer is the title's company.
            Assert.Equal("522012345678000199", C(j[1], 18, 18));
            Assert.Equal("522012345678000199EMPRESA TESTE LTDA", C(j[3], 18, 36));
        }

        [Fact]
        public void TributosUsamOLeiauteDoGrupoETrocamOTipoDoContribuinte()
        {
            string[] l = Remessa(Envio);
            // n finds the one N whose columns 18 to 24 hold the given reference; Single throws on
            // none or on duplicates.
            Func<string, string> n = seu => l.Single(x => x[13] == 'N' && C(x, 18, 7).Trim() == seu);

            // Revenue code, taxpayer type (1 and 2 swapped), registration, layout code.
            Assert.Equal("0002202 1234567800019916", C(n("DARF001"), 111, 24));
            Assert.Equal("002100011234567800019917042024000000000028000", C(n("GPS001"), 111, 45));
            Assert.Equal("0061061 1234567800019918", C(n("SIMP001"), 111, 24));
            Assert.Equal("0000450", C(n("SIMP001"), 158, 7));
            // W only where there is a notice text; W1 carries the revenue code and the swapped type.
            string[] w = l.Where(x => x[7] == '3' && x[13] == 'W').ToArray();
            Assert.Equal(2, w.Length);
            // The first W is the one with a notice text, FGTS MAIO.
            Assert.Equal("FGTS MAIO", C(w[0], 17, 9));
            Assert.Equal("010115  1 12345678000199123456789012345612345678901", C(w[0], 177, 51));
            Assert.Equal("010220  2 12345678000199", C(w[1], 177, 24));
        }

        [Fact]
        public void TextoMensagemDoEnvioVaiParaCadaW()
        {
            // A TextoMensagem is inserted before Titulos, and the Length guard skips any line too
            // short to index.
            string[] w = Remessa(Envio.Replace("<Titulos>", "<TextoMensagem>REMESSA MAIO</TextoMensagem><Titulos>"))
                .Where(x => x.Length > 13 && x[7] == '3' && x[13] == 'W').ToArray();

            Assert.NotEmpty(w);
            // The message is padded with blanks to the full 80 columns of each W.
            Assert.All(w, x => Assert.Equal("REMESSA MAIO".PadRight(80), C(x, 97, 80)));
        }

        [Fact]
        public void EnviarPagamentosGravaEmNomeArquivoOuDevolveOErro()
        {
            string caminho = Path.Combine(Path.GetTempPath(), "belterel_remessa.rem");
            string resposta = Servico.Novo().BeltaroEnviarPagamentos(Envio.Replace("<Titulos>",
                "<NomeArquivo>" + caminho + "</NomeArquivo><Titulos>"));

            // When NomeArquivo is given, the file is written there and the reply has no Arquivo
            // element.
            Assert.Null(XDocument.Parse(resposta).Root.Element("Arquivo"));
            Assert.Contains("ARQUIVO GERADO COM SUCESSO.", resposta);
            // The written file has the same 32 lines as the Arquivo would.
            Assert.Equal(32, File.ReadAllText(caminho).Split('\n').Length);
            File.Delete(caminho);

            // A tax title without its Tributo group.
            resposta = Servico.Novo().BeltaroEnviarPagamentos(Envio.Replace(
                "<Tributo><CodigoReceitaTributo>2100</CodigoReceitaTributo><Gps><MesAnoCompetencia>042024</MesAnoCompetencia>" +
                "<ValPrevistoINSS>280.00</ValPrevistoINSS></Gps></Tributo>", ""));
            // A tax title without a Tributo group yields an error Mensagem instead of a file.
            Assert.Null(XDocument.Parse(resposta).Root.Element("Arquivo"));
            Assert.Contains("<Mensagem>Erro: ", resposta);
        }

        [Fact]
        public void ConsultarPagamentosLeTitulosEOcorrencias()
        {
            XElement r = Consulta("<Arquivo>" + Convert.ToBase64String(
                File.ReadAllBytes(Path.Combine(Pasta, "retorno_pagamentos.ret"))) + "</Arquivo>");

            Assert.Equal("4", r.Element("Status").Value);
            var titulos = r.Element("Titulos").Elements("Titulo").ToList();
            // Titles come back in the order they appear in the return file.
            Assert.Equal(new[] { "PAG002", "PAG001", "BOL001" }, titulos.Select(t => t.Element("TituloNaEmpresa").Value));
            Assert.Equal(new[] { "01", "01", "31" }, titulos.Select(t => t.Element("FormaLancamento").Value));
            Assert.Equal("1234.56", titulos[1].Element("ValorPagamento").Value);
            // BOL001's discount comes back as 15.50.
            Assert.Equal("15.50", titulos[2].Element("ValorDesconto").Value);
            Func<XElement, string> ocorrencias = t => string.Join("|", t.Element("Ocorrencias").Elements("Ocorrencia")
                .Select(o => o.Element("Codigo").Value + "=" + o.Element("Descricao").Value));
            Assert.Equal("00=Crédito ou Débito Efetivado", ocorrencias(titulos[0]));
            Assert.Equal("BD=Inclusão Efetuada com Sucesso|AE=Tipo/Número de Inscrição Inválido", ocorrencias(titulos[1]));
            Assert.Equal("00=Crédito ou Débito Efetivado", ocorrencias(titulos[2]));
            // The batch header's occurrence goes to the answer.
            Assert.Equal("BD", r.Element("Ocorrencia").Value);
            Assert.NotEmpty(r.Element("Ocorrencias").Elements());
            // Every answer-level occurrence has the code BD.
            Assert.All(r.Element("Ocorrencias").Elements(), o => Assert.Equal("BD", o.Element("Codigo").Value));
        }

        [Fact]
        public void ConsultarPagamentosSemArquivoDevolveStatus3()
        {
            XElement r = Consulta("<NomeArquivo>" + Path.Combine(Pasta, "nao_existe.ret") + "</NomeArquivo>");

            // A file that cannot be read gives Status 3.
            Assert.Equal("3", r.Element("Status").Value);
            // The message is prefixed with the job name in brackets, then "Erro: ".
            Assert.StartsWith("[BeltaroConsultarPagamentos240] Erro: ", r.Element("ListaMensagemRetorno").Value);
            Assert.Empty(r.Element("Titulos").Elements());
        }
    }
}
