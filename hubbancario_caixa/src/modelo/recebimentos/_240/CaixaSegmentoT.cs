/*
 * Describes the T segment of a 240-column return record, laid out column by column through each
 * property's PropertyData start and width. Each instance pairs itself with a new CaixaSegmentoU
 * through _loteDetailSegmentoU, so the companion U segment exists from construction. Unlike the R
 * and S segments, the occurrence code here is a plain property with no "39" to "40" rewrite. Some
 * columns, such as 15, 18 to 23 and 224 to 240, have no property in this class.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoT : LoteDetailSegmentoT
    {
        public CaixaSegmentoT()
        {
            _loteDetailSegmentoU = new CaixaSegmentoU();
        }


        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco => "104";

        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Default)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento => "T";

        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Default)]
        public string CodigoMovimentoRetorno { get; set; }

        [PropertyData(24, 6, ComplementEnum.Default)]
        [Map("Cedente.CodigoConvenio")]
        public string CodigoConvenio { get; set; }

        [PropertyData(39, 1, ComplementEnum.Default)]
        [Map("VariacaoCarteira")]
        public string VariacaoCarteira { get; set; }

        /// <summary>
        /// Takes columns 40 to 56, with its one-column check digit right after at column 57.
        /// </summary>
        [PropertyData(40, 17, ComplementEnum.Default)]
        [Map("NossoNumero")]
        public string NossoNumero { get; set; }

        [PropertyData(57, 1, ComplementEnum.Default)]
        [Map("DigitoVerificadorNossoNumero")]
        public string DigitoVerificadorNossoNumero { get; set; }

        [Map("Carteira")]
        [PropertyData(58, 1, ComplementEnum.Default)]
        public string Carteira { get; set; }

        /// <summary>
        /// SeuNumero1 at column 106 maps to the same SeuNumero key, but it is 25 columns wide
        /// against 11 here.
        /// </summary>
        [PropertyData(59, 11, ComplementEnum.Default)]
        [Map("SeuNumero")]
        public string SeuNumero { get; set; }

        [Map("DataVencimento")]
        [PropertyData(74, 8, ComplementEnum.Default)]
        public string DataVencimento { get; set; }

        /// <summary>
        /// It is 15 columns wide, like the other amounts, which ends it at column 96.
        /// BancoCobrador follows at column 97.
        /// </summary>
        [PropertyData(82, 15, ComplementEnum.Default, "Double")]
        [Map("ValorDocumento")]
        public string ValorDoTitulo { get; set; }

        [Map("BancoCobrador")]
        [PropertyData(97, 3, ComplementEnum.Default)]
        public string BancoCobrador { get; set; }

        [PropertyData(100, 5, ComplementEnum.Default)]
        [Map("AgenciaCobradora")]
        public string AgenciaCobradora { get; set; }

        [PropertyData(105, 1, ComplementEnum.Default)]
        [Map("DACAgenciaCobradora")]
        public string DAC3 { get; set; }

        [PropertyData(106, 25, ComplementEnum.Default)]
        [Map("SeuNumero")]
        public string SeuNumero1 { get; set; }

        [Map("CodMoeda")]
        [PropertyData(131, 2, ComplementEnum.Default)]
        public string CodMoeda { get; set; }

        [Map("Sacado.TipoInscricao")]
        [PropertyData(133, 1, ComplementEnum.Default)]
        public string TipoInscricao { get; set; }

        /// <summary>
        /// Takes columns 134 to 148. The payer name follows at column 149 and runs 40 columns to
        /// 188.
        /// </summary>
        [Map("Sacado.NumeroCPFCGC")]
        [PropertyData(134, 15, ComplementEnum.Default)]
        public string Inscricao { get; set; }

        [Map("Sacado.Nome")]
        [PropertyData(149, 40, ComplementEnum.Brancos)]
        public string NomePagador { get; set; }

        [Map("ValorDespesaCobranca")]
        [PropertyData(199, 15, ComplementEnum.Default, "Double")]
        public string ValorDespesaCobranca { get; set; }

        /// <summary>
        /// Takes columns 214 to 223. It is the only field in this class whose PropertyData takes a
        /// boolean fourth argument.
        /// </summary>
        [PropertyData(214, 10, ComplementEnum.Brancos, false)]
        [Map("MotivoRejeicaoComando")]
        public string MotivoRejeicaoComando { get; set; }

        /// <summary>
        /// Set by the constructor. Assigning it later replaces the paired U segment. It has no
        /// PropertyData, so it takes no columns in the T line itself.
        /// </summary>
        public LoteDetailSegmentoU _loteDetailSegmentoU { get; set; }
    }
}
