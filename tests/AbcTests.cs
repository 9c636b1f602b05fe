/*
 * Covers the bank 246 collection jobs through the service. Each test reads an envelope from a data
 * file, sometimes edits it with string Replace, calls the send or read method and parses the reply
 * with Servico.Resposta. Column checks use 0-based Substring, so Substring(85, 15) is columns 86
 * to 100. Remittance tests index the generated lines directly: 0 and 1 are the file and batch
 * headers, and the segment letter is at index 13.
 */
using System.Linq;
using System.Text;
using hubbancariotipos;
using Xunit;

namespace hubbancario.Tests
{
    public class AbcTests
    {
        [Fact]
        public void EnviarRecebimentosGeraORemessaCnab240()
        {
            var resposta = Servico.Resposta<BeltaroEnviarRecebimentosResposta>(
                Servico.Novo().BeltaroEnviarRecebimentos(Servico.Dados("abc/envio.xml")));
            string[] l = Servico.Linhas(resposta.Arquivo);

            Assert.Equal("ARQUIVO GERADO COM SUCESSO.", resposta.ListaMensagemRetorno[0]);
            Assert.All(l, linha => Assert.Equal(240, linha.Length));
            // Skipping the two headers leaves the detail segments. The first title has P, Q, R and
            // S plus four Y segments, and the second title has only P, Q, R and S. This layout
            // places l[5] at the first S, l[6] at the first Y, l[12] at the second R and l[13] at
            // the second S.
            Assert.Equal("PQRSYYYYPQRS", string.Concat(l.Skip(2).Take(12).Select(x => x[13])));
            Assert.Equal("040", l[0].Substring(163, 3));                       // filial Complemento versaolayoutarquivo
            Assert.Equal("12345678901", l[2].Substring(46, 11));               // NossoNumero + digito
            // A value of 1500.75 becomes 150075 in 15 zero-padded digits, with the two decimal
            // places implied.
            Assert.Equal("000000000150075", l[2].Substring(85, 15));           // ValorDocumento
            Assert.Equal("DOC1           ", l[2].Substring(62, 15));           // text filled with blanks
            Assert.Equal("3M3 IMPRESSA", l[5].Substring(17, 12));              // S3 from Mensagens[3]
            Assert.Equal("01", l[6].Substring(17, 2));                          // Y01 avalista
            Assert.Equal("UNICA", l[12].Substring(89, 5));                      // a single message still reaches R
            Assert.Equal("1PAGAVEL", l[13].Substring(17, 1) + l[13].Substring(20, 7)); // S12
            // l[14] is the batch trailer: 1 header plus 12 segments plus 1 trailer gives 14
            // records.
            Assert.Equal("000014", l[14].Substring(17, 6));                     // records in the batch
            // l[15] is the file trailer: 1 batch and 16 records, which is the 14 batch records
            // plus the file header and trailer.
            Assert.Equal("000001000016", l[15].Substring(17, 12));              // batches, records
        }

        [Fact]
        public void ConsultarRecebimentosLeOsTitulosEDescreveOsMotivos()
        {
            string retorno = Servico.Dados("abc/retorno.txt");
            // The return file travels base64-encoded in Arquivo, with NumeroBanco 246.
            var envio = "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>246</NumeroBanco><Arquivo>" +
                        System.Convert.ToBase64String(Encoding.UTF8.GetBytes(retorno)) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>";
            var r = Servico.Resposta<BeltaroConsultarRecebimentosResposta>(Servico.Novo().BeltaroConsultarRecebimentos(envio));

            // The assignor's CPF/CNPJ is read from the return file.
            Assert.Equal("11222333000181", r.Cedente.NumeroCPFCGC);
            Assert.Equal(3, r.Titulos.Length);
            var pago = r.Titulos[0];
            Assert.Equal("12345678901", pago.NossoNumero);
            Assert.Equal(1500.75m, pago.ValorDocumento);
            Assert.Equal(1490.25m, pago.ValorPago);
            Assert.Equal(10.50m, pago.Descontos[0].ValorDesconto);
            // Movement 06 (liquidation): a single reason code, described from group C.
            Assert.Equal("03", pago.Rejeicoes.Single().Codigo);
            Assert.Equal("Liquidação no Guichê de Caixa em Dinheiro", pago.Rejeicoes[0].Descricao);
            // Movement 02: occurrences; 03: rejections from group A.
            Assert.Equal(new[] { "A1", "B2" }, r.Titulos[1].Ocorrencias.Select(o => o.Codigo));
            Assert.Equal("Data de Vencimento Inválida", r.Titulos[2].Rejeicoes[1].Descricao);
            // A title with no discount in the return gets a null Descontos, not an empty array.
            Assert.Null(r.Titulos[1].Descontos);
        }

