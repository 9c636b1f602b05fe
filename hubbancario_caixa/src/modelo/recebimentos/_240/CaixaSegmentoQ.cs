/*
 * Models the Q detail record of the same 240-position layout as CaixaSegmentoP, covering the
 * payer's identity and address and a guarantor's identity. As in the P record, the PropertyData
 * spans run contiguously from 1 to 240, fixed values come from getter-only properties, and
 * settable values are backed by private fields. Most settable fields carry a MapAttribute dotted
 * path under Sacado or Avalista. TipoOcorrencia repeats the P record's read-time normalization.
 */
using hubbancariomodelo.recebimentos._240;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    /// <summary>
    /// Inherits from LoteDetailSegmentoQ, so an instance can be stored in
    /// CaixaSegmentoP._loteDetailSegmentoQ.
    /// </summary>
    public class CaixaSegmentoQ : LoteDetailSegmentoQ
    {
        //1
        [hubbancarioframework.PropertyData(1, 3, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                // Same constant, position and width as in the P record.
                return "104";
            }
        }

        //2
        private string _CodigoDoLote;
        [hubbancarioframework.PropertyData(4, 4, hubbancarioframework.ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return this._CodigoDoLote; }
            set { this._CodigoDoLote = value; }
        }

        //3
        [hubbancarioframework.PropertyData(8, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        //4
        private string _NumeroDoRegistro;
        [hubbancarioframework.PropertyData(9, 5, hubbancarioframework.ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return this._NumeroDoRegistro; }
            set { this._NumeroDoRegistro = value; }
        }

        //5
        [hubbancarioframework.PropertyData(14, 1, hubbancarioframework.ComplementEnum.Brancos)]
        public string Segmento
        {
            get
            {
                // "Q" at position 14, the slot where the P record puts "P".
                return "Q";
            }
        }

        //6
        [hubbancarioframework.PropertyData(15, 1, hubbancarioframework.ComplementEnum.Brancos)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        //7
        string _TipoOcorrencia;
        [hubbancarioframework.PropertyData(16, 2, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("TipoOcorrencia")]
        public string TipoOcorrencia
        {
            get
            {

                // Same logic as in CaixaSegmentoP: null becomes "00" and is written back, "39"
                // reads as "40" but stays stored as "39", and other values pass through. Changes
                // here must match the P record to keep both in step.
                if (_TipoOcorrencia != null)
                    return _TipoOcorrencia == "39"
                    ? "40"
                    : _TipoOcorrencia;
                else
                    return _TipoOcorrencia = "00";
            }
            set
            {
                _TipoOcorrencia = value;
            }
        }

        //8
        private string _TipoInscricaoPagador;
        /// <summary>
        /// 1-wide code at position 18, mapped from Sacado.TipoInscricao. It occupies the slot that
        /// holds a fixed "0" in the P record.
        /// </summary>
        [hubbancarioframework.MapAttribute("Sacado.TipoInscricao")]
        [hubbancarioframework.PropertyData(18, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoInscricaoPagador
        {
            get { return this._TipoInscricaoPagador; }
            set { this._TipoInscricaoPagador = value; }
        }

        //9
        private string _NumeroInscricaoPagador;
        /// <summary>
        /// 15-wide, zero-complemented span at positions 19–33, mapped from Sacado.NumeroCPFCGC.
        /// </summary>
        [hubbancarioframework.MapAttribute("Sacado.NumeroCPFCGC")]
        [hubbancarioframework.PropertyData(19, 15, hubbancarioframework.ComplementEnum.Zeros)]
        public string NumeroInscricaoPagador
        {
            get { return this._NumeroInscricaoPagador; }
            set { this._NumeroInscricaoPagador = value; }
        }

        //10
        private string _NomePagador;
        [hubbancarioframework.PropertyData(34, 40, hubbancarioframework.ComplementEnum.Brancos)]
        [hubbancarioframework.MapAttribute("Sacado.Nome")]
        public string NomePagador
        {
            get { return this._NomePagador; }
            set { this._NomePagador = value; }
        }

        //11
        private string _Logradouro;
        /// <summary>
        /// 40-wide span at positions 74–113. It is the only address field without a MapAttribute.
        /// </summary>
        [hubbancarioframework.PropertyData(74, 40, hubbancarioframework.ComplementEnum.Brancos)]
        public string Logradouro
        {
            get { return this._Logradouro; }
            set { this._Logradouro = value; }
        }

        //12
        private string _Bairro;
        [hubbancarioframework.PropertyData(114, 15, hubbancarioframework.ComplementEnum.Brancos)]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Bairro")]
        public string Bairro
        {
            get { return this._Bairro; }
            set { this._Bairro = value; }
        }

        //13
        private string _CEP;
        /// <summary>
        /// 8-wide, zero-complemented span at positions 129–136. Cidade (137–151) and UF (152–153)
        /// follow with the Brancos complement.
        /// </summary>
        [hubbancarioframework.PropertyData(129, 8, hubbancarioframework.ComplementEnum.Zeros)]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.CEP")]
        public string CEP
        {
            get { return this._CEP; }
            set { this._CEP = value; }
        }

        //14
        private string _Cidade;
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Cidade")]
        [hubbancarioframework.PropertyData(137, 15, hubbancarioframework.ComplementEnum.Brancos)]
        public string Cidade
        {
            get { return this._Cidade; }
            set { this._Cidade = value; }
        }

        //15
        private string _UF;
        [hubbancarioframework.PropertyData(152, 2, hubbancarioframework.ComplementEnum.Brancos)]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Estado")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }

        //16
        private string _TipoInscricaoSacadorAvalista;
        /// <summary>
        /// Positions 154–209 repeat the payer's type/number/name pattern for the guarantor under
        /// the Avalista path, with widths 1, 15 and 40.
        /// </summary>
        [hubbancarioframework.MapAttribute("Avalista.TipoInscricao")]
        [hubbancarioframework.PropertyData(154, 1, hubbancarioframework.ComplementEnum.Zeros)]
        public string TipoInscricaoSacadorAvalista
        {
            get { return this._TipoInscricaoSacadorAvalista; }
            set { this._TipoInscricaoSacadorAvalista = value; }
        }

        //17
        private string _NumeroInscricaoSacadorAvalista;
        [hubbancarioframework.MapAttribute("Avalista.NumeroCPFCGC")]
        [hubbancarioframework.PropertyData(155, 15, hubbancarioframework.ComplementEnum.Zeros)]
        public string NumeroInscricaoSacadorAvalista
        {
            get { return this._NumeroInscricaoSacadorAvalista; }
            set { this._NumeroInscricaoSacadorAvalista = value; }
        }

        //18
        private string _NomeSacadorAvalista;
        [hubbancarioframework.MapAttribute("Avalista.Nome")]
        [hubbancarioframework.PropertyData(170, 40, hubbancarioframework.ComplementEnum.Brancos)]
        public string NomeSacadorAvalista
        {
            get { return this._NomeSacadorAvalista; }
            set { this._NomeSacadorAvalista = value; }
        }

        //19
        [hubbancarioframework.PropertyData(210, 3, hubbancarioframework.ComplementEnum.Zeros)]
        public string Zeros1
        {
            get
            {
                // One "0" for the 3-wide span at positions 210–212.
                return "0";
            }
        }

        //20
        [hubbancarioframework.PropertyData(213, 28, hubbancarioframework.ComplementEnum.Brancos)]
        public string Brancos4
        {
            get
            {
                // Empty 28-wide filler covering positions 213–240, which closes the record at
                // position 240.
                return string.Empty;
            }
        }

        /// <summary>
        /// Leaves every settable field null. TipoOcorrencia reads as "00" until it is set.
        /// </summary>
        public CaixaSegmentoQ() { }
    }
}
