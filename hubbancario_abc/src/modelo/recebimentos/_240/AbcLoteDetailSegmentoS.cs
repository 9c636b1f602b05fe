/*
 * Holds the common start of an S-segment detail record. It has constants for bank code, record
 * type and segment letter, plus a settable batch number, record number and movement code, laid out
 * over positions 1–17 by the PropertyData tags. It also carries DadosImpressao, an untyped object
 * with no PropertyData tag, which the constructor fills.
 */
using System;
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoS : LoteDetailSegmentoS
    {
        public AbcLoteDetailSegmentoS()
        {
            // Starts DadosImpressao as a plain object, so it is non-null right after construction
            // until a caller replaces it through the setter.
            DadosImpressao = new object();
        }

        #region Membros

        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _codigoMovimentoRemessa;
        private Object _dadosImpressao;

        #endregion

        #region Propriedades

        [PropertyData(01, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "246"; }
        }

        [PropertyData(04, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(08, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(09, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            get { return "S"; }
        }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Maps to TipoOcorrencia, the same target the R segment's movement code uses.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        [MapAttribute("TipoOcorrencia")]
        public string CodigoMovimentoRemessa
        {
            get { return _codigoMovimentoRemessa; }
            set { _codigoMovimentoRemessa = value; }
        }

        /// <summary>
        /// Has neither PropertyData nor MapAttribute, unlike every positioned field in this class.
        /// </summary>
        public object DadosImpressao
        {
            get { return _dadosImpressao; }
            set { _dadosImpressao = value; }
        }

        #endregion
    }
}