        [Fact]
        public void EnviarRecebimentosEscreveValoresInteirosEAcimaDoLimiteDeInt()
        {
            // 250 without decimal places is written as 250.00; an invoice of 30 million fits its 15 digits.
            string envio = Servico.Dados("abc/envio.xml").Replace("<ValorDocumento>1500.75</ValorDocumento>", "<ValorDocumento>250</ValorDocumento>")
                .Replace("<Valor>1500.75</Valor>", "<Valor>30000000.00</Valor>");
            var resposta = Servico.Resposta<BeltaroEnviarRecebimentosResposta>(Servico.Novo().BeltaroEnviarRecebimentos(envio));
            string[] l = Servico.Linhas(resposta.Arquivo);

            // 250 is written as 25000, the same as 250.00.
            Assert.Equal("000000000025000", l[2].Substring(85, 15));
            // l[8] is the third Y, which is Y52 here. The value 30000000.00 is 3,000,000,000
            // cents, which exceeds int.MaxValue (2,147,483,647) but still fits the 15 digits.
            Assert.Equal("52NF123", l[8].Substring(17, 7));
            Assert.Equal("000003000000000", l[8].Substring(34, 15));
        }

        [Fact]
        public void NotaFiscalSemNumeroGeraORemessaSemY52()
        {
            string envio = Servico.Dados("abc/envio.xml").Replace("<NumeroNF>NF123</NumeroNF>", "");
            var resposta = Servico.Resposta<BeltaroEnviarRecebimentosResposta>(Servico.Novo().BeltaroEnviarRecebimentos(envio));

            // Without a NumeroNF no Y52 segment is written, so only three Y segments remain and
            // the detail run shrinks to 11 segments.
            Assert.Equal("PQRSYYYPQRS", string.Concat(Servico.Linhas(resposta.Arquivo).Skip(2).Take(11).Select(x => x[13])));
        }

        [Fact]
        public void ConsultarRecebimentosLeDescontoAcimaDoLimiteDeInt()
        {
            string[] retorno = Servico.Dados("abc/retorno.txt").Split('\n');
            // Columns 33 to 47 of line index 3 get 2,500,000,000 cents, which is above
            // int.MaxValue and must still read back as 25,000,000.00.
            retorno[3] = retorno[3].Substring(0, 32) + "000002500000000" + retorno[3].Substring(47);
            var envio = "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>246</NumeroBanco><Arquivo>" +
                        System.Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", retorno))) + "</Arquivo></BeltaroConsultarRecebimentosEnvio>";
            var r = Servico.Resposta<BeltaroConsultarRecebimentosResposta>(Servico.Novo().BeltaroConsultarRecebimentos(envio));

            Assert.Equal(25000000.00m, r.Titulos[0].Descontos.Single().ValorDesconto);
        }

        [Fact]
        public void ConsultarRecebimentosSemArquivoRespondeErro()
        {
            var r = Servico.Resposta<BeltaroConsultarRecebimentosResposta>(Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>246</NumeroBanco></BeltaroConsultarRecebimentosEnvio>"));

            // An envelope with no Arquivo gives a single message beginning "Erro: " rather than an
            // exception.
            Assert.StartsWith("Erro: ", r.ListaMensagemRetorno.Single());
            // Titulos is still present but empty after the failure.
            Assert.Empty(r.Titulos);
        }
    }
}
