using System.Linq;
using hubbancariotipos;
using Xunit;

namespace hubbancario.Tests
{
    public class ObmelinTests
    {
        [Fact]
        public void EnviarRecebimentosGeraUmLotePorTipoDeServico()
        {
            var resposta = Servico.Resposta<BeltaroEnviarRecebimentosResposta>(
                Servico.Novo().BeltaroEnviarRecebimentos(Servico.Dados("obmelin/envio.xml")));
            string[] l = Servico.Linhas(resposta.Arquivo);

            Assert.Equal(16, l.Length);
            Assert.Equal("0850001300001P", l[2].Substring(0, 14));
            Assert.Equal("0850002300001P", l[10].Substring(0, 14));            // second batch: TipoRegistroServico 2
            Assert.Equal("BANCO OBMELIN", l[0].Substring(102, 13));
            Assert.Equal("000000000001000", l[2].Substring(150, 15));          // discount of 10 (no decimals in the XML)
            Assert.Equal("0000998877", l[2].Substring(229, 10));               // the envio's Cedente/NumeroContrato
            Assert.Equal("3M3 IMPRESSA", l[5].Substring(17, 12));              // S3: Mensagens[3..] through the S3 hook
            Assert.Equal("M4 IMPRESSA", l[5].Substring(58, 11));
            Assert.Equal("Y", l[6].Substring(13, 1));                           // Y04: phone and SMS code 5 (on the due date)
            Assert.Equal("04", l[6].Substring(17, 2));
            Assert.Equal("199999900001010", l[6].Substring(69, 15));
            Assert.Equal("53", l[7].Substring(17, 2));                          // Y53: partial payment with a maximum value
            Assert.Equal("000000000150075", l[7].Substring(24, 15));
            Assert.Equal("1PAGAVEL", l[13].Substring(17, 1) + l[13].Substring(20, 7)); // S12 for condition 1
            Assert.Equal("000002000016", l[15].Substring(17, 12));
        }
    }
}
