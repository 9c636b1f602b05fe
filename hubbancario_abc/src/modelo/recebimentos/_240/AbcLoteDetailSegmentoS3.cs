/*
 * Declares positions 18–240 of another S-segment variant: a one-digit print type, then five
 * 40-character text slots, then 22 positions of filler. The slots start at 19, 59, 99, 139 and
 * 179, each 40 after the last. So 179 + 40 = 219 is where the filler begins, and 219 + 22 ends the
 * record at 240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoS3:LoteDetailSegmentoS3
    {
        #region Membros
        
        private string _tipoImpressao;
        private string _informacao5;
        private string _informacao6;
        private string _informacao7;
        private string _informacao8;
        private string _informacao9;

        #endregion

        /// <summary>
        /// Same position, width and map path as TipoImpressao in the S12 variant.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Zeros)]
        [MapAttribute("CondicaoEmissaoPapeletaCobranca")]
        public string TipoImpressao
        {
            get { return _tipoImpressao; }
            set { _tipoImpressao = value; }
        }

        /// <summary>
        /// None of the five Informacao fields has a MapAttribute, so TipoImpressao is the only
        /// field here that names a map path.
        /// </summary>
        [PropertyData(19, 40, ComplementEnum.Brancos)]
        public string Informacao5
        {
            get { return _informacao5; }
            set { _informacao5 = value; }
        }

        [PropertyData(59, 40, ComplementEnum.Brancos)]
        public string Informacao6
        {
            get { return _informacao6; }
            set { _informacao6 = value; }
        }

        [PropertyData(99, 40, ComplementEnum.Brancos)]
        public string Informacao7
        {
            get { return _informacao7; }
            set { _informacao7 = value; }
        }

        [PropertyData(139, 40, ComplementEnum.Brancos)]
        public string Informacao8
        {
            get { return _informacao8; }
            set { _informacao8 = value; }
        }

        [PropertyData(179, 40, ComplementEnum.Brancos)]
        public string Informacao9
        {
            get { return _informacao9; }
            set { _informacao9 = value; }
        }

        /// <summary>
        /// Filler of 22 positions that returns an empty string and has no setter.
        /// </summary>
        [PropertyData(219, 22, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }
    }
}
