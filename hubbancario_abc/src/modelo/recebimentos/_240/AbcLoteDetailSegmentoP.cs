/*
 * Describes one P detail record of a 240-column batch for bank code 246. Each property's
 * PropertyData attribute gives a start column and a width, and the starts chain without gaps from
 * column 1 to column 240, so resizing one field means shifting the fields after it by hand. Most
 * values sit in plain backing fields, many named to a source path by a Map attribute, while
 * constants such as the bank code, record type and segment letter are get-only. The constructor
 * builds the companion records, and ServicoClassificacao reads the R companion, so this record's
 * output depends on that object's state.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using System;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoP : LoteDetailSegmentoP
    {
        /// <summary>
        /// Get-only, with no setter to override it, so columns 1 through 3 hold 246 for every
        /// record; the Q record repeats the same constant.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Nenhum)]
        public string CodigoDoBanco { get { return "246"; } }

        private string _CodigoDoLote;
        /// <summary>
        /// Columns 4 through 7. Together with NumeroDoRegistro, this is the only settable value
        /// among the first 15 columns; the rest are constants.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Nenhum)]
        public string CodigoDoLote { get => _CodigoDoLote; set => _CodigoDoLote = value; }

        /// <summary>
        /// Column 8 is always 3 for this record, and the Q record uses the same value.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.Nenhum)]
        public string TipoDeRegistro { get { return "3"; } }

        private string _NumeroDoRegistro;
        /// <summary>
        /// Columns 9 through 13. This is a separate field from the Q record's NumeroDoRegistro, so
        /// each record needs its own sequence number.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Nenhum)]
        public string NumeroDoRegistro { get => _NumeroDoRegistro; set => _NumeroDoRegistro = value; }

        /// <summary>
        /// Column 14 is the only place where this layout's fixed prefix differs from the Q
        /// record's, which writes Q here.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento { get { return "P"; } }

        /// <summary>
        /// An empty string in a one-column field marked Brancos, so column 15 is left as blank
        /// filler.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0 { get { return string.Empty; } }

        private string _CodigoMovimentoRemessa;
        /// <summary>
        /// Columns 16 and 17. The Q record maps the same name, TipoOcorrencia, into the same
        /// columns.
        /// </summary>
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Nenhum)]
        public string CodigoMovimentoRemessa { get => _CodigoMovimentoRemessa; set => _CodigoMovimentoRemessa = value; }

        /// <summary>
        /// Fills 20 columns, from 18 through 37, padded with blanks on the right.
        /// </summary>
        private string _CodigoConvenio;
        [PropertyData(18, 20, ComplementEnum.Brancos)]
        [Map("Cedente.CodigoConvenio")]
        public string CodigoConvenio { get => _CodigoConvenio; set => _CodigoConvenio = value; }

        /// <summary>
        /// Computed on every read rather than stored. If the R companion's DebitoBanco equals
        /// "237", column 38 holds 9; otherwise it holds 5. For example, "237" gives 9 and "001"
        /// gives 5. The getter casts _loteDetailSegmentoR to AbcLoteDetailSegmentoR and calls
        /// Equals on DebitoBanco, so it throws if the R companion has been replaced by another type
        /// or if DebitoBanco is null.
        /// </summary>
        [PropertyData(38, 1, ComplementEnum.Nenhum)]
        public string ServicoClassificacao
        {
            get
            {

                if (((AbcLoteDetailSegmentoR)_loteDetailSegmentoR).DebitoBanco.Equals("237"))
                {
                    return "9";
                }
                return "5";
            }
        }

        private string _ModalidadeCobranca;
        /// <summary>
        /// Columns 39 through 41.
        /// </summary>
        [PropertyData(39, 3, ComplementEnum.Nenhum)]
        [Map("")]
        public string ModalidadeCobranca { get => _ModalidadeCobranca; set => _ModalidadeCobranca = value; }

        /// <summary>
        /// The string has one character, while the field spans the two columns 42 and 43 with no
        /// padding type requested.
        /// </summary>
        [PropertyData(42, 2, ComplementEnum.Nenhum)]
        public string Zeros0 { get { return "0"; } }

        private string _ModalidadeCobranca1;
        /// <summary>
        /// Columns 44 through 46. It uses its own backing field, so setting ModalidadeCobranca
        /// leaves this one unchanged.
        /// </summary>
        [PropertyData(44, 3, ComplementEnum.Nenhum)]
        [Map("")]
        public string ModalidadeCobranca1 { get => _ModalidadeCobranca1; set => _ModalidadeCobranca1 = value; }

        private string _NossoNumero;
        /// <summary>
        /// Columns 47 through 57. Like CodigoDoLote, NumeroDoRegistro and NumeroContrato, it has no
        /// Map attribute.
        /// </summary>
        [PropertyData(47, 11, ComplementEnum.Nenhum)]
        public string NossoNumero { get => _NossoNumero; set => _NossoNumero = value; }

        private string _Carteira;
        [PropertyData(58, 1, ComplementEnum.Nenhum)]
        [Map("TipoCobranca")]
        public string Carteira { get => _Carteira; set => _Carteira = value; }

        private string _FormaCadastramento;
        [PropertyData(59, 1, ComplementEnum.Nenhum)]
        [Map("TipoRegistroServico")]
        public string FormaCadastramento { get => _FormaCadastramento; set => _FormaCadastramento = value; }

        /// <summary>
        /// Column 60 is always 2.
        /// </summary>
        [PropertyData(60, 1, ComplementEnum.Nenhum)]
        public string TipoDocumento { get { return "2"; } }

        private string _EmissaoBoleto;
        [PropertyData(61, 1, ComplementEnum.Nenhum)]
        [Map("EmissaoBoleto")]
        public string EmissaoBoleto { get => _EmissaoBoleto; set => _EmissaoBoleto = value; }

        private string _DistribuicaoBoleto;
        [PropertyData(62, 1, ComplementEnum.Nenhum)]
        [Map("DistribuicaoBoleto")]
        public string DistribuicaoBoleto { get => _DistribuicaoBoleto; set => _DistribuicaoBoleto = value; }

        private string _NumeroDocumento;
        /// <summary>
        /// Fifteen columns, 63 through 77, padded with blanks.
        /// </summary>
        [PropertyData(63, 15, ComplementEnum.Brancos)]
        [Map("NumeroDocumento")]
        public string NumeroDocumento { get => _NumeroDocumento; set => _NumeroDocumento = value; }

        private string _DataVencimento;
        /// <summary>
        /// Columns 78 through 85. Dates are held as strings, so this class does not format or check
        /// them.
        /// </summary>
        [Map("DataVencimento")]
        [PropertyData(78, 8, ComplementEnum.Nenhum)]
        public string DataVencimento { get => _DataVencimento; set => _DataVencimento = value; }

        private string _ValorDoTitulo;
        /// <summary>
        /// Columns 86 through 100. The value is still a string here; the fourth attribute argument
        /// is the only place its numeric type is recorded, and the other money fields follow the
        /// same pattern.
        /// </summary>
        [Map("ValorDocumento")]
        [PropertyData(86, 15, ComplementEnum.Nenhum, "Double")]
        public string ValorDoTitulo { get => _ValorDoTitulo; set => _ValorDoTitulo = value; }

        private string _AgenciaCobradora;
        /// <summary>
        /// Agency in columns 101 through 105, with its check digit in column 106 on the next
        /// property.
        /// </summary>
        [Map("AgenciaCobradora")]
        [PropertyData(101, 5, ComplementEnum.Nenhum)]
        public string AgenciaCobradora { get => _AgenciaCobradora; set => _AgenciaCobradora = value; }

        private string _DVAgenciaCobradora;
        [Map("DACAgenciaCobradora")]
        [PropertyData(106, 1, ComplementEnum.Brancos)]
        public string DVAgenciaCobradora { get => _DVAgenciaCobradora; set => _DVAgenciaCobradora = value; }

        private string _EspecieTitulo;
        /// <summary>
        /// Columns 107 and 108.
        /// </summary>
        [PropertyData(107, 2, ComplementEnum.Nenhum)]
        [Map("EspecieDocumento")]
        public string EspecieTitulo { get => _EspecieTitulo; set => _EspecieTitulo = value; }

        private string _AceiteDocumento;
        /// <summary>
        /// Column 109, padded with blanks.
        /// </summary>
        [Map("AceiteDocumento")]
        [PropertyData(109, 1, ComplementEnum.Brancos)]
        public string AceiteDocumento { get => _AceiteDocumento; set => _AceiteDocumento = value; }

        private string _DataEmissaoTitulo;
        /// <summary>
        /// Columns 110 through 117, an eight-column date like DataVencimento.
        /// </summary>
        [PropertyData(110, 8, ComplementEnum.Nenhum)]
        [Map("DataDocumento")]
        public string DataEmissaoTitulo { get => _DataEmissaoTitulo; set => _DataEmissaoTitulo = value; }

        private string _CodigoJurosMora;
        /// <summary>
        /// Interest code in column 118, its date in columns 119 through 126, and its amount in
        /// columns 127 through 141.
        /// </summary>
        [Map("TipoJuros")]
        [PropertyData(118, 1, ComplementEnum.Nenhum)]
        public string CodigoJurosMora { get => _CodigoJurosMora; set => _CodigoJurosMora = value; }

        private string _DataJurosMora;
        [Map("DataMoraJuros")]
        [PropertyData(119, 8, ComplementEnum.Nenhum)]
        public string DataJurosMora { get => _DataJurosMora; set => _DataJurosMora = value; }

        private string _ValorMoraJuros;
        [PropertyData(127, 15, ComplementEnum.Nenhum, "Double")]
        [Map("ValorMoraJuros")]
        public string ValorMoraJuros { get => _ValorMoraJuros; set => _ValorMoraJuros = value; }

        private string _Codigo1Desconto;
        /// <summary>
        /// The first discount takes three fields: code in column 142, date in columns 143 through
        /// 150, and amount in columns 151 through 165. Only the amount carries a Map attribute.
        /// </summary>
        [PropertyData(142, 1, ComplementEnum.Nenhum)]
        public string Codigo1Desconto { get => _Codigo1Desconto; set => _Codigo1Desconto = value; }

        private string _Data1Desconto;
        [PropertyData(143, 8, ComplementEnum.Nenhum)]
        public string Data1Desconto { get => _Data1Desconto; set => _Data1Desconto = value; }

        private string _Valor1Desconto;
        [PropertyData(151, 15, ComplementEnum.Nenhum, "Double")]
        [Map("")]
        public string Valor1Desconto { get => _Valor1Desconto; set => _Valor1Desconto = value; }

        private string _ValorIOF;
        /// <summary>
        /// Columns 166 through 180.
        /// </summary>
        [PropertyData(166, 15, ComplementEnum.Nenhum, "Double")]
        [Map("ValorIOF")]
        public string ValorIOF { get => _ValorIOF; set => _ValorIOF = value; }

        private string _ValorAbatimento;
        /// <summary>
        /// Columns 181 through 195, which are the last columns before SeuNumero.
        /// </summary>
        [PropertyData(181, 15, ComplementEnum.Nenhum, "Double")]
        [Map("ValorAbatimento")]
        public string ValorAbatimento { get => _ValorAbatimento; set => _ValorAbatimento = value; }

        /// <summary>
        /// Fills 25 columns, from 196 through 220, padded with blanks on the right.
        /// </summary>
        private string _SeuNumero;
        [PropertyData(196, 25, ComplementEnum.Brancos)]
        [Map("SeuNumero")]
        public string SeuNumero { get => _SeuNumero; set => _SeuNumero = value; }

        private string _CodigoParaNegativacaoProtesto;
        /// <summary>
        /// Code in column 221, with its two-column term in columns 222 and 223 on the next
        /// property.
        /// </summary>
        [PropertyData(221, 1, ComplementEnum.Nenhum)]
        [Map("CodigoNegativacaoProtesto")]
        public string CodigoParaNegativacaoProtesto { get => _CodigoParaNegativacaoProtesto; set => _CodigoParaNegativacaoProtesto = value; }

        private string _PrazoParaNegativacaoProtesto;
        [PropertyData(222, 2, ComplementEnum.Nenhum)]
        [Map("PrazoNegativacaoProtesto")]
        public string PrazoParaNegativacaoProtesto { get => _PrazoParaNegativacaoProtesto; set => _PrazoParaNegativacaoProtesto = value; }

        private string _CodigoBaixa;
        /// <summary>
        /// Code in column 224, with its three-column term in columns 225 through 227 on the next
        /// property.
        /// </summary>
        [Map("CodigoBaixa")]
        [PropertyData(224, 1, ComplementEnum.Nenhum)]
        public string CodigoBaixa { get => _CodigoBaixa; set => _CodigoBaixa = value; }

        private string _PrazoBaixa;
        [Map("PrazoBaixa")]
        [PropertyData(225, 3, ComplementEnum.Nenhum)]
        public string PrazoBaixa { get => _PrazoBaixa; set => _PrazoBaixa = value; }

        private string _CodMoeda;
        /// <summary>
        /// Columns 228 and 229.
        /// </summary>
        [PropertyData(228, 2, ComplementEnum.Nenhum)]
        [Map("CodMoeda")]
        public string CodMoeda { get => _CodMoeda; set => _CodMoeda = value; }

        private string _NumeroContrato;
        /// <summary>
        /// Columns 230 through 239.
        /// </summary>
        [PropertyData(230, 10, ComplementEnum.Nenhum)]
        public string NumeroContrato { get => _NumeroContrato; set => _NumeroContrato = value; }

        /// <summary>
        /// A constant 1 in column 240, the last column, so any field added after it would run past
        /// the 240-column layout.
        /// </summary>
        [PropertyData(240, 1, ComplementEnum.Brancos)]
        public string AutorizacaoPagtoParcial { get { return "1"; } }

        /// <summary>
        /// References to the companion records. They are typed as the base classes but hold the Abc
        /// instances created by the constructor, and the public setters let callers swap them.
        /// ServicoClassificacao still expects the R companion to be an AbcLoteDetailSegmentoR.
        /// </summary>
        private LoteDetailSegmentoQ loteDetailSegmentoQ;
        public LoteDetailSegmentoQ _loteDetailSegmentoQ { get => loteDetailSegmentoQ; set => loteDetailSegmentoQ = value; }
        private LoteDetailSegmentoR loteDetailSegmentoR;
        public LoteDetailSegmentoR _loteDetailSegmentoR { get => loteDetailSegmentoR; set => loteDetailSegmentoR = value; }
        private LoteDetailSegmentoS loteDetailSegmentoS;
        public LoteDetailSegmentoS _loteDetailSegmentoS { get => loteDetailSegmentoS; set => loteDetailSegmentoS = value; }
        private LoteDetailSegmentoY loteDetailSegmentoY;
        public LoteDetailSegmentoY _loteDetailSegmentoY { get => loteDetailSegmentoY; set => loteDetailSegmentoY = value; }
        private LoteDetailSegmentoY01 loteDetailSegmentoY01;
        public LoteDetailSegmentoY01 _loteDetailSegmentoY01 { get => loteDetailSegmentoY01; set => loteDetailSegmentoY01 = value; }
        private LoteDetailSegmentoY03 loteDetailSegmentoY03;
        public LoteDetailSegmentoY03 _loteDetailSegmentoY03 { get => loteDetailSegmentoY03; set => loteDetailSegmentoY03 = value; }
        private LoteDetailSegmentoY04 loteDetailSegmentoY04;
        public LoteDetailSegmentoY04 _loteDetailSegmentoY04 { get => loteDetailSegmentoY04; set => loteDetailSegmentoY04 = value; }
        private LoteDetailSegmentoY52 loteDetailSegmentoY52;
        public LoteDetailSegmentoY52 _loteDetailSegmentoY52 { get => loteDetailSegmentoY52; set => loteDetailSegmentoY52 = value; }
        private LoteDetailSegmentoY53 loteDetailSegmentoY53;
        public LoteDetailSegmentoY53 _loteDetailSegmentoY53 { get => loteDetailSegmentoY53; set => loteDetailSegmentoY53 = value; }
        /// <summary>
        /// Creates the Q, R, S, Y01, Y03, Y52 and Y53 companions. _loteDetailSegmentoY and
        /// _loteDetailSegmentoY04 are not created here, so they stay null until assigned. Because
        /// the R companion exists from construction, ServicoClassificacao can be read right away
        /// once DebitoBanco is set.
        /// </summary>
        public AbcLoteDetailSegmentoP()
        {
            _loteDetailSegmentoQ = new AbcLoteDetailSegmentoQ();
            _loteDetailSegmentoR = new AbcLoteDetailSegmentoR();
            _loteDetailSegmentoS = new AbcLoteDetailSegmentoS();
            _loteDetailSegmentoY01 = new AbcLoteDetailSegmentoY01();
            _loteDetailSegmentoY03 = new AbcLoteDetailSegmentoY03();
            _loteDetailSegmentoY52 = new AbcLoteDetailSegmentoY52();
            _loteDetailSegmentoY53 = new AbcLoteDetailSegmentoY53();

        }

    }

}
