using System;
using hubbancarioframework;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoI : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoI
    {

        /// <summary>
        /// Nothing in this class gives these fields a starting value, so each stays null until
        /// something assigns it.
        /// </summary>
        string _codigoDoLote;
        string _numeroDoRegistro;
        string _tipoDeMovimento;
        string _codigoInstrucaoMovimento;
        string _codigoOCT;
        string _descricaoRemetente;
        string _descricaoFinalidade;
        string _valorPagamento;
        string _dataPagamento;
        string _seuNuemro;
        string _nossoNumero;
        string _codigoConvenio;
        string _ocorrencia;

        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _segmentoZ;

        #region Properties

        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "033"; }
        }

        /// <summary>
        /// Declared with new, so it hides the base class member of the same name. Code that holds
        /// this object through a LoteDetailSegmentoI reference reads the base property and never
        /// sees _codigoDoLote. The same holds for every new property below.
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

        /// <summary>
        /// Fixed to "I" with no setter. Column 14 is where each class in these files puts its own
        /// letter; J52 shares J's.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public new string CodigoDoSegmento
        {
            get { return "I"; }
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

        [Map("CodigoOCT")]
        [PropertyData(18, 15)]
        public new string CodigoOCT
        {
            get { return _codigoOCT; }
            set { _codigoOCT = value; }
        }

        /// <summary>
        /// The Map name is NomeFavorecido, the property is DescricaoRemente and its field is
        /// _descricaoRemetente. A search by one of these three names will not find the others.
        /// </summary>
        [Map("NomeFavorecido")]
        [PropertyData(33, 40, ComplementEnum.Brancos)]
        public new string DescricaoRemente
        {
            get { return _descricaoRemetente; }
            set { _descricaoRemetente = value; }
        }

        [Map("CodigoFinalidadeComplementar")]
        [PropertyData(73, 40, ComplementEnum.Brancos)]
        public new string DescricaoFinalidade
        {
            get { return _descricaoFinalidade; }
            set { _descricaoFinalidade = value; }
        }

        /// <summary>
        /// The three-argument Map and the "Double" type on PropertyData go together on every money
        /// field in these files. Start 113 plus width 15 gives 128, where DataPagamento begins.
        /// </summary>
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        [PropertyData(113, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorPagamento
        {
            get { return _valorPagamento; }
            set { _valorPagamento = value; }
        }

        [Map("DataPagamento")]
        [PropertyData(128, 8)]
        public new string DataPagamento
        {
            get { return _dataPagamento; }
            set { _dataPagamento = value; }
        }

        [Map("TituloNaEmpresa")]
        [PropertyData(136, 20, ComplementEnum.Brancos)]
        public new string SeuNuemro
        {
            get { return _seuNuemro; }
            set { _seuNuemro = value; }
        }

        [Map("TituloNoBanco")]
        [PropertyData(156, 20, ComplementEnum.Brancos)]
        public new string NossoNumero
        {
            get { return _nossoNumero; }
            set { _nossoNumero = value; }
        }

        /// <summary>
        /// The only dotted Map name in this class.
        /// </summary>
        [Map(@"Empresa.CodigoConvenio")]
        [PropertyData(176, 9)]
        public new string CodigoConvenio
        {
            get { return _codigoConvenio; }
            set { _codigoConvenio = value; }
        }

        /// <summary>
        /// Returns an empty string and has no setter, so columns 185 to 230 carry no content of
        /// their own. Their width comes only from the attribute and its Brancos complement.
        /// </summary>
        [PropertyData(185, 46, ComplementEnum.Brancos)]
        public new string Brancos2
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// 231 plus width 10 ends exactly at column 240, closing the line.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Brancos)]
        public new string Ocorrencias
        {
            get { return _ocorrencia; }
            set { _ocorrencia = value; }
        }

        #endregion Properties

        /// <summary>
        /// Stores the attached Z segment in _segmentoZ. Nothing here creates one, so it is null
        /// until assigned, unlike the N record, which builds its own Z in its constructor.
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
