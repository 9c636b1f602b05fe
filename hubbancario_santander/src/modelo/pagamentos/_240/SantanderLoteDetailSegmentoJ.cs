/*
 * Holds the Santander J detail record of a 240-column payment batch. It has a fixed bank code
 * "033", record type "3" and letter "J", followed by bar code, favored name, dates, amounts and
 * reference numbers. Each field is placed by PropertyData, and the start and width pairs tile
 * columns 1 to 240. Four hiding properties hang the related J52, B, C and Z segments off the
 * record. None of them is created here, so each stays null until a caller assigns it.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoJ : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ
    {
        /// <summary>
        /// All of these start null; there is no constructor or initializer to give them values.
        /// </summary>
        string _codigoDoLote;
        string _numeroDoRegistro;
        string _tipoDeMovimento;
        string _codigoInstrucaoMovimento;
        string _codigoBarras;
        string _nomeFavorecido;
        string _dataVencimento;
        string _valorTitulo;
        string _valorDesconto;
        string _valorMora;
        string _dataPagamento;
        string _valorPagamento;
        string _quantidadeMoeda;
        string _seuNumero;
        string _nossoNumero;
        string _codigoMoeda;
        string _ocorrencia;

        LoteDetailSegmentoJ52 _segmentoJ52;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _segmentoB;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _segmentoC;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _segmentoZ;

        #region Properties

        /// <summary>
        /// CodigoDoBanco, TipoDeRegistro and Segmento have only getters, so these constants cannot
        /// be overwritten through this class. Only CodigoDoBanco is declared without new.
        /// </summary>
        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "033"; }
        }

        /// <summary>
        /// Like every new member below, this hides the base member of the same name. A
        /// LoteDetailSegmentoJ reference reads the base value, not this field.
        /// </summary>
        [PropertyData(4, 4)]
        public new string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(8, 1)]
        public new string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(9, 5)]
        public new string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public new string Segmento
        {
            get { return "J"; }
        }

        [Map("TipoMovimento")]
        [PropertyData(15, 1)]
        public new string TipoDeMovimento
        {
            get { return _tipoDeMovimento; }
            set { _tipoDeMovimento = value; }
        }

        [Map("CodigoInstrucaoMovimento")]
        [PropertyData(16, 2)]
        public new string CodigoInstrucaoMovimento
        {
            get { return _codigoInstrucaoMovimento; }
            set { _codigoInstrucaoMovimento = value; }
        }

        /// <summary>
        /// Width 44 covers columns 18 to 61. In the J52 record the same columns begin with a fixed
        /// "52" at 18–19. That is what separates the two records, since both carry "J" in column
        /// 14.
        /// </summary>
        [Map("CodigoBarras")]
        [PropertyData(18, 44)]
        public new string CodigoBarras
        {
            get { return _codigoBarras; }
            set { _codigoBarras = value; }
        }

        [Map("NomeFavorecido")]
        [PropertyData(62, 30, ComplementEnum.Brancos)]
        public new string NomeDoFavorecido
        {
            get { return _nomeFavorecido; }
            set { _nomeFavorecido = value; }
        }

        [Map("DataVencimento")]
        [PropertyData(92, 8)]
        public new string DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }

        /// <summary>
        /// ValorTitulo, ValorDesconto and ValorMora sit back to back at 100, 115 and 130, each 15
        /// wide, ending at 144 before DataPagamento at 145. Each Map also names a matching
        /// …Specified member as its second argument.
        /// </summary>
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(100, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorTitulo
        {
            get { return _valorTitulo; }
            set { _valorTitulo = value; }
        }

        [Map("ValorDesconto", "ValorDescontoSpecified", 2)]
        [PropertyData(115, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; }
        }

        [Map("ValorMora", "ValorMoraSpecified", 2)]
        [PropertyData(130, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorMora
        {
            get { return _valorMora; }
            set { _valorMora = value; }
        }

        [Map("DataPagamento")]
        [PropertyData(145, 8)]
        public new string DataPagamento
        {
            get { return _dataPagamento; }
            set { _dataPagamento = value; }
        }

        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        [PropertyData(153, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorPagamento
        {
            get { return _valorPagamento; }
            set { _valorPagamento = value; }
        }

        /// <summary>
        /// Has the Zeros complement but, unlike the money fields, neither the three-argument Map
        /// nor the "Double" type.
        /// </summary>
        [Map("QuantidadeMoeda")]
        [PropertyData(168, 15, ComplementEnum.Zeros)]
        public new string QuantidadeMoeda
        {
            get { return _quantidadeMoeda; }
            set { _quantidadeMoeda = value; }
        }

        [Map("TituloNaEmpresa")]
        [PropertyData(183, 20, ComplementEnum.Brancos)]
        public new string SeuNumero
        {
            get { return _seuNumero; }
            set { _seuNumero = value; }
        }

        [Map("TituloNoBanco")]
        [PropertyData(203, 20, ComplementEnum.Brancos)]
        public new string NossoNumero
        {
            get { return _nossoNumero; }
            set { _nossoNumero = value; }
        }

        /// <summary>
        /// Width 2 with Zeros, columns 223–224.
        /// </summary>
        [Map("CodigoMoeda")]
        [PropertyData(223, 2, ComplementEnum.Zeros)]
        public new string CodigoMoeda
        {
            get { return _codigoMoeda; }
            set { _codigoMoeda = value; }
        }

        /// <summary>
        /// Has an empty getter and no setter, so columns 225–230 hold only what the Brancos
        /// complement supplies. Ocorrencia then starts at 231.
        /// </summary>
        [PropertyData(225, 6, ComplementEnum.Brancos)]
        public new string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Brancos)]
        public new string Ocorrencia
        {
            get { return _ocorrencia; }
            set { _ocorrencia = value; }
        }

        #endregion Properties

        /// <summary>
        /// Holds a J52 segment, the type whose Santander form carries payer, beneficiary and
        /// sacador fields. It is stored in _segmentoJ52 and is null until set.
        /// </summary>
        public new hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52 _loteDetailSegmentoJ52
        {
            get
            {
                return this._segmentoJ52;
            }
            set
            {
                this._segmentoJ52 = value;
            }
        }

        /// <summary>
        /// B, C and Z below follow the same pattern: get/set over a private field, hiding the base
        /// member of the same name. A base-typed reference therefore reads a different slot than
        /// the one set here.
        /// </summary>
        public new hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get
            {
                return this._segmentoB;
            }
            set
            {
                this._segmentoB = value;
            }
        }

        public new hubbancariomodelo.pagamentos._240.LoteDetailSegmentoC _loteDetailSegmentoC
        {
            get
            {
                return this._segmentoC;
            }
            set
            {
                this._segmentoC = value;
            }
        }

        /// <summary>
        /// The Z link, like the other three, is never created by this class.
        /// </summary>
        public new hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get
            {
                return this._segmentoZ;
            }
            set
            {
                this._segmentoZ = value;
            }
        }

    }
}
