/*
 * Describes a 240-position P detail segment of a batch as properties tagged with PropertyData
 * start and width. Fixed getters supply the bank code, record type "3", segment letter "P", zero
 * and blank fillers. Settable properties hold account, title, amounts and protest or write-off
 * data, most linked by Map to a source path. TipoOcorrencia stores the value it is given and
 * rewrites certain codes on every read. Extra properties hold related Q, R, S and Y segment
 * objects alongside this record.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using System;

namespace hubbancario_itau.modelo.recebimentos._240
{
    /// <summary>
    /// Derives from LoteDetailSegmentoP and lays out positions 1 to 240 contiguously, ending with
    /// the one-position blank at 240.
    /// </summary>
    public class ItauLoteDetailSegmentoP : LoteDetailSegmentoP
    {
        #region Sementos Obrigatorios

        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        /// <summary>
        /// Record sequence number in positions 9 to 13; set by the caller, as it has no Map.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Default)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Obrigatorio)]
        public string Segmento
        {
            get
            {
                return "P";
            }
        }

        [PropertyData(15, 1, ComplementEnum.Obrigatorio)]
        public string Brancos1
        {
            get { return ""; }
        }

        /// <summary>
        /// Holds the raw occurrence code exactly as set; translation happens only in the getter.
        /// </summary>
        private string _TipoOcorrencia;
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Default)]
        public string TipoOcorrencia { 
            // Reading converts the stored code through a fixed table, so the backing value never
            // changes on a non-null read and repeated reads give the same result.
            get {
                if (_TipoOcorrencia != null) {
                    switch (_TipoOcorrencia){
                        // Each code is looked up once with no chaining: setting "55" reads back as
                        // "10", while setting "10" reads back as "18", not "10".
                        case "10":
                            return "18";
                        case "55":
                            return "10";
                        case "56":
                            return "38";
                        case "57":
                            return "41";
                        case "14":
                            return "49";
                        case "58":
                            return "66";
                        case "59":
                            return "67";
                        case "60":
                            return "68";
                        case "61":
                            return "69";
                        case "62":
                            return "93";
                        // Codes not in the table, including the results of the table such as "18",
                        // pass through unchanged.
                        default:
                            return _TipoOcorrencia;
                    }
                } else{
                    // A null code is replaced by "00" and stored, so the first read has a side
                    // effect and later reads also return "00".
                    _TipoOcorrencia = "00";
                    return _TipoOcorrencia;
                }
            } 
            set { 
                _TipoOcorrencia = value;
            } 
        }

        /// <summary>
        /// Like the other zero fillers, returns one "0" regardless of the declared width.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Default)]
        public string Zeros1
        {
            get { return "0"; }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(19, 4, ComplementEnum.Default)]
        public string Agencia { get; set; }

        [PropertyData(23, 1, ComplementEnum.Obrigatorio)]
        public string Brancos2
        {
            get { return ""; }
        }

        [PropertyData(24, 7, ComplementEnum.Default)]
        public string Zeros2
        {
            get { return "0"; }
        }

        [Map("Cedente.ContaBancaria.NumeroConta")]
        [PropertyData(31, 5, ComplementEnum.Default)]
        public string Conta { get; set; }

        [PropertyData(36, 1, ComplementEnum.Obrigatorio)]
        public string Brancos3
        {
            get { return ""; }
        }

        [Map("Cedente.ContaBancaria.DigitoAgenciaConta")]
        [PropertyData(37, 1, ComplementEnum.Default)]
        public string DAC1 { get; set; }

        [Map("Carteira")]
        [PropertyData(38, 3, ComplementEnum.Default)]
        public string NumeroCarteira { get; set; }

        [Map("NossoNumero")]
        [PropertyData(41, 8, ComplementEnum.Default)]
        public string NossoNumero { get; set; }

        /// <summary>
        /// Single-position check digit of NossoNumero, filled from its own Map path.
        /// </summary>
        [Map("DigitoVerificadorNossoNumero")]
        [PropertyData(49, 1, ComplementEnum.Default)]
        public string DAC2 { get; set; }

        [PropertyData(50, 8, ComplementEnum.Obrigatorio)]
        public string Brancos4
        {
            get { return ""; }
        }

        [PropertyData(58, 5, ComplementEnum.Default)]
        public string Zeros3
        {
            get
            {
                return "0";
            }
        }

        [Map("NumeroDocumento")]
        [PropertyData(63, 10, ComplementEnum.Obrigatorio)]
        public string NumeroDocumento { get; set; }

        [PropertyData(73, 5, ComplementEnum.Obrigatorio)]
        public string Brancos5
        {
            get { return ""; }
        }

        [Map("DataVencimento")]
        [PropertyData(78, 8, ComplementEnum.Default)]
        public string Vencimento { get; set; }

        /// <summary>
        /// The fourth PropertyData argument "Double" tags this amount as numeric although it is
        /// held as a string of 15 positions.
        /// </summary>
        [Map("ValorDocumento")]
        [PropertyData(86, 15, ComplementEnum.Default, "Double")]
        public string ValorDoTitulo { get; set; }

        [Map("AgenciaCobradora")]
        [PropertyData(101, 5, ComplementEnum.Default)]
        public string AgenciaCobradora { get; set; }

        [Map("DACAgenciaCobradora")]
        [PropertyData(106, 1, ComplementEnum.Default)]
        public string DAC3 { get; set; }

        [Map("EspecieDocumento")]
        [PropertyData(107, 2, ComplementEnum.Default)]
        public string EspecieTitulo { get; set; }

        /// <summary>
        /// Aceite is marked Obrigatorio like the blank fillers and the text fields, unlike the
        /// other single-position data fields.
        /// </summary>
        [Map("AceiteDocumento")]
        [PropertyData(109, 1, ComplementEnum.Obrigatorio)]
        public string Aceite { get; set; }

        [Map("DataDocumento")]
        [PropertyData(110, 8, ComplementEnum.Default)]
        public string DataEmissaoTitulo { get; set; }

        [PropertyData(118, 1, ComplementEnum.Default)]
        public string Zeros4
        {
            get { return "0"; }
        }

        [Map("DataMoraJuros")]
        [PropertyData(119, 8, ComplementEnum.Default)]
        public string DataJurosMora { get; set; }

        [Map("ValorMoraJuros")]
        [PropertyData(127, 15, ComplementEnum.Default, "Double")]
        public string JurosDe1Dia { get; set; }

        [PropertyData(142, 1, ComplementEnum.Default)]
        public string Zeros5
        {
            get { return "0"; }
        }

        /// <summary>
        /// First discount date and value have no Map attribute, so they must be set directly.
        /// </summary>
        [PropertyData(143, 8, ComplementEnum.Default)]
        public string Data1oDesconto { get; set; }

        [PropertyData(151, 15, ComplementEnum.Default, "Double")]
        public string Valor1oDesconto { get; set; }

        /// <summary>
        /// Here PropertyData comes before Map; attribute order does not change what either one
        /// states.
        /// </summary>
        [PropertyData(166, 15, ComplementEnum.Default, "Double")]
        [Map("ValorIOF")]
        public string ValorIOF { get; set; }

        [PropertyData(181, 15, ComplementEnum.Default, "Double")]
        [Map("ValorAbatimento")]
        public string ValorAbatimento { get; set; }

        /// <summary>
        /// Caller's own reference, 25 positions from 196 to 220.
        /// </summary>
        [Map("SeuNumero")]
        [PropertyData(196, 25, ComplementEnum.Obrigatorio)]
        public string SeuNumero { get; set; }

        [Map("CodigoNegativacaoProtesto")]
        [PropertyData(221, 1, ComplementEnum.Default)]
        public string CodigoNegativacaoProtesto { get; set; }

        [Map("PrazoNegativacaoProtesto")]
        [PropertyData(222, 2, ComplementEnum.Default)]
        public string PrazoNegativacaoProtesto { get; set; }

        [Map("CodigoBaixa")]
        [PropertyData(224, 1, ComplementEnum.Default)]
        public string CodigoBaixa { get; set; }

        [Map("PrazoBaixa")]
        [PropertyData(225, 2, ComplementEnum.Default)]
        public string PrazoBaixa { get; set; }

        /// <summary>
        /// Zero filler covering positions 227 to 239, leaving only 240 for the final blank.
        /// </summary>
        [PropertyData(227, 13, ComplementEnum.Default)]
        public string Zeros6
        {
            get { return "0"; }
        }

        [PropertyData(240, 1, ComplementEnum.Obrigatorio)]
        public string Brancos6
        {
            get { return ""; }
        }

        /// <summary>
        /// These segment holders have no PropertyData attribute, so they take no position in the
        /// 240-position layout above and are carried alongside this P record.
        /// </summary>
        public LoteDetailSegmentoQ _loteDetailSegmentoQ { get; set; }

        public LoteDetailSegmentoR _loteDetailSegmentoR { get; set; }

        public LoteDetailSegmentoS _loteDetailSegmentoS { get; set; }

        public LoteDetailSegmentoY _loteDetailSegmentoY { get; set; }

        public LoteDetailSegmentoY01 _loteDetailSegmentoY01 { get; set; }

        public LoteDetailSegmentoY03 _loteDetailSegmentoY03 { get; set; }

        public LoteDetailSegmentoY04 _loteDetailSegmentoY04 { get; set; }

        public LoteDetailSegmentoY52 _loteDetailSegmentoY52 { get; set; }

        public LoteDetailSegmentoY53 _loteDetailSegmentoY53 { get; set; }


        #endregion
    }
}
