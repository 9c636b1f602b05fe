/*
 * Describes the lote trailer record in 240 columns: bank code, lote code, record type "5", a
 * record count at 18-23, an 18-column total at 24-41, an 18-column zero field, fillers, and
 * Ocorrencias at 231-240. Settable fields are plain wrappers over private strings. Only
 * Ocorrencias carries a MapAttribute path.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauTrailerLote : 
        global::hubbancariomodelo.pagamentos._240.TrailerLote
    {
        private string codigoDoLote;
        private string qtdeTotaisRegistrosNoLote;
        private string valorTotaisDeValores;
        private string qtdeTotaisDeMoedas;
        private string ocorrencias;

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
                return "5";
            }
        }

        [PropertyData(9, 9, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(18, 6, ComplementEnum.Zeros)]
        public string QtdeTotaisRegistrosNoLote
        {
            get
            {
                return qtdeTotaisRegistrosNoLote;
            }
            set
            {
                qtdeTotaisRegistrosNoLote = value;
            }
        }

        /// <summary>
        /// Eighteen Zeros columns, 24 to 41. Unlike the value fields of segment O, it has no
        /// "Double" argument and no map path.
        /// </summary>
        [PropertyData(24, 18, ComplementEnum.Zeros)]
        public string ValorTotaisDeValores
        {
            get
            {
                return valorTotaisDeValores;
            }
            set
            {
                valorTotaisDeValores = value;
            }
        }

        /// <summary>
        /// This property has no PropertyData, so it holds no column. Whatever is assigned is stored
        /// but placed nowhere in the layout, and columns 42-59 belong to Zeros1.
        /// </summary>
        public string QtdeTotaisDeMoedas
        {
            get
            {
                return qtdeTotaisDeMoedas;
            }
            set
            {
                qtdeTotaisDeMoedas = value;
            }
        }

        /// <summary>
        /// Returns "0" for an 18-column Zeros span at 42-59. It is followed by the 171-column
        /// filler at 60-230.
        /// </summary>
        [PropertyData(42, 18, ComplementEnum.Zeros)]
        public string Zeros1
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(60, 171, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(231, 10, ComplementEnum.Branco), MapAttribute("Ocorrencia")]
        public string Ocorrencias
        {
            get
            {
                return ocorrencias;
            }
            set
            {
                ocorrencias = value;
            }
        }
    }
}
