/*
 * Tests how the service's entry points answer bad or unusable requests, and that a call reaches
 * the registration receiver. Each test takes a fresh IntegradorHubBancario from Servico.Novo and
 * inspects the raw text it returns, without deserializing it. The last test reads back, through
 * Servico.Registros, what the stub listener started by Servico has recorded.
 */
using Xunit;

namespace hubbancario.Tests
{
    public class ServicoTests
    {
        [Fact]
        public void EnvioVazioDevolveOErroDaOperacao()
        {
            // Input made only of whitespace counts as no XML at all: the answer is status 1 with
            // this message.
            string resposta = Servico.Novo().BeltaroConsultarPagamentos("  ");

            Assert.Contains("<BeltaroConsultarPagamentosResposta><Status>1</Status>", resposta);
            Assert.Contains("<Mensagem><![CDATA[O XML não foi enviado!]]></Mensagem>", resposta);
        }

        [Fact]
        public void EnvioForaDoEsquemaDevolveAMensagemDoValidador()
        {
            // "ABC" breaks the schema's rule for NumeroBanco, and the validator's own message is
            // passed through in the answer.
            string resposta = Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>ABC</NumeroBanco></BeltaroConsultarRecebimentosEnvio>");

            Assert.Contains("<BeltaroConsultarRecebimentosResposta><Status>1</Status>", resposta);
            Assert.Contains("Erro na validacao do XML", resposta);
            Assert.Contains("The 'NumeroBanco' element has an invalid value", resposta);
        }

        [Fact]
        public void BancoSemParametrosDevolveNaoEncontrado()
        {
            // Bank 999 has no parameters, and the two operations answer with plain texts, not XML
            // responses.
            Assert.Equal("HubBancario nao encontrado", Servico.Novo().BeltaroConsultarExtrato(
                "<BeltaroConsultarExtratoEnvio><NumeroBanco>999</NumeroBanco><Layout>0</Layout></BeltaroConsultarExtratoEnvio>"));
            Assert.Equal("Plugin nao encontrado", Servico.Novo().BeltaroConsultarRecebimentos(
                "<BeltaroConsultarRecebimentosEnvio><NumeroBanco>999</NumeroBanco></BeltaroConsultarRecebimentosEnvio>"));
        }

        [Fact]
        public void RegistroSemProdutoRespondeSemEncerrarOProcesso()
        {
            string resp = "";
            // A null produto is reported through the ref string; the call must return normally so
            // that the assertion runs.
            new global::WelvoRia.WelvoRia().EnvioRegistra("11222333000181", null, "Varejo", "BeltaroEnviarRecebimentos", "v", "h", "", Servico.Receptor + "registra", ref resp);
            Assert.Equal("Parâmetro produto inválido!", resp);
        }

        [Fact]
        public void ChamadaChegaAoReceptorDeRegistros()
        {
            Servico.Novo().BeltaroEnviarRecebimentos(
                "<BeltaroEnviarRecebimentosEnvio><Dominio>Varejo</Dominio><Cedente><NumeroCPFCGC>11222333000181</NumeroCPFCGC>" +
                "<Banco><Codigo>999</Codigo></Banco></Cedente></BeltaroEnviarRecebimentosEnvio>");

            // The receiver gives back all the records it holds, so Contains is used and records
            // from earlier tests do no harm.
            string registros = Servico.Registros();
            Assert.Contains("{\"_id\":\"11222333000181\",\"ambiente\":\"homologacao\",", registros);
            // In C#, "\\/" is a backslash and a slash, so the JSON is expected to escape the
            // slashes in versao.
            Assert.Contains("\"processo\":\"BeltaroEnviarRecebimentos\",\"produto\":\"HubBancario\",\"versao\":\" v3.2 11\\/11\\/2021\",\"vertical\":\"Varejo\"}", registros);
        }
    }
}
