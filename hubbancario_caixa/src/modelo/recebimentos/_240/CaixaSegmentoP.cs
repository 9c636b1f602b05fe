/*
 * Models the P detail record of a 240-position record layout as a class of string properties, each
 * tagged with a PropertyData attribute whose first two arguments act as start position and length.
 * The spans run one after another with no gaps: every start equals the previous start plus its
 * length, from 1 up to 240. Fixed values such as the bank code, record type, segment letter,
 * fillers and currency code come from getter-only properties. The rest are get/set over private
 * fields, and most carry a MapAttribute dotted path naming their source. Two getters rewrite
 * stored codes when they are read.
 */
using hubbancariomodelo.recebimentos._240;
using System;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    /// <summary>
    /// Inherits from LoteDetailSegmentoP, so an instance can be passed wherever that base type is
    /// expected. The attributes on the properties below describe the positioned record.
    /// </summary>
    public class CaixaSegmentoP : LoteDetailSegmentoP
    {
        //1
        public CaixaSegmentoP() { }

        //2
        [hubbancarioframework.PropertyData(1, 3, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                // Constant with no setter. Its three characters exactly fill the 3-wide span at
                // positions 1–3.
                return "104";
            }
        }

        //3
        private string _CodigoDoLote;
        /// <summary>
        /// Positions 4–7. No MapAttribute and no default, so the value stays null until a caller
        /// assigns it.
        /// </summary>
        [hubbancarioframework.PropertyData(4, 4, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return this._CodigoDoLote; }
            set { this._CodigoDoLote = value; }
        }

        //4
        [hubbancarioframework.PropertyData(8, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                // Record type constant for position 8. CaixaSegmentoQ returns the same "3" at the
                // same position.
                return "3";
            }
        }

        //5
        private string _NumeroDoRegistro;
        /// <summary>
        /// Positions 9–13. Like CodigoDoLote, it has no source path declared here and starts as
        /// null.
        /// </summary>
        [hubbancarioframework.PropertyData(9, 5, hubbancarioframework.ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return this._NumeroDoRegistro; }
            set { this._NumeroDoRegistro = value; }
        }

        //6
        [hubbancarioframework.PropertyData(14, 1, hubbancarioframework.ComplementEnum.Brancos)]
        public string Segmento
        {
            get
            {
                // Segment letter at position 14. It is the one fixed field that tells this record
                // apart from the Q record, which puts "Q" in the same slot.
                return "P";
            }
        }

        //7
        [hubbancarioframework.PropertyData(15, 1, hubbancarioframework.ComplementEnum.Brancos)]
        public string Brancos1
        {
            get
            {
                // Returns an empty string for the 1-wide span at position 15. Whatever appears
                // there comes from the Brancos complement, not from this value.
                return string.Empty;
            }
        }

        //8
        string _TipoOcorrencia;
        [hubbancarioframework.MapAttribute("TipoOcorrencia")]
        [hubbancarioframework.PropertyData(16, 2, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoOcorrencia
        {
            get
            {

                // Reads are normalized. Null is replaced by "00", and that value is also written
                // back into the field, so the getter has a side effect. "39" is reported as "40"
                // but stays stored as "39". Anything else, including "", is returned unchanged.
                // Example: after setting "39", every read gives "40", while setting "02" reads
                // back as "02".
                if (_TipoOcorrencia != null)
                    return _TipoOcorrencia == "39"
                    ? "40"
                    : _TipoOcorrencia;
                else
                    return _TipoOcorrencia = "00";
            }
            set
            {
                // Stores the raw value. The 39-to-40 rewrite happens only on read, so the field
                // can hold a value that differs from what the getter shows.
                _TipoOcorrencia = value;
            }
        }

        //9
        [hubbancarioframework.PropertyData(18, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string Zeros
        {
            get
            {
                // Single "0" filling the 1-wide span at position 18.
                return "0";
            }
        }

        //10
        private string _Agencia;
        /// <summary>
        /// Positions 19–22, mapped from the Cedente.ContaBancaria.CodigoAgencia path. The accessors
        /// do no trimming or length checks, so a value longer than 4 characters is passed through
        /// unchanged.
        /// </summary>
        [hubbancarioframework.PropertyData(19, 4, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string Agencia
        {
            get { return this._Agencia; }
            set { this._Agencia = value; }
        }

        //11
        private string _DigitoAgencia;
        [hubbancarioframework.PropertyData(23, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia
        {
            get { return this._DigitoAgencia; }
            set { this._DigitoAgencia = value; }
        }

        //12
        private string _CodigoCedente;
        /// <summary>
        /// Positions 24–29. Unlike its mapped neighbours, it has no MapAttribute.
        /// </summary>
        [hubbancarioframework.PropertyData(24, 6, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodigoCedente
        {
            get { return this._CodigoCedente; }
            set { this._CodigoCedente = value; }
        }

        //13
        [hubbancarioframework.PropertyData(30, 10, hubbancarioframework.ComplementEnum.Zeros)]
        public string Zeros1
        {
            get
            {
                // Returns one "0" while the attribute declares a 10-wide span at positions 30–39.
                // The other nine positions depend on how the Zeros complement is applied.
                return "0";
            }
        }

        //14
        [hubbancarioframework.PropertyData(40, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string Zeros2
        {
            get
            {
                // Single "0" at position 40, between the 10-wide zero filler and NossoNumero.
                return "0";
            }
        }

        //15
        private string _NossoNumero;
        /// <summary>
        /// 17-wide span at positions 41–57, the widest identifier in this record, mapped from
        /// "NossoNumero".
        /// </summary>
        [hubbancarioframework.PropertyData(41, 17, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("NossoNumero")]
        public string NossoNumero
        {
            get { return this._NossoNumero; }
            set { this._NossoNumero = value; }
        }

        //16
        private string _Carteira;
        [hubbancarioframework.PropertyData(58, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("Carteira")]
        public string Carteira
        {
            get { return this._Carteira; }
            set { this._Carteira = value; }
        }

        //17
        [hubbancarioframework.PropertyData(59, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string FormaCadastramento
        {
            get
            {
                // Constant "1" at position 59. It is not settable and not mapped.
                return "1";
            }
        }

        //18
        [hubbancarioframework.PropertyData(60, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoDocumento
        {
            get
            {
                // Constant "2" at position 60.
                return "2";
            }
        }

        //19
        private string _EmissaoBoleto;
        [hubbancarioframework.PropertyData(61, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("EmissaoBoleto")]
        public string EmissaoBoleto
        {
            // Positions 61 and 62 (EmissaoBoleto and DistribuicaoBoleto) are 1-wide mapped fields.
            // No default is applied, so an unset value reaches the attribute consumer as null.
            get { return this._EmissaoBoleto; }
            set { this._EmissaoBoleto = value; }
        }

        //20
        private string _DistribuicaoBoleto;
        [hubbancarioframework.PropertyData(62, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("DistribuicaoBoleto")]
        public string DistribuicaoBoleto
        {
            get { return this._DistribuicaoBoleto; }
            set { this._DistribuicaoBoleto = value; }
        }

        //21
        private string _SeuNumero;
        /// <summary>
        /// Maps the same "SeuNumero" path as SeuNumero2. Here it fills 11 positions (63–73) with
        /// the Zeros complement, while SeuNumero2 takes 25 positions with Brancos, so one source
        /// value appears twice in the record.
        /// </summary>
        [hubbancarioframework.MapAttribute("SeuNumero")]
        [hubbancarioframework.PropertyData(63, 11, hubbancarioframework.ComplementEnum.Zeros)]
        public string SeuNumero
        {
            get { return this._SeuNumero; }
            set { this._SeuNumero = value; }
        }

        //22
        [hubbancarioframework.PropertyData(74, 4, hubbancarioframework.ComplementEnum.Brancos)]
        public string Brancos2
        {
            get
            {
                // Empty 4-wide filler at positions 74–77.
                return string.Empty;
            }
        }

        //23
        private string _Vencimento;
        /// <summary>
        /// 8-wide span at positions 78–85. The value is kept as a string, and no date format is
        /// enforced by this class.
        /// </summary>
        [hubbancarioframework.PropertyData(78, 8, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("DataVencimento")]
        public string Vencimento
        {
            get { return this._Vencimento; }
            set { this._Vencimento = value; }
        }

        //24
        private string _ValorDoTitulo;
        /// <summary>
        /// 15-wide amount at positions 86–100. Its attribute has a fourth argument, "Double", as do
        /// JurosDe1Dia, Valor1oDesconto, ValorIOF and ValorAbatimento. The value itself is still
        /// held as a string.
        /// </summary>
        [hubbancarioframework.PropertyData(86, 15, hubbancarioframework.ComplementEnum.Zeros, "Double")]
        [hubbancarioframework.MapAttribute("ValorDocumento")]
        public string ValorDoTitulo
        {
            get { return this._ValorDoTitulo; }
            set { this._ValorDoTitulo = value; }
        }

        //25
        private string _AgenciaCobradora;
        [hubbancarioframework.PropertyData(101, 5, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("AgenciaCobradora")]
        public string AgenciaCobradora
        {
            get { return this._AgenciaCobradora; }
            set { this._AgenciaCobradora = value; }
        }

        //26
        private string _DAC3;
        /// <summary>
        /// Positions 106. The property name differs from its map path "DACAgenciaCobradora": it is
        /// the attribute string, not the property name, that names the source.
        /// </summary>
        [hubbancarioframework.PropertyData(106, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("DACAgenciaCobradora")]
        public string DAC3
        {
            get { return this._DAC3; }
            set { this._DAC3 = value; }
        }

        //27
        private string _EspecieTitulo;
        [hubbancarioframework.PropertyData(107, 2, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("EspecieDocumento")]
        public string EspecieTitulo
        {
            get { return this._EspecieTitulo; }
            set { this._EspecieTitulo = value; }
        }

        //28
        private string _Aceite;
        /// <summary>
        /// Position 109. This 1-wide field uses the Brancos complement, unlike the zero-filled
        /// numeric neighbours around it.
        /// </summary>
        [hubbancarioframework.MapAttribute("AceiteDocumento")]
        [hubbancarioframework.PropertyData(109, 1, hubbancarioframework.ComplementEnum.Brancos)]
        public string Aceite
        {
            get { return this._Aceite; }
            set { this._Aceite = value; }
        }

        //29
        private string _DataEmissaoTitulo;
        [hubbancarioframework.MapAttribute("DataDocumento")]
        [hubbancarioframework.PropertyData(110, 8, hubbancarioframework.ComplementEnum.Zeros)]
        public string DataEmissaoTitulo
        {
            get { return this._DataEmissaoTitulo; }
            set { this._DataEmissaoTitulo = value; }
        }

        //30
        private string _TipoJuros;
        [hubbancarioframework.MapAttribute("TipoJuros")]
        [hubbancarioframework.PropertyData(118, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoJuros
        {
            // Position 118 begins the interest block: type, date (119–126) and the 15-wide amount
            // that follows.
            get { return this._TipoJuros; }
            set { this._TipoJuros = value; }
        }

        //31
        private string _DataJurosMora;
        [hubbancarioframework.PropertyData(119, 8, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("DataMoraJuros")]
        public string DataJurosMora
        {
            get { return this._DataJurosMora; }
            set { this._DataJurosMora = value; }
        }

        //32
        private string _JurosDe1Dia;
        /// <summary>
        /// Positions 127–141. This field and the three discount fields after it have no
        /// MapAttribute, so they carry no declared source path.
        /// </summary>
        [hubbancarioframework.PropertyData(127, 15, hubbancarioframework.ComplementEnum.Zeros, "Double")]
        public string JurosDe1Dia
        {
            get { return this._JurosDe1Dia; }
            set { this._JurosDe1Dia = value; }
        }

        //33
        private string _TipoDesconto1;
        [hubbancarioframework.PropertyData(142, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoDesconto1
        {
            get { return this._TipoDesconto1; }
            set { this._TipoDesconto1 = value; }
        }

        //34
        private string _Data1oDesconto;
        /// <summary>
        /// Positions 143–150, an 8-wide string with no enforced format, paired with the
        /// TipoDesconto1 code just before it.
        /// </summary>
        [hubbancarioframework.PropertyData(143, 8, hubbancarioframework.ComplementEnum.Zeros)]
        public string Data1oDesconto
        {
            get { return this._Data1oDesconto; }
            set { this._Data1oDesconto = value; }
        }

        //35
        private string _Valor1oDesconto;
        [hubbancarioframework.PropertyData(151, 15, hubbancarioframework.ComplementEnum.Zeros, "Double")]
        public string Valor1oDesconto
        {
            get { return this._Valor1oDesconto; }
            set { this._Valor1oDesconto = value; }
        }

        //36
        private string _ValorIOF;
        [hubbancarioframework.PropertyData(166, 15, hubbancarioframework.ComplementEnum.Zeros, "Double")]
        [hubbancarioframework.MapAttribute("ValorIOF")]
        public string ValorIOF
        {
            // Positions 166–180, mapped from "ValorIOF". ValorAbatimento follows at 181–195 with
            // the same width and the same "Double" argument.
            get { return this._ValorIOF; }
            set { this._ValorIOF = value; }
        }

        //37
        private string _ValorAbatimento;
        [hubbancarioframework.MapAttribute("ValorAbatimento")]
        [hubbancarioframework.PropertyData(181, 15, hubbancarioframework.ComplementEnum.Zeros, "Double")]
        public string ValorAbatimento
        {
            get { return this._ValorAbatimento; }
            set { this._ValorAbatimento = value; }
        }

        //38
        private string _SeuNumero2;
        /// <summary>
        /// 25-wide span at positions 196–220 with the Brancos complement. It is filled from the
        /// same "SeuNumero" path as the 11-wide SeuNumero field.
        /// </summary>
        [hubbancarioframework.MapAttribute("SeuNumero")]
        [hubbancarioframework.PropertyData(196, 25, hubbancarioframework.ComplementEnum.Brancos)]
        public string SeuNumero2
        {
            get { return this._SeuNumero2; }
            set { this._SeuNumero2 = value; }
        }

        //39
        private string _CodigoNegativacaoProtesto;
        [hubbancarioframework.PropertyData(221, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("CodigoNegativacaoProtesto")]
        public string CodigoNegativacaoProtesto
        {
            // Positions 221–227 hold two code/term pairs: protest code (1) and term (2), then
            // write-off code (1) and term (3).
            get { return this._CodigoNegativacaoProtesto; }
            set { this._CodigoNegativacaoProtesto = value; }
        }

        //40
        private string _PrazoNegativacaoProtesto;
        [hubbancarioframework.PropertyData(222, 2, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("PrazoNegativacaoProtesto")]
        public string PrazoNegativacaoProtesto
        {
            get { return this._PrazoNegativacaoProtesto; }
            set { this._PrazoNegativacaoProtesto = value; }
        }

        //41
        private string _CodigoBaixa;
        [hubbancarioframework.PropertyData(224, 1, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("CodigoBaixa")]
        public string CodigoBaixa
        {
            get { return this._CodigoBaixa; }
            set { this._CodigoBaixa = value; }
        }

        //42
        private string _PrazoBaixa;
        [hubbancarioframework.MapAttribute("PrazoBaixa")]
        [hubbancarioframework.PropertyData(225, 3, hubbancarioframework.ComplementEnum.Zeros)]
        public string PrazoBaixa
        {
            get { return this._PrazoBaixa; }
            set { this._PrazoBaixa = value; }
        }

        //43
        [hubbancarioframework.PropertyData(228, 2, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodMoeda
        {
            get
            {
                // "09" fills both positions of the 2-wide span at 228–229, so no complement is
                // needed.
                return "09";
            }
        }

        //44
        [hubbancarioframework.PropertyData(230, 10, hubbancarioframework.ComplementEnum.Zeros)]
        public string Zeros3
        {
            get
            {
                // One "0" for the 10-wide span at positions 230–239, the last filler before the
                // final position.
                return "0";
            }
        }

        //45
        string _IndPagamentoParcial;
        [hubbancarioframework.PropertyData(240, 1, hubbancarioframework.ComplementEnum.Brancos)]
        [hubbancarioframework.MapAttribute("IndPagamentoParcial")]
        public string IndPagamentoParcial
        {
            get
            {
                // Null or "" is stored back as "" and returned. "03" reads as "" and stays stored.
                // Any other non-empty value is overwritten in the field with "2", which is then
                // returned. Example: setting "01" makes every later read return "2", and the field
                // then holds "2". The result is a 1-wide value at position 240.
                if (_IndPagamentoParcial != null && !_IndPagamentoParcial.Equals(""))
                    return _IndPagamentoParcial == "03"
                    ? ""
                    : _IndPagamentoParcial = "2";
                else
                    return _IndPagamentoParcial = "";
            }
            set
            {
                // Stores the raw value. The collapse to "", "2" or unchanged happens on the next
                // read.
                _IndPagamentoParcial = value;
            }

        }
        #region Segmentos

        /// <summary>
        /// References to other segment objects kept alongside this P record. Nothing in this class
        /// sets or reads them, so they stay null unless outside code assigns them.
        /// </summary>
        private LoteDetailSegmentoQ loteDetailSegmentoQ;
        /// <summary>
        /// Here the property name has the leading underscore and the backing field does not, the
        /// reverse of the data fields above.
        /// </summary>
        public LoteDetailSegmentoQ _loteDetailSegmentoQ
        {
            get { return this.loteDetailSegmentoQ; }
            set { this.loteDetailSegmentoQ = value; }
        }

        /// <summary>
        /// Plain get/set like the Q slot. No check links the assigned object to this record's own
        /// values.
        /// </summary>
        private LoteDetailSegmentoR loteDetailSegmentoR;
        public LoteDetailSegmentoR _loteDetailSegmentoR
        {
            get { return this.loteDetailSegmentoR; }
            set { this.loteDetailSegmentoR = value; }
        }

        private LoteDetailSegmentoS loteDetailSegmentoS;
        public LoteDetailSegmentoS _loteDetailSegmentoS
        {
            get { return this.loteDetailSegmentoS; }
            set { this.loteDetailSegmentoS = value; }
        }

        /// <summary>
        /// The Y slots hold the base Y type and the Y01, Y03, Y04, Y52 and Y53 types separately.
        /// Each is independent and may be null while others are set.
        /// </summary>
        private LoteDetailSegmentoY loteDetailSegmentoY;
        public LoteDetailSegmentoY _loteDetailSegmentoY
        {
            get { return this.loteDetailSegmentoY; }
            set { this.loteDetailSegmentoY = value; }
        }

        private LoteDetailSegmentoY01 loteDetailSegmentoY01;
        public LoteDetailSegmentoY01 _loteDetailSegmentoY01
        {
            get { return this.loteDetailSegmentoY01; }
            set { this.loteDetailSegmentoY01 = value; }
        }

        private LoteDetailSegmentoY03 loteDetailSegmentoY03;
        public LoteDetailSegmentoY03 _loteDetailSegmentoY03
        {
            get { return this.loteDetailSegmentoY03; }
            set { this.loteDetailSegmentoY03 = value; }
        }

        private LoteDetailSegmentoY04 loteDetailSegmentoY04;
        public LoteDetailSegmentoY04 _loteDetailSegmentoY04
        {
            get { return this.loteDetailSegmentoY04; }
            set { this.loteDetailSegmentoY04 = value; }
        }

        private LoteDetailSegmentoY52 loteDetailSegmentoY52;
        public LoteDetailSegmentoY52 _loteDetailSegmentoY52
        {
            get { return this.loteDetailSegmentoY52; }
            set { this.loteDetailSegmentoY52 = value; }
        }

        private LoteDetailSegmentoY53 loteDetailSegmentoY53;
        public LoteDetailSegmentoY53 _loteDetailSegmentoY53
        {
            get { return this.loteDetailSegmentoY53; }
            set { this.loteDetailSegmentoY53 = value; }
        }
        #endregion
    }
}
