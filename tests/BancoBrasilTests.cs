/*
 * Checks bank 001 through the service's send and read methods, comparing fixed columns of the
 * decoded files and elements of the XML replies. The helpers read inputs from data/bancobrasil
 * under the application base directory and decode the base64 Arquivo into lines. They locate
 * CNAB240 records by their batch number in columns 4 to 7, the record type in column 8 and the
 * segment letter in column 14. C takes 1-based inclusive columns, unlike the 0-based Substring
 * calls in the other test classes. Each Find or First helper throws if nothing matches, which
 * makes a missing record fail the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace hubbancario.Tests
{
    /// <summary>
    /// Banco do Brasil (001): payments in CNAB240 through the shared builders, collections in
    /// CNAB400, each job called through the service as the program joins it.
    /// </summary>
    public class BancoBrasilTests
    {
        private static string Dados(string nome)
        {
            // The path is built from AppDomain.BaseDirectory, so the data folder must be copied
            // next to the test output.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "bancobrasil", nome));
        }

        private static string EnvioConsulta(string operacao, string arquivo)
        {
            // The bytes are read raw so the return file reaches the service unchanged, whatever
            // its encoding.
            byte[] bytes = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "bancobrasil", arquivo));
            // For example, operacao "BeltaroConsultarPagamentos" produces a
            // BeltaroConsultarPagamentosEnvio element with NumeroBanco 001 and the base64 file.
            return "<" + operacao + "Envio><NumeroBanco>001</NumeroBanco><Arquivo>" + Convert.ToBase64String(bytes) + "</Arquivo></" + operacao + "Envio>";
        }

        private static string[] Linhas(string resposta)
        {
            string arquivo = XDocument.Parse(resposta).Root.Element("Arquivo").Value;
            // Splitting on both CR and LF with RemoveEmptyEntries makes CRLF endings and a final
            // newline produce no empty lines.
            return Encoding.UTF8.GetString(Convert.FromBase64String(arquivo)).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Columns ini to fim (1-based, inclusive) of a line.</summary>
        private static string C(string linha, int ini, int fim)
        {
            // C(l, 1, 8) is Substring(0, 8); fim is inclusive, so its length is fim - ini + 1.
            return linha.Substring(ini - 1, fim - ini + 1);
        }

        /// <summary>The first line of a CNAB240 lote with the given segment letter.</summary>
        private static string Segmento(string[] linhas, int lote, char segmento)
        {
            // lote.ToString("0000") turns batch 3 into "0003" to match columns 4 to 7, and '3' in
            // column 8 marks a detail record.
            return linhas.First(l => l.Substring(3, 4) == lote.ToString("0000") && l[7] == '3' && l[13] == segmento);
        }

        private static string Registro(string[] linhas, int lote, char tipo)
        {
            // Type '1' finds a batch header and '5' a batch trailer.
            return linhas.First(l => l.Substring(3, 4) == lote.ToString("0000") && l[7] == tipo);
        }

        private static string Segmentos(string[] linhas, int lote)
        {
            // Returns the segment letters of a batch in file order, such as "OZ" for a barcode
            // payment.
            return string.Concat(linhas.Where(l => l.Substring(3, 4) == lote.ToString("0000") && l[7] == '3').Select(l => l[13]));
        }

        private static XElement Titulo(XDocument resposta, string campo, string valor)
        {
            // The cast to string yields null for a missing element, so titles without that field
            // are skipped instead of throwing.
            return resposta.Descendants("Titulo").First(t => (string)t.Element(campo) == valor);
        }

        private static string[] Codigos(XElement titulo)
        {
            // Each occurrence becomes "code description", such as "00 Crédito ou Débito
            // Efetivado".
            return titulo.Elements("Ocorrencias").Elements("Ocorrencia").Select(o => (string)o.Element("Codigo") + " " + (string)o.Element("Descricao")).ToArray();
        }

        [Fact]
        public void EnviarPagamentosGeraOArquivo240ComOsLotesPorForma()
        {
            string[] l = Linhas(Servico.Novo().BeltaroEnviarPagamentos(Dados("pagamentos.xml")));

            Assert.All(l, x => Assert.Equal(240, x.Length));
            // There are 36 lines: the file header and trailer plus seven batches.
            Assert.Equal(36, l.Length);
            // The file header holds bank 001, batch 0000 and record type 0.
            Assert.Equal("00100000", C(l[0], 1, 8));
            Assert.Equal("000123456", C(l[0], 33, 41));
            // The file trailer holds bank 001, batch 9999 and type 9, then 9 blanks, then 7
            // batches in columns 18 to 23 and 36 records in columns 24 to 29.
            Assert.Equal("00199999         000007000036000000", C(l[35], 1, 35));

            // Lote 1, forma 01 (crédito em conta): A and B, total of the titles.
            Assert.Equal("C2001031", C(Registro(l, 1, '1'), 9, 16));
            string a = Segmento(l, 1, 'A');
            Assert.Equal("0000010432100000000111111", C(a, 18, 42));
            // The title value 1500.75 is in columns 120 to 134, and columns 163 to 177 are
            // zero-filled.
            Assert.Equal("000000000150075000000000000000", C(a, 120, 134) + C(a, 163, 177));
            Assert.Equal("FAV1", C(Segmento(l, 1, 'B'), 211, 225).Trim());
            // The trailer has 4 records (header, A, B, trailer), followed by the 18-digit sum
            // 150075, which is 1500.75.
            Assert.Equal("000004000000000000150075", C(Registro(l, 1, '5'), 18, 41));

            // Lote 2, forma 11 with a barcode: O then Z, no W and no B.
            string o = Segmento(l, 2, 'O');
            // Columns 18 to 61 hold the 44-digit barcode as sent.
            Assert.Equal("83640000001123401380074119002551100010601813", C(o, 18, 61));
            // This is two 8-digit dates, then 11234 (112.34) in 15 digits, then the company
            // reference CONTA01.
            Assert.Equal("3001202529012025000000000011234CONTA01", C(o, 92, 129));
            // The record right after O is Z.
            Assert.Equal('Z', l[Array.IndexOf(l, o) + 1][13]);
            // Header, O, Z and trailer make 4 records.
            Assert.Equal("000004", C(Registro(l, 2, '5'), 18, 23));

            // Lote 6, forma 31: J with discount + abatement and fine + interest, J52, and the
            // trailer holds the payments total; the last lote (TED) keeps its titles total.
            string j = Segmento(l, 6, 'J');
            // Three 15-digit values: 300.00, the 15.50 combined deductions and the 4.25 combined
            // additions.
            Assert.Equal("000000000030000000000000001550000000000000425", C(j, 100, 144));
            // The record after J is J52; it holds the payer's inscription type 2 with the 15-digit
            // CNPJ, then the name in columns 36 to 75.
            Assert.Equal("2012345678000199EMPRESA PAGADORA LTDA", C(l[Array.IndexOf(l, j) + 1], 20, 35) + C(l[Array.IndexOf(l, j) + 1], 36, 75).Trim());
            // The trailer of batch 6 holds 304.25, while batch 7 holds 200.00.
            Assert.Equal("000000000000030425", C(Registro(l, 6, '5'), 24, 41));
            Assert.Equal("000000000000020000", C(Registro(l, 7, '5'), 24, 41));
            string ted = Segmento(l, 7, 'A');
            Assert.Equal("X", C(ted, 42, 42));
            Assert.Equal("00005", C(ted, 220, 224));
        }

        [Fact]
        public void TributosSemCodigoDeBarrasUsamNComOLayoutDoVeiculoEW()
        {
            string[] l = Linhas(Servico.Novo().BeltaroEnviarPagamentos(Dados("pagamentos.xml")));

            // Tax lotes: service 98, layout version 030.
            Assert.Equal("C9825030", C(Registro(l, 3, '1'), 9, 16));

            // A Renavam of more than 9 characters goes to NovoRenavam, up to 9 to Renavam.
            string ipva = Segmento(l, 3, 'N');
            Assert.Equal("IPV   0212345678000199252025000000000SP03550ABC1D231", C(ipva, 111, 162));
            Assert.Equal("12345678901 ", C(ipva, 163, 174));
            string lic = Segmento(l, 4, 'N');
            Assert.Equal("262025123456789MG04123XYZ987651", C(lic, 133, 163));
            // With a Renavam of 9 characters, this field holds only a 0 among blanks.
            Assert.Equal("0", C(lic, 164, 175).Trim());
            string dpvat = Segmento(l, 5, 'N');
            Assert.Equal("272024000000000RJ", C(dpvat, 133, 149));
            // An 11-character Renavam lands in columns 163 to 174.
            Assert.Equal("98765432109", C(dpvat, 163, 174).Trim());

            // W carries the file message, with the W1 tax block at 177.
            string w = Segmento(l, 3, 'W');
            // The file's TextoMensagem fills the 80 columns from 97 to 176.
            Assert.Equal("MENSAGEM GERAL DO ARQUIVO", C(w, 97, 176).Trim());
            Assert.Equal("01IPV   0212345678000199", C(w, 177, 200));
            // Batch 3 holds 6 records and a total of 1200.00.
            Assert.Equal("000006000000000000120000", C(Registro(l, 3, '5'), 18, 41));
        }

        [Fact]
        public void CodigoDeBarrasVazioNaoSuprimeBEWSoSaiComTexto()
        {
            // The file message is removed, and an empty CodigoBarras is given to the
            // account-credit title and to the IPVA title.
            string envio = Dados("pagamentos.xml")
                .Replace("<TextoMensagem>MENSAGEM GERAL DO ARQUIVO</TextoMensagem>", "")
                .Replace("<DigitoConta>1</DigitoConta></BancoFavorecido>", "<DigitoConta>1</DigitoConta></BancoFavorecido><CodigoBarras />")
                .Replace("<NomeFavorecido>DETRAN</NomeFavorecido><ValorTitulo>1200.00</ValorTitulo>", "<CodigoBarras /><NomeFavorecido>DETRAN</NomeFavorecido><ValorTitulo>1200.00</ValorTitulo>");
            string[] l = Linhas(Servico.Novo().BeltaroEnviarPagamentos(envio));

            // Segmento throws when no B exists, so this proves the empty barcode kept the B
            // segment of batch 1.
            Assert.Equal('B', Segmento(l, 1, 'B')[13]);
            // The barcode payment (lote 2) has no W even with a TextoAviso; IPVA with an empty
            // barcode keeps its B, and without any text it has no W.
            Assert.Equal("OZ", Segmentos(l, 2));
            Assert.Equal("NBZ", Segmentos(l, 3));
        }

        [Fact]
        public void ConsultarPagamentosLeOsTitulosEAsOcorrenciasDoRetorno240()
        {
            string resposta = Servico.Novo().BeltaroConsultarPagamentos(EnvioConsulta("BeltaroConsultarPagamentos", "retorno240.ret"));
            XDocument x = XDocument.Parse(resposta);

            // A return that was read gives Status 4, and the missing-file case below gives 3.
            Assert.Equal("4", (string)x.Root.Element("Status"));
            // The return yields five titles.
            Assert.Equal(5, x.Root.Element("Titulos").Elements("Titulo").Count());
            Assert.Equal(new[] { "00 Crédito ou Débito Efetivado" }, Codigos(Titulo(x, "TituloNaEmpresa", "PAG001")));
            // A title can carry several occurrence codes, and each gets its own description.
            Assert.Equal(new[] { "BD Inclusão Efetuada com Sucesso", "AG Agência/Conta Corrente/DV Inválido" }, Codigos(Titulo(x, "TituloNaEmpresa", "PAG002")));
            XElement boleto = Titulo(x, "TituloNaEmpresa", "BOL001");
            Assert.Equal(new[] { "00 Crédito ou Débito Efetivado", "AM Agência Mantenedora da Conta Corrente do Favorecido Inválida" }, Codigos(boleto));
            // Values come back as decimals with a point and two places.
            Assert.Equal("304.25", (string)boleto.Element("ValorPagamento"));
            XElement conta = Titulo(x, "TituloNaEmpresa", "CONTA01");
            Assert.Equal("AUTENTICACAO 0002", (string)conta.Element("Autenticacao"));
            Assert.Equal(new[] { "00 Crédito ou Débito Efetivado" }, Codigos(conta));
            Assert.Equal("AUTENTICACAO 0003", (string)Titulo(x, "TituloNaEmpresa", "IPVA01").Element("Autenticacao"));
        }

        [Fact]
        public void ConsultarPagamentosPulaOParEmBrancoEntreOcorrencias()
        {
            // Putting a blank pair between BD and AG must not add an empty occurrence or shift the
            // AG code.
            string arquivo = Servico.Dados("bancobrasil/retorno240.ret").Replace("BDAG      ", "BD  AG    ");
            XDocument x = XDocument.Parse(Servico.Novo().BeltaroConsultarPagamentos("<BeltaroConsultarPagamentosEnvio><NumeroBanco>001</NumeroBanco><Arquivo>" +
                Convert.ToBase64String(Encoding.UTF8.GetBytes(arquivo)) + "</Arquivo></BeltaroConsultarPagamentosEnvio>"));

            Assert.Equal(new[] { "BD Inclusão Efetuada com Sucesso", "AG Agência/Conta Corrente/DV Inválido" }, Codigos(Titulo(x, "TituloNaEmpresa", "PAG002")));
        }

        [Fact]
        public void ArquivoDeRetornoAusenteDevolveOErro()
        {
            string pagamentos = Servico.Novo().BeltaroConsultarPagamentos(
                "<BeltaroConsultarPagamentosEnvio><NumeroBanco>001</NumeroBanco><NomeArquivo>nao_existe_bb.ret</NomeArquivo></BeltaroConsultarPagamentosEnvio>");
            Assert.Equal("3", (string)XDocument.Parse(pagamentos).Root.Element("Status"));
            // The exception text for the missing file is passed through into the reply.
            Assert.Contains("Could not find file", pagamentos);

            string recebimentos = Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>001</NumeroBanco><NomeArquivo>nao_existe_bb.ret</NomeArquivo></BeltaroConsultarRecebimentosEnvio>");
            // The collection read reports the same failure as a Mensagem prefixed "Erro: ".
            Assert.Contains("<Mensagem>Erro: Could not find file", recebimentos);
            Assert.Empty(XDocument.Parse(recebimentos).Descendants("Titulo"));
        }

        [Fact]
        public void EnviarRecebimentosGeraOArquivo400ComOsRegistrosTipo5()
        {
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(Dados("recebimentos.xml")));

            Assert.All(l, x => Assert.Equal(400, x.Length));
            // There are 8 lines: the header, the DOC1 detail with four type-5 records, the DOC2
            // detail and the trailer.
            Assert.Equal(8, l.Length);
            // The CNAB400 header starts with 0, 1, REMESSA, 01 and COBRANCA.
            Assert.Equal("01REMESSA01COBRANCA", C(l[0], 1, 19));
            // Columns 95 to 100 hold the date as DDMMYY.
            Assert.Equal("150125", C(l[0], 95, 100));
            Assert.Equal("7654321", C(l[0], 130, 136));

            // DOC1 is found by its SeuNumero in columns 111 to 120, not by position.
            int i = Array.FindIndex(l, x => C(x, 111, 120).Trim() == "DOC1");
            string d = l[i];
            Assert.Equal("70212345678000199", C(d, 1, 17));
            Assert.Equal("7654321CTRL1", C(d, 32, 38) + C(d, 39, 63).Trim());
            // The 17-digit NossoNumero is the 7-digit agreement code followed by a 10-digit
            // sequence.
            Assert.Equal("76543210000000001", C(d, 64, 80));
            Assert.Equal(" 019", C(d, 88, 88) + C(d, 92, 94));
            Assert.Equal("04DSC1700", C(d, 102, 110));
            // The due date 200225 is followed by the value 1234.56 in 13 digits.
            Assert.Equal("2002250000000123456", C(d, 121, 139));
            Assert.Equal("10N1001250607", C(d, 148, 160));
            // The first discount date 050225 is followed by 20.00 in 13 digits.
            Assert.Equal("0502250000000002000", C(d, 174, 192));
            Assert.Equal("NAO RECEBER APOS VENCIMENTO", C(d, 352, 391).Trim());
            // Second and third discounts, fine, SeuNumero and e-mail follow the detail.
            Assert.Equal("5071002250000000000000100015022500000000000000550", C(l[i + 1], 1, 49));
            Assert.Equal("5992210225000000000200001", C(l[i + 2], 1, 25));
            Assert.Equal("503SN0001", C(l[i + 3], 1, 20).Trim());
            Assert.Equal("501joao@ex.com", C(l[i + 4], 1, 30).Trim());
            // The trailer is type 9, and columns 395 to 400 hold its own sequence, 8, which is the
            // line count.
            Assert.Equal("9", C(l[7], 1, 1));
            Assert.Equal("000008", C(l[7], 395, 400));
        }

        [Fact]
        public void DescontosSemCasasDecimaisSaemComoOsComCasas()
        {
            // The sent discounts lose their decimal places: 20.00 becomes 20 and 10.00 becomes 10.
            string envio = Dados("recebimentos.xml").Replace(">20.00</ValorDesconto>", ">20</ValorDesconto>").Replace(">10.00</ValorDesconto>", ">10</ValorDesconto>");
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            int i = Array.FindIndex(l, x => C(x, 111, 120).Trim() == "DOC1");
            // 20 is written as 2000, the same as 20.00.
            Assert.Equal("0502250000000002000", C(l[i], 174, 192));
            Assert.Equal("50710022500000000000001000", C(l[i + 1], 1, 26));
        }

        [Fact]
        public void CarteiraAvalistaEConvenioLiderEscolhemOsCamposDoDetalhe()
        {
            // A leader agreement code is added, and the portfolio variation is removed.
            string envio = Dados("recebimentos.xml")
                .Replace("<CodigoConvenio>7654321</CodigoConvenio>", "<CodigoConvenio>1111111</CodigoConvenio><CodigoConvenioLider>2222222</CodigoConvenioLider>")
                .Replace("<VariacaoCarteira>019</VariacaoCarteira>", "");
            string[] l = Linhas(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            // When a leader code is present, it replaces the agreement code in the header.
            Assert.Equal("2222222", C(l[0], 130, 136));
            string d = l.First(x => C(x, 111, 120).Trim() == "DOC2");
            // Both agreement-code fields of the detail also take the leader code.
            Assert.Equal("22222222222222", C(d, 32, 38) + C(d, 64, 70));
            // Without a variation, columns 92 to 94 are 000 and column 88 is A.
            Assert.Equal("A000", C(d, 88, 88) + C(d, 92, 94));
            // Carteira 12: no TipoCobranca; no MensagemBoleto: the guarantor's name and CPF.
            Assert.Equal("     12", C(d, 102, 108));
            Assert.Equal("MARIA AVALISTA            CPF11122233344", C(d, 352, 391));
            // DOC2 has no second or third discount, fine, SeuNumero or e-mail, so no type-5 record
            // follows it.
            Assert.NotEqual('5', l[Array.IndexOf(l, d) + 1][0]);
        }

        [Fact]
        public void ConsultarRecebimentosLeOsTitulosEDescreveOComando()
        {
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos(EnvioConsulta("BeltaroConsultarRecebimentos", "retorno400.ret"));
            XDocument x = XDocument.Parse(resposta);

            // The file date comes back as DDMMYYYY.
            Assert.Equal("16012025", (string)x.Root.Element("DataArquivo"));
            Assert.Equal("7654321", (string)x.Root.Element("Cedente").Element("CodigoConvenioLider"));
            Assert.Equal(3, x.Descendants("Titulo").Count());
            XElement liquidado = Titulo(x, "NossoNumero", "76543210000000001");
            Assert.Equal("06", (string)liquidado.Element("TipoOcorrencia"));
            Assert.Equal(new[] { "06 Liquidação Normal" }, Codigos(liquidado));
            // These are the document value, abatement, amount paid, interest and the single
            // discount, in that order.
            Assert.Equal("1234.56 10.00 1204.56 0.41 20.00", string.Join(" ", new[] { "ValorDocumento", "ValorAbatimento", "ValorPago", "ValorMoraJuros" }
                .Select(c => (string)liquidado.Element(c))) + " " + (string)liquidado.Element("Descontos").Element("Desconto").Element("ValorDesconto"));
            Assert.Equal("20022025 21022025", (string)liquidado.Element("DataBaixa") + " " + (string)liquidado.Element("DataCredito"));
            XElement entrada = Titulo(x, "NossoNumero", "76543210000000002");
            Assert.Equal(new[] { "02 Confirmação de Entrada de Título" }, Codigos(entrada));
            Assert.Equal("500.00", (string)entrada.Element("ValorDocumento"));
            // A title without a discount has no Descontos element at all.
            Assert.Null(entrada.Element("Descontos"));
            Assert.Equal(new[] { "03 Comando recusado" }, Codigos(Titulo(x, "NossoNumero", "76543210000000003")));
        }
    }
}
