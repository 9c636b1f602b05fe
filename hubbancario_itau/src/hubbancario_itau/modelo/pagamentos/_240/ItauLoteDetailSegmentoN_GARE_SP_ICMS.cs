/*
 * Describes one GARE-SP ICMS payment detail line. The tax code is fixed at "05", and the other
 * fields are mapped from the payment object through MapAttribute paths, mostly under Tributo.Gare
 * and Favorecido. Fields run end to end from 18 to 195, each start equal to the previous start
 * plus width. For example, InscricaoEstadual at 39 with width 12 ends at 50, so
 * DividaAtivaEtiqueta starts at 51. Unlike the IPVA and DPVAT details, no blank follows the tax
 * code: Receita fills 20 to 23.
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
    /// DetalheSegmentoN para GARE-SP ICMS da classe Remessa do hub bancário C#.
    /// </summary>
    public class ItauLoteDetailSegmentoN_GARE_SP_ICMS : LoteDetailSegmentoN_GARE_SP
    {
        /// <summary>
        /// Read-only constant, so every line of this type carries "05" whatever the source holds.
        /// </summary>
        [PropertyData(18,2,ComplementEnum.FillLeftZero)]
        public string Tributo => "05";

        [PropertyData(20,4,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public string Receita { get; set; }

        [PropertyData(24,1,ComplementEnum.FillLeftZero)]
        [MapAttribute("Favorecido.TipoInscricao")]
        public string TipoInscricao { get; set; }

        [PropertyData(25,14,ComplementEnum.FillLeftZero)]
        [MapAttribute("Favorecido.Inscricao")]
        public string NumeroInscricao { get; set; }

        [PropertyData(39,12,ComplementEnum.FillLeftZero)]
        [MapAttribute("InscricaoEstadual")]
        public string InscricaoEstadual { get; set; }

        [PropertyData(51,13,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.Gare.DividaAtiva")]
        public string DividaAtivaEtiqueta { get; set; }

        [PropertyData(64,6,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.Gare.Referencia")]
        public string Referencia { get; set; }

        [PropertyData(70,13,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.Gare.NumeroParcelamentoAIIMDI")]
        public string ParcelaNotificacao { get; set; }

        /// <summary>
        /// Source names differ from field names here: ValorReceita reads ValorTitulo and Juros
        /// reads ValorMora, each with its Specified flag path.
        /// </summary>
        [PropertyData(83,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorTitulo","ValorTituloSpecified",2)]
        public string ValorReceita { get; set; }

        [PropertyData(97,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorMora","ValorMoraSpecified",2)]
        public string Juros { get; set; }

        /// <summary>
        /// Unlike the other amounts, Multa takes both its value and its flag from Tributo.Gare.
        /// </summary>
        [PropertyData(111,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("Tributo.Gare.ValMulta","Tributo.Gare.ValMultaSpecified",2)]
        public string Multa { get; set; }

        [PropertyData(125,14,ComplementEnum.FillLeftZero,"Double")]
        [MapAttribute("ValorPagamento","ValorPagamentoSpecified",2)]
        public string ValorPagamento { get; set; }

        [PropertyData(139,8,ComplementEnum.FillLeftZero)]
        [MapAttribute("DataVencimento")]
        public string DataVencimento { get; set; }

        [PropertyData(147,8,ComplementEnum.FillLeftZero)]
        [MapAttribute("DataPagamento")]
        public string DataPagamento { get; set; }

        /// <summary>
        /// Empty 11-position gap from 155 to 165, after DataPagamento and before Contribuinte.
        /// </summary>
        [PropertyData(155,11,ComplementEnum.FillRightSpace)]
        public string Brancos => string.Empty;

        [PropertyData(166,30,ComplementEnum.FillRightSpace)]
        [MapAttribute("NomeFavorecido")]
        public string Contribuinte { get; set; }

    }
}
