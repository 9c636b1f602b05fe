/*
 * Describes one DPVAT payment detail line as string properties, each tagged with a PropertyData
 * layout and, for most, a MapAttribute path into the payment object its value is taken from. The
 * fields sit end to end: each start plus its width gives the next start, covering positions 18
 * through 195 with no gap or overlap. Changing one width therefore means shifting every later
 * start. Tributo has a setter but no MapAttribute, so it stays unset unless the caller assigns it.
 */
using System;
using System.Security;
using hubbancariocomum;
using hubbancariotipos;

using hubbancariomodelo;
using hubbancariomodelo.pagamentos._240;

using hubbancarioframework;
namespace hubbancario_itau.modelo.pagamentos._240
{
    /// <summary>
    /// DetalheSegmentoN para DPVAT da classe Remessa do hub bancário C#.
    /// </summary>
    public class ItauLoteDetailSegmentoN_DPVAT : LoteDetailSegmentoN_DPVAT
    {
        [PropertyData(18,2,ComplementEnum.FillLeftZero)]
        public string Tributo { get; set; }

        /// <summary>
        /// Always empty, so the fill alone makes up positions 20 to 23.
        /// </summary>
        [PropertyData(20,4,ComplementEnum.FillRightSpace)]
        public string Brancos1 => string.Empty;

        [PropertyData(24,1,ComplementEnum.FillLeftZero)]
        [MapAttribute("Favorecido.TipoInscricao")]
        public string TipoInscricao { get; set; }

        [PropertyData(25,14,ComplementEnum.FillLeftZero)]
        [MapAttribute("Favorecido.Inscricao")]
        public string NumeroInscricao { get; set; }

        [PropertyData(39,4,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.AnoBase")]
        public string Exercicio { get; set; }

        /// <summary>
        /// Reads the same source path as Renavam12, so the one Renavam is written twice, here at
        /// width 9 and later at width 12.
        /// </summary>
        [PropertyData(43,9,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.Renavam")]
        public string Renavam9 { get; set; }

        [PropertyData(52,2,ComplementEnum.FillRightSpace)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.UF")]
        public string UF { get; set; }

        [PropertyData(54,5,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.CodigoMunicipio")]
        public string CodigoMunicipio { get; set; }

        [PropertyData(59,7,ComplementEnum.FillRightSpace)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.PlacaVeiculo")]
        public string Placa { get; set; }

        [PropertyData(66,1,ComplementEnum.FillRightSpace)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.OpcaoPagamento")]
        public string OpcaoPagto { get; set; }

        /// <summary>
        /// Amount fields pair the value path with its Specified flag path and pass 2 as a third
        /// argument. Desconto and ValorPagamento follow the same pattern.
        /// </summary>
        [PropertyData(67,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorIPVA_DPVAT { get; set; }

        [PropertyData(81,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorDesconto", "ValorDescontoSpecified", 2)]
        public string Desconto { get; set; }

        [PropertyData(95,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorPagamento { get; set; }

        /// <summary>
        /// Dates take 8 zero-filled positions. DataVencimento ends at 116 and DataPagamento starts
        /// at 117.
        /// </summary>
        [PropertyData(109,8,ComplementEnum.FillLeftZero)]
        [MapAttribute("DataVencimento")]
        public string DataVencimento { get; set; }

        [PropertyData(117,8,ComplementEnum.FillLeftZero)]
        [MapAttribute("DataPagamento")]
        public string DataPagamento { get; set; }

        /// <summary>
        /// Empty 29-position gap from 125 to 153, between DataPagamento and Renavam12.
        /// </summary>
        [PropertyData(125,29,ComplementEnum.FillRightSpace)]
        public string Brancos2 => string.Empty;

        [PropertyData(154,12,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.IpvaDpvatLicenciamento.Renavam")]
        public string Renavam12 { get; set; }

        /// <summary>
        /// Last field, 30 positions from 166 to 195, taken from NomeFavorecido.
        /// </summary>
        [PropertyData(166,30,ComplementEnum.FillRightSpace)]
        [MapAttribute("NomeFavorecido")]
        public string Contribuinte { get; set; }
    }
}
