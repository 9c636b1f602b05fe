using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using hubbancariocomum;
using hubbancariomodelo;
using hubbancariomodelo.pagamentos._240;
using hubbancariomodelo.pagamentos;
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos;
using hubbancariomodelo.recebimentos.build;
using hubbancario_caixa;
using hubbancario_caixa.modelo;
using hubbancario_caixa.modelo.recebimentos._240;
using hubbancario_caixa.modelo.pagamentos._240;
using hubbancariotipos;
using hubbancariobuild;
using hubbancarioframework;

namespace hubbancario_caixa
{
    /// <summary>
    /// Implements the CNAB 240 callbacks. The shared 240 reader builds the response and calls back
    /// into the segment T and U methods for each title.
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl : BeltaroConsultarRecebimentos240Methods
    {
        /*
         * HISTORICO DE ALTERAÇÕES                  
         * v2 - 11/01/2019
         *      alterado o motivo de rejeição para usar apenas ocorrencia 01-10
         *      alterado o tamanho para processar a mensagem do boleto 765
         *      + regras para pegar mensagens equanto examina a posicao 7 do segmento 'T' 
         *      ('C' para ver apenas flag da mensagem)
         *      - adicionado inclusão do desconto 
         */
        private const string VERSAO = "v2 - 11/01/2019";
        
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            try
            {
                Log.WriteLine("BeltaroConsultarRecebimentos CEF - " + VERSAO);

                //2.1 Layout CNAB 240 Recebimentos
                //https://www.caixa.gov.br/Downloads/leiautes-biblioteca-servicos/B_240_COBRANCA_SEM_REGISTRO.pdf
                
                //HEADER ARQUIVO + HEADER LOTE + SEGMENTO T + SEGMENTO U + TRAILLER LOTE + TRAILLER ARQ
                List<object> layout240 = new List<object>();
                // The order of these record types follows the file order: file header, batch
                // header, segments T and U, batch trailer, file trailer.
                layout240.Add(new CaixaHeaderArquivo());
                layout240.Add(new CaixaHeaderLote());
                layout240.Add(new CaixaSegmentoT());
                layout240.Add(new CaixaSegmentoU());
                layout240.Add(new hubbancario_caixa.modelo.recebimentos._240.CaixaTrailerLote());
                layout240.Add(new CaixaTrailerArquivo());

                // The constructor does all of the work and writes into resposta. Any exception is
                // only logged, so resposta can come back unchanged.
                BeltaroConsultarRecebimentos240 _240 = new BeltaroConsultarRecebimentos240(this, envio, ref resposta, layout240);
            }
            catch (Exception ex)
            {
                Log.WriteLine("BeltaroConsultarRecebimentos... " + ex.Message);
            }
        }

