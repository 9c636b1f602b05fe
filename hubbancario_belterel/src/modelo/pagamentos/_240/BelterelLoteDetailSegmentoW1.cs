/*
 * Describes the Belterel W1 detail segment as string properties, each tagged with PropertyData
 * numbers and, for most, a Map path such as Tributo.Fgts.Lacre. The PropertyData start and width
 * pairs chain from 177 to 228, each field starting where the previous one ends (179 + 6 = 185).
 * Changing a width therefore means shifting every later start. TipoDeRegistro and Brancos2 are
 * constants with getters only.
 */
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelLoteDetailSegmentoW1 : LoteDetailSegmentoW1
    {

        #region private Property

        /// <summary>
        /// None of the backing fields is initialised, so a property whose setter is never called
        /// reads as null.
        /// </summary>
        private string _CodigoReceitaTributo;
        private string _TipoIdentificacaoContribuinte;
        private string _IdentificacaoContribuinte;
        private string _IdentificadorFGTS;
        private string _LacreFGTS;
        private string _DigLacreFGTS;
        #endregion
        /// <summary>
        /// Fixed at "01" with no setter; 177 + 2 = 179 is where CodigoReceitaTributo starts.
        /// </summary>
        [PropertyData(177, 2, ComplementEnum.SPACE)]
        public string TipoDeRegistro => "01";

        [PropertyData(179, 6, ComplementEnum.SPACE)]
        [Map("Tributo.CodigoReceitaTributo")]
        public string CodigoReceitaTributo
        {
            get
            {
                return _CodigoReceitaTributo;
            }
            set
            {
                _CodigoReceitaTributo = value;
            }
        }
        /// <summary>
        /// This field and IdentificacaoContribuinte map from Empresa rather than Tributo; 185 + 2 =
        /// 187 places the 14-wide identification right after it.
        /// </summary>
        [PropertyData(185, 2, ComplementEnum.SPACE)]
        [Map("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get
            {
                return _TipoIdentificacaoContribuinte;
            }
            set
            {
                _TipoIdentificacaoContribuinte = value;
            }
        }
        [Map("Empresa.Inscricao")]
        [PropertyData(187, 14, ComplementEnum.SPACE)]
        public string IdentificacaoContribuinte
        {
            get
            {
                return _IdentificacaoContribuinte;
            }
            set
            {
                _IdentificacaoContribuinte = value;
            }
        }
        /// <summary>
        /// The three FGTS fields run back to back: 201 + 16 = 217 for LacreFGTS, then 217 + 9 = 226
        /// for DigLacreFGTS.
        /// </summary>
        [PropertyData(201, 16, ComplementEnum.SPACE)]
        [Map("Tributo.Fgts.Identificador")]
        public string IdentificadorFGTS
        {
            get
            {
                return _IdentificadorFGTS;
            }
            set
            {
                _IdentificadorFGTS = value;
            }
        }
        [Map("Tributo.Fgts.Lacre")]
        [PropertyData(217, 9, ComplementEnum.SPACE)]
        public string LacreFGTS
        {
            get
            {
                return _LacreFGTS;
            }
            set
            {
                _LacreFGTS = value;
            }
        }
        [PropertyData(226, 2, ComplementEnum.SPACE)]
        [Map("Tributo.Fgts.DigLacre")]
        public string DigLacreFGTS
        {
            get
            {
                return _DigLacreFGTS;
            }
            set
            {
                _DigLacreFGTS = value;
            }
        }
        /// <summary>
        /// Last field of this segment: it occupies only 228 and returns an empty string under
        /// ComplementEnum.SPACE.
        /// </summary>
        [PropertyData(228, 1, ComplementEnum.SPACE)]
        public string Brancos2 => string.Empty;
    }
}
