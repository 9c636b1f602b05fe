/*
 * Describes the Y-segment detail record whose optional-record identifier is 01. It carries the
 * inscription, name and address fields whose Map names follow paths under Avalista, in a
 * 240-position fixed-width layout. Positions 1–17 repeat the header of the other detail segments,
 * with getter-only values for bank code, record type and segment letter. Positions 18–19 hold the
 * fixed 01. The remaining settable properties are plain field-backed strings, and a getter-only
 * empty field fills positions 156–240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    /// <summary>
    /// No constructor or logic: each value is either a constant from a getter or the string last
    /// assigned, which may be null.
    /// </summary>
    public class AbcLoteDetailSegmentoY01 : LoteDetailSegmentoY01
    {
        /// <summary>
        /// Backing fields; none is initialized, so an unset property reads as null, and setters
        /// store values unchecked.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string codigoMovimentoRemessa;
        private string tipoInscricao;
        private string inscricao;
        private string nomeSacadorAvalista;
        private string enderecoSacadorAvalista;
        private string bairroSacadorAvalista;
        private string cepSacadorAvalista;
        private string cidadeSacadorAvalista;
        private string ufSacadorAvalista;

        /// <summary>
        /// Getter-only, so the same three-character value is emitted at positions 1–3 for every
        /// record.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Padrao)]
        public string CodigoDoBanco
        {
            get
            {
                return "246";
            }
        }

        /// <summary>
        /// Positions 4–7, since 1 + 3 = 4 and 4 + 4 = 8 is where TipoDeRegistro starts.
        /// </summary>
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

        /// <summary>
        /// Segment letter Y is shared with Y03, Y52 and Y53; IdentificacaoRegistroOpcional below is
        /// what sets them apart.
        /// </summary>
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
        /// Uses the Map name TipoOcorrencia, as CodigoMovimentoRetorno does in the U record.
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
        /// Fixed 01 at positions 18–19 picks this layout among the Y records; the other classes
        /// return 03, 52 and 53.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.Padrao)]
        public string IdentificacaoRegistroOpcional
        {
            get
            {
                return "01";
            }
        }

        /// <summary>
        /// One position at 20; Inscricao then takes 21–35, since 21 + 15 = 36, where the name
        /// starts.
        /// </summary>
        [PropertyData(20, 1, ComplementEnum.Padrao)]
        [Map("Avalista.TipoInscricao")]
        public string TipoInscricao
        {
            get
            {
                return this.tipoInscricao;
            }
            set
            {
                this.tipoInscricao = value;
            }
        }

        [PropertyData(21, 15, ComplementEnum.Padrao)]
        [Map("Avalista.NumeroCPFCGC")]
        public string Inscricao
        {
            get
            {
                return this.inscricao;
            }
            set
            {
                this.inscricao = value;
            }
        }

        /// <summary>
        /// Name and address each take 40 positions: 36–75 and 76–115.
        /// </summary>
        [PropertyData(36, 40, ComplementEnum.DireitaBranco)]
        [Map("Avalista.Nome")]
        public string NomeSacadorAvalista
        {
            get
            {
                return this.nomeSacadorAvalista;
            }
            set
            {
                this.nomeSacadorAvalista = value;
            }
        }

        [PropertyData(76, 40, ComplementEnum.DireitaBranco)]
        public string EnderecoSacadorAvalista
        {
            get
            {
                return this.enderecoSacadorAvalista;
            }
            set
            {
                this.enderecoSacadorAvalista = value;
            }
        }

        /// <summary>
        /// Bairro and Cidade take 15 positions each, 116–130 and 139–153, with the 8-position CEP
        /// between them at 131–138 using Padrao rather than DireitaBranco.
        /// </summary>
        [Map("Avalista.Endereco.Bairro")]
        [PropertyData(116, 15, ComplementEnum.DireitaBranco)]
        public string BairroSacadorAvalista
        {
            get
            {
                return this.bairroSacadorAvalista;
            }
            set
            {
                this.bairroSacadorAvalista = value;
            }
        }

        [PropertyData(131, 8, ComplementEnum.Padrao)]
        [Map("Avalista.Endereco.CEP")]
        public string CEPSacadorAvalista
        {
            get
            {
                return this.cepSacadorAvalista;
            }
            set
            {
                this.cepSacadorAvalista = value;
            }
        }

        [Map("Avalista.Endereco.Cidade")]
        [PropertyData(139, 15, ComplementEnum.DireitaBranco)]
        public string CidadeSacadorAvalista
        {
            get
            {
                return this.cidadeSacadorAvalista;
            }
            set
            {
                this.cidadeSacadorAvalista = value;
            }
        }

        /// <summary>
        /// Two positions, 154–155, leaving 156 onward for the trailing empty span.
        /// </summary>
        [Map("Avalista.Endereco.Estado")]
        [PropertyData(154, 2, ComplementEnum.DireitaBranco)]
        public string UFSacadorAvalista
        {
            get
            {
                return this.ufSacadorAvalista;
            }
            set
            {
                this.ufSacadorAvalista = value;
            }
        }

        /// <summary>
        /// 156 + 85 - 1 = 240, so this getter-only empty field closes the record.
        /// </summary>
        [PropertyData(156, 85, ComplementEnum.DireitaBranco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

    }
}
