using System;
using System.Collections.Generic;
using hubbancariotipos;
using hubbancariomodelo.recebimentos._240;
using hubbancariocomum;
using hubbancario_abc.modelo.recebimentos._240;
using System.Xml.Serialization;

namespace hubbancario_abc
{
    /// <summary>
    /// Classe responsável pela implementação do método
    /// BeltaroConsultarRecebimentos do WS da Beltaro
    /// </summary>
    public class BeltaroConsultarRecebimentosImpl : hubbancariomodelo.recebimentos.build.BeltaroConsultarRecebimentos240Methods
    {
        /// <summary>
        /// Implementação do método BeltaroConsultarRecebimentos
        /// </summary>
        /// <param name="envio">Dados do envio</param>
        /// <param name="resposta">Json convertido na classe BeltaroConsultarRecebimentosResposta</param>
        public void BeltaroConsultarRecebimentos(BeltaroConsultarRecebimentosEnvio envio, ref string resposta)
        {
            // Any exception is logged and swallowed, so the caller gets whatever resposta held
            // when the failure happened.
            try
            {
                Log.WriteLine("BeltaroConsultarRecebimentos ABC");

                List<object> listaClassesImplementadas = new List<object>();

                // These six instances give the generic 240 builder this bank's layouts for the
                // file header, the batch header, the T and U detail segments, the batch trailer
                // and the file trailer.
                listaClassesImplementadas.Add(new AbcHeaderArchive());
                listaClassesImplementadas.Add(new AbcHeaderLote());
                listaClassesImplementadas.Add(new AbcLoteDetailSegmentoT());
                listaClassesImplementadas.Add(new AbcLoteDetailSegmentoU());
                listaClassesImplementadas.Add(new AbcTrailerLote());
                listaClassesImplementadas.Add(new AbcTrailerArchive());

                new hubbancariobuild.BeltaroConsultarRecebimentos240(this, envio, ref resposta, listaClassesImplementadas);
            }
            catch (Exception ex)
            {
                Log.WriteLine("BeltaroConsultarRecebimentos... " + ex.Message);
            }
        }

