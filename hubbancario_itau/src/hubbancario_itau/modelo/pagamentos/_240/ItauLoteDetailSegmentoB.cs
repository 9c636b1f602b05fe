/*
 * Describes a segment B detail record in the same 240-column scheme as segment A, using
 * PropertyData start, width and complement settings. The bank code, record type "3", segment
 * letter "B" and blank spans are get-only constants. The remaining columns are settable and mapped
 * to Favorecido.TipoInscricao, Favorecido.Inscricao, the Favorecido.Endereco members and
 * Ocorrencia. The batch code and record number are settable without mappings and stay null until
 * assigned. Values are stored exactly as given, with no trimming or validation.
 */
using System.Xml.Serialization;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoB : LoteDetailSegmentoB
    {
        /// <summary>
        /// Backing fields start null, and the empty constructor sets none of them.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string tipoInscricao;
        private string numeroInscricao;
        private string endereco;
        private string numero;
        private string complemento;
        private string bairro;
        private string cidade;
        private string cep;
        private string estado;
        private string email;
        private string ocorrencias;

        public ItauLoteDetailSegmentoB()
        {
        }

        /// <summary>
        /// Columns chain as start plus width, for example 18+1=19 and 19+14=33, up to Ocorrencias
        /// at 231 with width 10, ending at column 240.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.NoComplement)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        [PropertyData(4, 4, ComplementEnum.NoComplement)]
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

        [PropertyData(8, 1, ComplementEnum.NoComplement)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.NoComplement)]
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
        /// The segment letter sits at column 14, the same position segment A uses for "A".
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.SpacesLeft)]
        public string CodigoDoSegmento
        {
            get
            {
                return "B";
            }
        }

        /// <summary>
        /// Three blank columns, 15 to 17, occupy the position where segment A places
        /// TipoDeMovimento.
        /// </summary>
        [PropertyData(15, 3, ComplementEnum.SpacesLeft)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(18, 1, ComplementEnum.NoComplement), MapAttribute("Favorecido.TipoInscricao")]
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

        [MapAttribute("Favorecido.Inscricao"), PropertyData(19, 14, ComplementEnum.NoComplement)]
        public string NumeroInscricao
        {
            get
            {
                return this.numeroInscricao;
            }
            set
            {
                this.numeroInscricao = value;
            }
        }

        [MapAttribute("Favorecido.Endereco.Rua"), PropertyData(33, 30, ComplementEnum.SpacesLeft)]
        public string Endereco
        {
            get
            {
                return this.endereco;
            }
            set
            {
                this.endereco = value;
            }
        }

        /// <summary>
        /// The address number gets five columns with NoComplement, while the text parts around it
        /// use SpacesLeft.
        /// </summary>
        [MapAttribute("Favorecido.Endereco.Numero"), PropertyData(63, 5, ComplementEnum.NoComplement)]
        public string Numero
        {
            get
            {
                return this.numero;
            }
            set
            {
                this.numero = value;
            }
        }

        [MapAttribute("Favorecido.Endereco.Complemento"), PropertyData(68, 15, ComplementEnum.SpacesLeft)]
        public string Complemento
        {
            get
            {
                return this.complemento;
            }
            set
            {
                this.complemento = value;
            }
        }

        [PropertyData(83, 15, ComplementEnum.SpacesLeft), MapAttribute("Favorecido.Endereco.Bairro")]
        public string Bairro
        {
            get
            {
                return this.bairro;
            }
            set
            {
                this.bairro = value;
            }
        }

        [MapAttribute("Favorecido.Endereco.Cidade"), PropertyData(98, 20, ComplementEnum.SpacesLeft)]
        public string Cidade
        {
            get
            {
                return this.cidade;
            }
            set
            {
                this.cidade = value;
            }
        }

        /// <summary>
        /// CEP takes columns 118 to 125 with NoComplement, so its eight characters are expected to
        /// be supplied in full.
        /// </summary>
        [PropertyData(118, 8, ComplementEnum.NoComplement), MapAttribute("Favorecido.Endereco.CEP")]
        public string CEP
        {
            get
            {
                return this.cep;
            }
            set
            {
                this.cep = value;
            }
        }

        [MapAttribute("Favorecido.Endereco.Estado"), PropertyData(126, 2, ComplementEnum.SpacesLeft)]
        public string Estado
        {
            get
            {
                return this.estado;
            }
            set
            {
                this.estado = value;
            }
        }

        /// <summary>
        /// At 100 columns, from 128 to 227, this is the widest span in the record.
        /// </summary>
        [MapAttribute("Favorecido.Endereco.EmailFavorecido"), PropertyData(128, 100, ComplementEnum.SpacesLeft)]
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        [PropertyData(228, 3, ComplementEnum.SpacesLeft)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same position and Ocorrencia path as Ocorrencias in segment A.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.SpacesLeft), MapAttribute("Ocorrencia")]
        public string Ocorrencias
        {
            get
            {
                return this.ocorrencias;
            }
            set
            {
                this.ocorrencias = value;
            }
        }
    }
}
