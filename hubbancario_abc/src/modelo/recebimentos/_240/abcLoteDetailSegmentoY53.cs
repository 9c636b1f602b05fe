/*
 * Describes the Y-segment detail record with optional identifier 53. After the common 17-position
 * header, it holds IndPagamentoParcial, QuantidadePagamentoParcial and a maximum and a minimum
 * amount, each amount preceded by a one-position type field. Getters supply the header values and
 * 53. The rest are settable strings with Map names, and a 185-position empty span fills positions
 * 56–240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    /// <summary>
    /// No logic beyond getters and setters; values are written and read as strings and never
    /// converted here.
    /// </summary>
    public class AbcLoteDetailSegmentoY53 : LoteDetailSegmentoY53
    {
        /// <summary>
        /// Backing fields; unset properties read as null and setters store values unchecked.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string codigoMovimentoRemessa;
        private string indPagamentoParcial;
        private string quantidadePagamentoParcial;
        private string tipoValorPercentualRecebimento;
        private string valorMaximo;
        private string tipoValorPercentualRecebimento1;
        private string valorMinimo;

        [PropertyData(1, 3, ComplementEnum.Padrao)]
        public string CodigoDoBanco
        {
            get
            {
                return "246";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Padrao)]
        public string CodigoDoLote
        {
            get
            {
                return this.codigoDoLote;
            }
            set
            {
                this.codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.Padrao)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.Padrao)]
        public string NumeroDoRegistro
        {
            get
            {
                return this.numeroDoRegistro;
            }
            set
            {
                this.numeroDoRegistro = value;
            }
        }

        [PropertyData(14, 1, ComplementEnum.DireitaBranco)]
        public string Segmento
        {
            get
            {
                return "Y";
            }
        }

        [PropertyData(15, 1, ComplementEnum.DireitaBranco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the Map name TipoOcorrencia, as the other detail segment classes do for their
        /// movement code.
        /// </summary>
        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Padrao)]
        public string CodigoMovimentoRemessa
        {
            get
            {
                return this.codigoMovimentoRemessa;
            }
            set
            {
                this.codigoMovimentoRemessa = value;
            }
        }

        /// <summary>
        /// The fixed 53 at positions 18–19 selects this layout among the Y records.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.Padrao)]
        public string IdentificacaoRegistroOpcional
        {
            get
            {
                return "53";
            }
        }

        /// <summary>
        /// Two positions each: 20–21 here and 22–23 for QuantidadePagamentoParcial.
        /// </summary>
        [PropertyData(20, 2, ComplementEnum.Padrao)]
        [Map("IndPagamentoParcial")]
        public string IndPagamentoParcial
        {
            get
            {
                return this.indPagamentoParcial;
            }
            set
            {
                this.indPagamentoParcial = value;
            }
        }

        [Map("QuantidadePagamentoParcial")]
        [PropertyData(22, 2, ComplementEnum.Padrao)]
        public string QuantidadePagamentoParcial
        {
            get
            {
                return this.quantidadePagamentoParcial;
            }
            set
            {
                this.quantidadePagamentoParcial = value;
            }
        }

        /// <summary>
        /// The one-position type at 24 comes before the 15-position maximum at 25–39; the same pair
        /// repeats for the minimum at 40 and 41–55.
        /// </summary>
        [PropertyData(24, 1, ComplementEnum.Padrao)]
        [Map("TipoValorPercentualRecebimento")]
        public string TipoValorPercentualRecebimento
        {
            get
            {
                return this.tipoValorPercentualRecebimento;
            }
            set
            {
                this.tipoValorPercentualRecebimento = value;
            }
        }

        [Map("ValorMaximoRecebimento")]
        [PropertyData(25, 15, ComplementEnum.Padrao, "Double")]
        public string ValorMaximo
        {
            get
            {
                return this.valorMaximo;
            }
            set
            {
                this.valorMaximo = value;
            }
        }

        /// <summary>
        /// Has its own backing field, separate from TipoValorPercentualRecebimento, so positions 24
        /// and 40 hold whatever was assigned to each property.
        /// </summary>
        [Map("TipoValorPercentualRecebimento")]
        [PropertyData(40, 1, ComplementEnum.Padrao)]
        public string TipoValorPercentualRecebimento1
        {
            get
            {
                return this.tipoValorPercentualRecebimento1;
            }
            set
            {
                this.tipoValorPercentualRecebimento1 = value;
            }
        }

        [PropertyData(41, 15, ComplementEnum.Padrao, "Double")]
        [Map("ValorMinimoRecebimento")]
        public string ValorMinimo
        {
            get
            {
                return this.valorMinimo;
            }
            set
            {
                this.valorMinimo = value;
            }
        }

        /// <summary>
        /// 56 + 185 - 1 = 240, so this getter-only empty field closes the record.
        /// </summary>
        [PropertyData(56, 185, ComplementEnum.DireitaBranco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
