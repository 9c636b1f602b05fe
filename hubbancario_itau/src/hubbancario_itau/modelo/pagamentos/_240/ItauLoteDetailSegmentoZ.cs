/*
 * Describes the segment Z detail record in 240 columns: the shared detail prefix, the letter "Z",
 * a 64-column Autenticacao field, and two title identifiers mapped to the same paths as segment O.
 * Fixed values and fillers are read-only. The other fields are plain get/set wrappers, and nothing
 * here checks lengths or content.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoZ : 
        global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ
    {
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string autenticacao;
        private string seuNumero;
        private string nossoNumero;
        
        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get
            {
                return codigoDoLote;
            }
            set
            {
                codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get
            {
                return numeroDoRegistro;
            }
            set
            {
                numeroDoRegistro = value;
            }
        }

        /// <summary>
        /// Same column 14 and letter role as Segmento in O and W, but under the name
        /// CodigoDoSegmento.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Branco)]
        public string CodigoDoSegmento
        {
            get
            {
                return "Z";
            }
        }

        /// <summary>
        /// Sixty-four columns, 15 to 78, mapped to the path Autenticacao.
        /// </summary>
        [MapAttribute("Autenticacao"), PropertyData(15, 64, ComplementEnum.Branco)]
        public string Autenticacao
        {
            get
            {
                return autenticacao;
            }
            set
            {
                autenticacao = value;
            }
        }

        /// <summary>
        /// SeuNumero (79-98) and NossoNumero (104-118) sit on either side of the five-column filler
        /// at 99-103, and they reuse the TituloNaEmpresa and TituloNoBanco paths from segment O.
        /// </summary>
        [PropertyData(79, 20, ComplementEnum.Branco), MapAttribute("TituloNaEmpresa")]
        public string SeuNumero
        {
            get
            {
                return seuNumero;
            }
            set
            {
                seuNumero = value;
            }
        }

        [PropertyData(99, 5, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(104, 15, ComplementEnum.Branco), MapAttribute("TituloNoBanco")]
        public string NossoNumero
        {
            get
            {
                return nossoNumero;
            }
            set
            {
                nossoNumero = value;
            }
        }

        /// <summary>
        /// 119 + 122 - 1 = 240, so this filler pads the rest of the record.
        /// </summary>
        [PropertyData(119, 122, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
        
    }
}
