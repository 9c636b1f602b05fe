/*
 * Describes the Santander segment B detail line of the same 240-column lot. It carries the payee's
 * registration and address, the due date, the amounts and the TED routing data. As in segment A,
 * every field hides a base member with new and fixed values are getter-only. The remaining fields
 * are strings placed by start column and width and tied to source names through Map.
 * SantanderLoteDetailSegmentoA's constructor creates one of these and stores it in its
 * _loteDetailSegmentoB property.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;
using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoB : LoteDetailSegmentoB
    {
        /// <summary>
        /// Columns 1–14 repeat segment A's header layout: bank code 033, lot 4–7, record type 3 at
        /// column 8, number 9–13, and B at column 14.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.AEsquerda)]
        public new string CodigoDoBanco { get { return "033"; } }

        String _codigoDoLote;//04

        [PropertyData(4, 4, ComplementEnum.AEsquerda)]
        public new string CodigoDoLote { get { return _codigoDoLote; } set { _codigoDoLote = value; } }

        String _numeroDoRegistro;//09

        [PropertyData(9, 5, ComplementEnum.AEsquerda)]
        public new string NumeroDoRegistro { get { return _numeroDoRegistro; } set { _numeroDoRegistro = value; } }

        //tipo de registro (3)
        [PropertyData(8, 1, ComplementEnum.AEsquerda)]
        public new string TipoDeRegistro { get { return "3"; } }

        //codigo de segmento (014/014) "B"
        [PropertyData(14, 1, ComplementEnum.ADireita)]
        public new string CodigoDoSegmento { get { return "B"; } }

        /// <summary>
        /// Columns 15–17 are fixed blank, so the registration type starts at column 18.
        /// </summary>
        [PropertyData(15, 3, ComplementEnum.ADireita)]
        public new string Brancos { get { return string.Empty; } }

        //Tipo de inscrição 18
        [Map("Favorecido.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.AEsquerda)]
        public new string TipoInscricao { get; set; }

        String _numeroInscricao;//19-32
        /// <summary>
        /// Columns 19–32, fourteen wide. The one-column registration type at column 18 comes just
        /// before it.
        /// </summary>
        [PropertyData(19, 14, ComplementEnum.AEsquerda)]
        [Map("Favorecido.Inscricao")]
        public new string NumeroInscricao { get { return _numeroInscricao; } set { _numeroInscricao = value; } }

        /// <summary>
        /// The address block runs 33–127 with no gaps: street 30, number 5, complement 15, district
        /// 15, city 20, CEP 8 and state 2 columns. Every part comes from Favorecido.Endereco.
        /// </summary>
        [Map("Favorecido.Endereco.Rua")]
        [PropertyData(33, 30, ComplementEnum.ADireita)]
        public new string Endereco { get; set; }  //33-62

        [Map("Favorecido.Endereco.Numero")]
        [PropertyData(63, 5, ComplementEnum.AEsquerda)]
        public new string Numero { get; set; }

        [PropertyData(68, 15, ComplementEnum.ADireita)]
        [Map("Favorecido.Endereco.Complemento")]
        public new string Complemento { get; set; }

        [Map("Favorecido.Endereco.Bairro")]
        [PropertyData(83, 15, ComplementEnum.ADireita)]
        public new string Bairro { get; set; }

        [Map("Favorecido.Endereco.Cidade")]
        [PropertyData(98, 20, ComplementEnum.ADireita)]
        public new string Cidade { get; set; }

        /// <summary>
        /// Columns 118–125. It is left-complemented like the street number at 63, while the text
        /// parts of the address use ADireita.
        /// </summary>
        [PropertyData(118, 8, ComplementEnum.AEsquerda)]
        [Map("Favorecido.Endereco.CEP")]
        public new string CEP { get; set; }

        [Map("Favorecido.Endereco.Estado")]
        [PropertyData(126, 2, ComplementEnum.ADireita)]
        public new string Estado { get; set; }

        String _dataVencimento; //128-135
        [PropertyData(128, 8, ComplementEnum.AEsquerda)]
        [Map("DataVencimento")]
        public new string DataVencimento { get { return _dataVencimento; } set { _dataVencimento = value; } }

        String _valorDocumento;//136-150
        /// <summary>
        /// Columns 136–150. It maps ValorTitulo, as segment A's ValorDoPGTO does, so one source
        /// amount appears on both lines.
        /// </summary>
        [PropertyData(136, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        public new string ValorDocumento { get { return _valorDocumento; } set { _valorDocumento = value; } }

        String _valorAbatimento; //151-165
        /// <summary>
        /// The four amounts from 151 to 210 are each fifteen columns wide. Each is tagged Double
        /// and pairs a Specified flag name with the value in its Map, the same as the document
        /// value.
        /// </summary>
        [PropertyData(151, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public new string ValorAbatimento { get { return _valorAbatimento; } set { _valorAbatimento = value; } }

        String _valorDesconto; //166-180
        [PropertyData(166, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorDesconto", "ValorDescontoSpecified",2)]
        public new string ValorDesconto { get { return _valorDesconto; } set { _valorDesconto = value; } }

        String _valorMora; //181-195
        [PropertyData(181, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorMora", "ValorMoraSpecified", 2)]
        public new string ValorMora { get { return _valorMora; } set { _valorMora = value; } }

        String _valorMulta; //196-210
        [PropertyData(196, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorMulta", "ValorMultaSpecified", 2)]
        public new string ValorMulta { get { return _valorMulta; } set { _valorMulta = value; } }

        /// <summary>
        /// Columns 211–214. Columns 215–225 after it are fixed blank.
        /// </summary>
        [Map("HoraEnvioTED")]
        [PropertyData(211, 4, ComplementEnum.AEsquerda)]
        public new string HoraEnvioTED { get; set; }

        [PropertyData(215, 11, ComplementEnum.ADireita)]
        public new string Brancos1 { get { return string.Empty; } }

        [Map("CodigoHistoricoCredito")]
        [PropertyData(226, 4, ComplementEnum.AEsquerda)]
        public new string CodHistricoCredito { get; set; }

        /// <summary>
        /// Column 230 maps AvisoFavorecido, the same source name and column as segment A's
        /// AvisoFavorecido.
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.ADireita)]
        [Map("AvisoFavorecido")]
        public new string Avisos { get; set; }

        [PropertyData(231, 1, ComplementEnum.ADireita)]
        public new string Brancos2 { get { return string.Empty; } }

        [PropertyData(232, 1, ComplementEnum.ADireita)]
        [Map("InstituicaoFinanceiraTED")]
        public new string InstituicaoFinanceiraTED { get; set; }

        /// <summary>
        /// Columns 233–240 are the last eight, closing the 240-column line. Column 231, before the
        /// TED institution field at 232, is blank.
        /// </summary>
        [Map("CodigoISPB")]
        [PropertyData(233, 8, ComplementEnum.ADireita)]
        public new string CodigoISPB { get; set; }
    }
}
