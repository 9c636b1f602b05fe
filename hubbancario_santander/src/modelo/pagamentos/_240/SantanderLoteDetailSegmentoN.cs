/*
 * Holds the Santander N detail record. It has a fixed bank code, record type and letter "N", then
 * movement codes, the two reference numbers, taxpayer name, payment date and amount, an untyped
 * DadosTributo block and Ocorrencia, tiling columns 1 to 240. The constructor creates Santander W
 * and Z segments, so those two links start non-null. The B link stays null until a caller sets it.
 */
using System;
using hubbancarioframework;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoN : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoN
    {

        string _codigoDoLote;
        string _numeroDoRegistro;
        string _tipoDeMovimento;
        string _codigoInstrucaoMovimento;
        string _seuNumero;
        string _nossoNumero;
        string _nomeContribuinte;
        string _dataPagamento;
        string _valorPagamento;
        /// <summary>
        /// Already null here; the constructor sets it to null again.
        /// </summary>
        object _dadosTributo = null;
        string _ocorrencia;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _segmentoW;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _segmentoZ;
        hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _segmentoB;

        /// <summary>
        /// The assignments go through this class's new properties, so the W and Z instances land in
        /// _segmentoW and _segmentoZ. The base members of the same name are not touched. Replacing
        /// either link later discards the instance built here.
        /// </summary>
        public SantanderLoteDetailSegmentoN()
        {
            DadosTributo = null;
            _loteDetailSegmentoW = new SantanderLoteDetailSegmentoW();
            _loteDetailSegmentoZ = new SantanderLoteDetailSegmentoZ();
        }

        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "033"; }
        }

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
            get { return "N"; }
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

        [Map("TituloNaEmpresa")]
        [PropertyData(18, 20, ComplementEnum.Brancos)]
        public new string SeuNumero
        {
            get { return _seuNumero; }
            set { _seuNumero = value; }
        }

        [Map("TituloNoBanco")]
        [PropertyData(38, 20, ComplementEnum.Brancos)]
        public new string NossoNumero
        {
            get { return _nossoNumero; }
            set { _nossoNumero = value; }
        }

        /// <summary>
        /// Maps from Empresa.NomeEmpresa, the same source J52 uses for NomePagador, but at width 30
        /// instead of 40.
        /// </summary>
        [Map("Empresa.NomeEmpresa")]
        [PropertyData(58, 30, ComplementEnum.Brancos)]
        public new string NomeContribuinte
        {
            get { return _nomeContribuinte; }
            set { _nomeContribuinte = value; }
        }

        [Map("DataPagamento")]
        [PropertyData(88, 8)]
        public new string DataPagamento
        {
            get { return _dataPagamento; }
            set { _dataPagamento = value; }
        }

        /// <summary>
        /// Columns 96–110. This is a money field with the same three-argument Map and "Double"
        /// pairing as the others.
        /// </summary>
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        [PropertyData(96, 15, ComplementEnum.Zeros, "Double")]
        public new string ValorPagamento
        {
            get { return _valorPagamento; }
            set { _valorPagamento = value; }
        }

        /// <summary>
        /// Typed object and carrying no Map attribute, so nothing in this class fills it. It spans
        /// 120 columns, 111 to 230, the widest block in these files, and stays null until assigned.
        /// </summary>
        [PropertyData(111, 120, ComplementEnum.Brancos)]
        public new object DadosTributo
        {
            get { return _dadosTributo; }
            set { _dadosTributo = value; }
        }

        /// <summary>
        /// 231 plus 10 ends at column 240.
        /// </summary>
        [Map("Ocorrencia")]
        [PropertyData(231, 10, ComplementEnum.Brancos)]
        public new string Ocorrencia
        {
            get { return _ocorrencia; }
            set { _ocorrencia = value; }
        }

        /// <summary>
        /// Created in the constructor, so it is non-null on a fresh instance unless a caller
        /// overwrites it with null.
        /// </summary>
        public new hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _loteDetailSegmentoW
        {
            get
            {
                return this._segmentoW;
            }
            set
            {
                this._segmentoW = value;
            }
        }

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

        /// <summary>
        /// The only segment link the constructor leaves null.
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

    }
}