        /// <summary>
        /// Responsável pela montagem dos segmentos T NumerarioAuxiliares e Rejeicoes do BeltaroConsultarRecebimentos 240
        /// </summary>
        /// <param name="titulo">Classe titulo da resposta do BeltaroConsultarRecebimento</param>
        /// <param name="_LoteDetailSegmentoT">Classe do Arquivo de Retorno referente ao Segmento T do Arquivo de Retorno</param>
        public void LoteDetailSegmentoTMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoT _LoteDetailSegmentoT)
        {
            AbcLoteDetailSegmentoT loteDetailSegmentoT = (AbcLoteDetailSegmentoT)_LoteDetailSegmentoT;

            // Nothing is produced unless both the reason field and the movement code are
            // non-blank.
            if (!loteDetailSegmentoT.MotivoRejeicaoComando.Trim().Equals("") && 
                !loteDetailSegmentoT.CodigoMovimentoRetorno.Trim().Equals(""))
            {
                string tipo = "";
                bool ocorrencias = false;
                bool rejeicoes = false;

                // The movement code sets the technical-notes group: A for 02, 03, 26 and 30, B for
                // 28, and C for 06, 09 and 17. Any other code leaves tipo empty.
                if (loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("02") ||
                    loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("03") ||
                    loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("26") ||
                    loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("30"))
                {
                    tipo = "A";
                }

                if (loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("28"))
                {
                    tipo = "B";
                }

                if (loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("06") ||
                    loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("09") ||
                    loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("17"))
                {
                    tipo = "C";
                }

                // Only code 02 is reported as occurrences. Every other code, including one that
                // left tipo empty, is reported as rejections.
                if (tipo.Equals("A") && loteDetailSegmentoT.CodigoMovimentoRetorno.Equals("02"))
                {
                    ocorrencias = true;
                }
                else
                {
                    rejeicoes = true;
                }

                string codigo;
                string descricao;

                int cont = 0;
                int inicio = 0;

                // Each pass tests one pair, so the arrays get one slot per code present.
                while (inicio < 10)
                {
                    if (!loteDetailSegmentoT.MotivoRejeicaoComando.Substring(inicio, 2).Trim().Equals(""))
                    {
                        ++cont;
                    }

                    inicio = inicio + 2;
                }

                if (rejeicoes)
                {
                    titulo.Rejeicoes = new BeltaroConsultarRecebimentosRespostaTituloRejeicao[cont];

                    int x = 0;
                    inicio = 0;

                    // The field is read untrimmed as five 2-character codes at offsets 0, 2, 4, 6
                    // and 8; blank pairs are skipped.
                    while (inicio < 10)
                    {
                        codigo = loteDetailSegmentoT.MotivoRejeicaoComando.Substring(inicio, 2);

                        if (!codigo.Trim().Equals(""))
                        {
                            // The title-level description comes only from the first code and uses
                            // the group chosen from the movement code.
                            if (inicio == 0)
                            {
                                titulo.DescricaoMotivoRejeicaoComando = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", tipo, codigo, "hubbancario_notas.json");
                            }

                            titulo.Rejeicoes[x] = new BeltaroConsultarRecebimentosRespostaTituloRejeicao();

                            titulo.Rejeicoes[x].Codigo = codigo;
                            // Each rejection entry is described from the group chosen from the
                            // movement code, like the title-level description.
                            titulo.Rejeicoes[x].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", tipo, codigo, "hubbancario_notas.json");

                            x = x + 1;
                        }

                        inicio = inicio + 2;
                    }
                }          
                
                if (ocorrencias)
                {
                    titulo.Ocorrencias = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia[cont];

                    int x = 0;
                    inicio = 0;

                    while (inicio < 10)
                    {
                        codigo = loteDetailSegmentoT.MotivoRejeicaoComando.Substring(inicio, 2);

                        if (!codigo.Trim().Equals(""))
                        {
                            titulo.Ocorrencias[x] = new BeltaroConsultarRecebimentosRespostaTituloOcorrencia();

                            titulo.Ocorrencias[x].Codigo = codigo;
                            // Occurrence entries are described from the chosen group, which is
                            // always A here, since only code 02 reaches this branch.
                            titulo.Ocorrencias[x].Descricao = Rotinas.RetornaNotasTecnicas("MotivoRejeicaoComando", tipo, codigo, "hubbancario_notas.json");

                            x = x + 1;
                        }

                        inicio = inicio + 2;
                    }
                }
            }
        }

        /// <summary>
        /// Responsável pela montagem dos segmentos U ValoresRecebidos do BeltaroConsultarRecebimentos 240
        /// </summary>
        /// <param name="titulo">Classe titulo da resposta do BeltaroConsultarRecebimentos</param>
        /// <param name="_LoteDetailSegmentoU">Classe do Arquivo de Retorno referente ao Segmento U do Arquivo de Retorno</param>
        public void LoteDetailSegmentoUMontagem(BeltaroConsultarRecebimentosRespostaTitulo titulo, LoteDetailSegmentoU _LoteDetailSegmentoU)
        {
            AbcLoteDetailSegmentoU loteDetailSegmentoU = (AbcLoteDetailSegmentoU)_LoteDetailSegmentoU;

            if (loteDetailSegmentoU.ValorDesconto != null)
            {
                // If parsing fails (non-digits), valorDesconto is 0 and no discount is reported;
                // a long holds the whole 15-digit field.
                Int64.TryParse(loteDetailSegmentoU.ValorDesconto.Trim(), out long valorDesconto);

                if (valorDesconto > 0)
                {
                    // At most one discount entry is reported per title.
                    titulo.Descontos = new BeltaroConsultarRecebimentosRespostaTituloDesconto[1];
                    titulo.Descontos[0] = new BeltaroConsultarRecebimentosRespostaTituloDesconto();

                    // The decimal value comes from the raw field with 2 implied decimal places,
                    // not from the parsed integer.
                    titulo.Descontos[0].ValorDesconto = Rotinas.ConvertDecimal(loteDetailSegmentoU.ValorDesconto, 2);
                    // The Specified flag is set so that the XML serializer emits ValorDesconto.
                    titulo.Descontos[0].ValorDescontoSpecified = true;
                }
            }
        }
    }
}