        /*
         * Foram mapeadas as posições 231-240 (MotivosRejeicaoComando)
         * Cada par de dígitos bate com o dígito do campo 'Ocorrências' no layout
         * Como todos são rejeições, devemos colocar o código acima de 10 na 'Ocorrencia'
         * Ex: 'O1' Apenas o código na Ocorrencia
         *     'A1' 'A' + '1' na Ocorrencia
         */
        public void LoteDetailSegmentoTMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoT _LoteDetailSegmentoT)
        {
            CaixaSegmentoT regSegmentoT = (CaixaSegmentoT)_LoteDetailSegmentoT;

            // Only titles that carry both a rejection field and a movement code get rejections or
            // occurrences; if either is blank after trimming, the title keeps whatever it already
            // had.
            if (!regSegmentoT.MotivoRejeicaoComando.Trim().Equals("") && !regSegmentoT.CodigoMovimentoRetorno.Trim().Equals(""))
            {
                string zFlagMotivo = "";
                bool     zOcorrencia, zRejeicoes;

                //02-Entrada+28+"?"
                if (regSegmentoT.CodigoMovimentoRetorno.Equals("02")
                    || regSegmentoT.CodigoMovimentoRetorno.Equals("03")
                    || regSegmentoT.CodigoMovimentoRetorno.Equals("26")
                    || regSegmentoT.CodigoMovimentoRetorno.Equals("30"))
                {
                    zFlagMotivo = "A";
                }
                
                if (regSegmentoT.CodigoMovimentoRetorno.Equals("28"))
                {
                    zFlagMotivo = "B";
                }

                if (regSegmentoT.CodigoMovimentoRetorno.Equals("06")
                    || regSegmentoT.CodigoMovimentoRetorno.Equals("09")
                    || regSegmentoT.CodigoMovimentoRetorno.Equals("17"))
                {
                    zFlagMotivo = "C";
                }

                // Only movement code 02 lists its codes as occurrences. Every other code,
                // including unmapped ones that leave the flag empty, lists them as rejections.
                if (zFlagMotivo.Equals("A") && regSegmentoT.CodigoMovimentoRetorno.Equals("02"))
                {
                    zOcorrencia = true;
                    zRejeicoes = false;
                }
                else
                {
                    //flag motivo B , flag motivo C -- Rejeições
                    zOcorrencia = false;
                    zRejeicoes = true;
                }

                //Exemplo do campo: A0A0A0A0A0A0A0A00000
                //Algumas vezes vem rejeicoes zeradas 'A000000000A0'
                //Precisamos contar quantas vezes aparece
                int     nElementos = 0;
                int     iPosShow = 0;

                // Walks the 10-character rejection field two characters at a time (offsets 0, 2,
                // 4, 6, 8) and counts the pairs that are not blank. The count sizes the array
                // filled below, so both loops must skip the same pairs.
                while (iPosShow < 10)
                {
                    if (!regSegmentoT.MotivoRejeicaoComando.Substring(iPosShow, 2).Trim().Equals(""))
                        nElementos++;

                    iPosShow = iPosShow + 2;
                }

                if (zRejeicoes == true)
                {
                    titulo.Rejeicoes = new BeltaroConsultarRecebimentosRespostaTituloRejeicao[nElementos];
                    int     itemRejeicao = 0;
                    iPosShow = 0;
                    string  zRegRej = "";

                    while (iPosShow < 10)
                    {
                        // The segment T field keeps its blanks (it is read untrimmed), so it is
                        // always 10 characters long here.
                        zRegRej = regSegmentoT.MotivoRejeicaoComando.Substring(iPosShow, 2);

                        if (!zRegRej.Trim().Equals(""))
                        {
                            //------------------------------------------------------//
                            //motivo rejeição cobrança
                            if (iPosShow == 0)
                            {
                                // Only the first pair sets the title-level description; it and
                                // each rejection below are looked up under the movement's flag.
                                titulo.DescricaoMotivoRejeicaoComando = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", zFlagMotivo, zRegRej, "hubbancario_notas.json");

                            }
                            //------------------------------------------------------//

                            titulo.Rejeicoes[itemRejeicao] = new BeltaroConsultarRecebimentosRespostaTituloRejeicao();
                            // itemRejeicao must stay below nElementos, or the write goes past the
                            // end of the array.
                            titulo.Rejeicoes[itemRejeicao].Codigo = zRegRej;
                            titulo.Rejeicoes[itemRejeicao].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", zFlagMotivo, zRegRej, "hubbancario_notas.json");
                            itemRejeicao++;
                        }

                        iPosShow = iPosShow + 2;
                    }
                }

                if(zOcorrencia == true)
                {
                    titulo.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[nElementos];
                    int itemOcorrencia = 0;
                    iPosShow = 0;
                    string zRegRej = "";

                    while (iPosShow < 10)
                    {
                        zRegRej = regSegmentoT.MotivoRejeicaoComando.Substring(iPosShow, 2);

                        if (!zRegRej.Trim().Equals(""))
                        {
                            // Occurrences are filled with the same two-character stepping as
                            // rejections, but they are described under the movement's flag rather
                            // than a fixed "A".
                            titulo.Ocorrencias[itemOcorrencia] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();
                            titulo.Ocorrencias[itemOcorrencia].Codigo = zRegRej;
                            titulo.Ocorrencias[itemOcorrencia].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", zFlagMotivo, zRegRej, "hubbancario_notas.json");
                            itemOcorrencia++;
                        }

                        iPosShow = iPosShow + 2;
                    }
                }
            }
        }

        /*
         * Caso esteja setado que tem desconto
         */
        public void LoteDetailSegmentoUMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoU _LoteDetailSegmentoU)
        {
            // Adds a discount only when the value's digits parse to more than zero, so a field of
            // all zeros gives no discount element.
            CaixaSegmentoU regSegmentoU = (CaixaSegmentoU)_LoteDetailSegmentoU;
            long nValorValido = 0;

            if (regSegmentoU.ValorDesconto != null)
            {
                // A value that does not parse leaves nValorValido at 0, and then no discount is
                // added.
                long.TryParse(regSegmentoU.ValorDesconto.Trim(), out nValorValido);

                if (nValorValido > 0)
                {
                    titulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                    titulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();
                    // The raw text is converted with two implied decimals, so "0000000001500"
                    // becomes 15.00.
                    titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(regSegmentoU.ValorDesconto, 2);
                    // The XML serializer only writes ValorDesconto when this is true.
                    titulo.Descontos[0].ValorDescontoSpecified = true;
                }
            }
        }
    }
}
