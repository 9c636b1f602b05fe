/*
 * Describes one GPS payment detail line. The tax code is fixed at "01", and the other fields come
 * from Tributo.Gps and the general payment properties through MapAttribute paths. Fields run end
 * to end from 18 to 195 with no gap. Unlike the other N details here, there is no inscription type
 * field, and there is no due date, only the collection date.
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
    /// DetalheSegmentoN para GPS da classe Remessa do hub bancário C#.
    /// </summary>
    public class ItauLoteDetailSegmentoN_GPS : LoteDetailSegmentoN_GPS
    {
        /// <summary>
        /// Read-only constant, so every GPS line carries "01" whatever the source holds.
        /// </summary>
        [PropertyData(18,2,ComplementEnum.FillLeftZero)]
        public string Tributo => "01";

        [PropertyData(20,4,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.CodigoReceitaTributo")]
        public string CodigoPagto { get; set; }

        [PropertyData(24,6,ComplementEnum.FillLeftZero)]
        [MapAttribute("Tributo.Gps.MesAnoCompetencia")]
        public string Competencia { get; set; }

        /// <summary>
        /// Holds only Favorecido.Inscricao in 14 positions, with no separate type field before it.
        /// </summary>
        [PropertyData(30,14,ComplementEnum.FillLeftZero)]
        [MapAttribute("Favorecido.Inscricao")]
        public string Identificador { get; set; }

        /// <summary>
        /// The three component amounts read from Tributo.Gps, each paired with its own Specified
        /// flag. The collected total at 86 reads the general ValorPagamento instead.
        /// </summary>
        [PropertyData(44, 14, ComplementEnum.FillLeftZero, "Double")]
        [MapAttribute("Tributo.Gps.ValPrevistoINSS", "Tributo.Gps.ValPrevistoINSSSpecified", 2)]
        public string ValorTributo { get; set; }

        [PropertyData(58, 14, ComplementEnum.FillLeftZero, "Double")]
        [MapAttribute("Tributo.Gps.ValOutrasEntidades", "Tributo.Gps.ValOutrasEntidadesSpecified", 2)]
        public string ValorOutrEntidade { get; set; }

        [PropertyData(72, 14, ComplementEnum.FillLeftZero, "Double")]
        [MapAttribute("Tributo.Gps.ValAtualizMonetaria", "Tributo.Gps.ValAtualizMonetariaSpecified", 2)]
        public string AtualizMonetaria { get; set; }

        [PropertyData(86, 14, ComplementEnum.FillLeftZero, "Double")]
        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorArrecadado { get; set; }

        /// <summary>
        /// The collection date is taken from DataPagamento.
        /// </summary>
        [PropertyData(100,8,ComplementEnum.FillLeftZero)]
        [MapAttribute("DataPagamento")]
        public string DataArrecadacao { get; set; }

        /// <summary>
        /// Empty 8-position gap from 108 to 115.
        /// </summary>
        [PropertyData(108,8,ComplementEnum.FillRightSpace)]
        public string Brancos => string.Empty;

        /// <summary>
        /// Widest field, 50 positions from 116 to 165, filled from TextoAviso.
        /// </summary>
        [PropertyData(116,50,ComplementEnum.FillRightSpace)]
        [MapAttribute("TextoAviso")]
        public string UsoEmpresa { get; set; }

        [PropertyData(166,30,ComplementEnum.FillRightSpace)]
        [MapAttribute("NomeFavorecido")]
        public string Contribuinte { get; set; }
    }
}
