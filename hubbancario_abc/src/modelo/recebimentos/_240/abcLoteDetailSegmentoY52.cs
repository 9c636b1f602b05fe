/*
 * Describes the Y-segment detail record with optional identifier 52. After the common 17-position
 * header, it holds two repeated groups of NumeroNota, ValorNota, DataEmissaoNota and ChaveDanfe
 * fields. The header values and 52 are getter-only. The group fields are settable strings that
 * carry only PropertyData attributes and no Map names. A 57-position empty span fills the record
 * out to position 240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    /// <summary>
    /// Both groups share one field order and width set, so a width change in one group shifts the
    /// start of everything after it, including the second group.
    /// </summary>
    public class AbcLoteDetailSegmentoY52 : LoteDetailSegmentoY52
    {
        /// <summary>
        /// Backing fields; an unset property reads as null, and setters store values with no check.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string codigoMovimentoRemessa;
        private string numeroNota1;
        private string valorNota1;
        private string dataEmissaoNota1;
        private string chaveDanfe1;
        private string numeroNota2;
        private string valorNota2;
        private string dataEmissaoNota2;
        private string chaveDanfe2;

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

        [PropertyData(16, 2, ComplementEnum.Padrao)]
        [Map("TipoOcorrencia")]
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
        /// The fixed 52 at positions 18–19 selects this layout among the Y records.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.Padrao)]
        public string IdentificacaoRegistroOpcional
        {
            get
            {
                return "52";
            }
        }

        /// <summary>
        /// The first group spans 20–101: number 20–34, amount 35–49, date 50–57, key 58–101.
        /// </summary>
        [PropertyData(20, 15, ComplementEnum.DireitaBranco)]
        public string NumeroNota1
        {
            get
            {
                return this.numeroNota1;
            }
            set
            {
                this.numeroNota1 = value;
            }
        }

        /// <summary>
        /// Tagged "Double" like the amounts of the U record, kept as a string in 15 positions.
        /// </summary>
        [PropertyData(35, 15, ComplementEnum.Padrao, "Double")]
        public string ValorNota1
        {
            get
            {
                return this.valorNota1;
            }
            set
            {
                this.valorNota1 = value;
            }
        }

        [PropertyData(50, 8, ComplementEnum.Padrao)]
        public string DataEmissaoNota1
        {
            get
            {
                return this.dataEmissaoNota1;
            }
            set
            {
                this.dataEmissaoNota1 = value;
            }
        }

        /// <summary>
        /// 44 positions using Padrao; 58 + 44 = 102, where the second group begins.
        /// </summary>
        [PropertyData(58, 44, ComplementEnum.Padrao)]
        public string ChaveDanfe1
        {
            get
            {
                return this.chaveDanfe1;
            }
            set
            {
                this.chaveDanfe1 = value;
            }
        }

        /// <summary>
        /// The second group repeats the first group's widths (15, 15, 8, 44), shifted by 82
        /// positions: 20 + 82 = 102, 35 + 82 = 117, 50 + 82 = 132, 58 + 82 = 140.
        /// </summary>
        [PropertyData(102, 15, ComplementEnum.DireitaBranco)]
        public string NumeroNota2
        {
            get
            {
                return this.numeroNota2;
            }
            set
            {
                this.numeroNota2 = value;
            }
        }

        [PropertyData(117, 15, ComplementEnum.Padrao, "Double")]
        public string ValorNota2
        {
            get
            {
                return this.valorNota2;
            }
            set
            {
                this.valorNota2 = value;
            }
        }

        [PropertyData(132, 8, ComplementEnum.Padrao)]
        public string DataEmissaoNota2
        {
            get
            {
                return this.dataEmissaoNota2;
            }
            set
            {
                this.dataEmissaoNota2 = value;
            }
        }

        /// <summary>
        /// 140 + 44 = 184, the start of the trailing empty span.
        /// </summary>
        [PropertyData(140, 44, ComplementEnum.Padrao)]
        public string ChaveDanfe2
        {
            get
            {
                return this.chaveDanfe2;
            }
            set
            {
                this.chaveDanfe2 = value;
            }
        }

        /// <summary>
        /// 184 + 57 - 1 = 240, so this getter-only empty field closes the record.
        /// </summary>
        [PropertyData(184, 57, ComplementEnum.DireitaBranco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
