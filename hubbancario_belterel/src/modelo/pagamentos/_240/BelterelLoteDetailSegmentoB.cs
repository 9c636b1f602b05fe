/*
 * Lays out one B-segment detail line of a 240-position batch payment record as a subclass of
 * LoteDetailSegmentoB. Each public string property carries a PropertyData start position, width
 * and complement rule, and the ranges run without gaps from position 1 to 240: each start is the
 * previous start plus its width. For example, CodigoDoLote starts at 4 with width 4, so
 * TipoDeRegistro starts at 8. Properties with a Map attribute are tied to a source path such as
 * Favorecido.Endereco.Rua, and getter-only properties return constants. CodigoDoLote and
 * NumeroDoRegistro have neither, so the caller must assign them.
 */
namespace hubbancario_belterel.modelo.pagamentos._240
{
    using System;
    using System.Xml.Serialization;
    using hubbancarioframework;
    using hubbancariomodelo.pagamentos._240;

    public class BelterelLoteDetailSegmentoB : LoteDetailSegmentoB
    {
        /// <summary>
        /// Getter-only with a constant, so every B line built from this class carries the same
        /// value in positions 1–3. The J and J52 classes declare the same field identically.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.CaracterESquerda)]
        public string CodigoDoBanco
        {
            get
            {
                return "748"; //FIXO
            }
        }

        /// <summary>
        /// There is no Map path here, so nothing links this field to a source value. It stays null
        /// until the caller sets it, as does numeroDoRegistro below.
        /// </summary>
        private string codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.CaracterESquerda)]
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

        /// <summary>
        /// Getter-only constant in the single position 8. Together with the fixed "B" at position
        /// 14, it is what sets this line apart from the J and J52 lines, which share the same
        /// header layout.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.CaracterESquerda)]
        public string TipoDeRegistro
        {
            get
            {
                return "3"; //FIXO 
            }
        }

        private string numeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.CaracterESquerda)]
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

        [PropertyData(14, 1, ComplementEnum.CaracterADireita)]
        public string CodigoDoSegmento
        {
            get
            {
                return "B"; //FIXO 
            }
        }

        /// <summary>
        /// Returns an empty string over the 3 positions 15–17. The declared width alone keeps
        /// TipoInscricao starting at 18.
        /// </summary>
        [PropertyData(15, 3, ComplementEnum.CaracterADireita)]
        public string Brancos1
        {
            get
            {
                return String.Empty;
            }
        }

        private string tipoInscricao;
        /// <summary>
        /// Beneficiary identification: a 1-position type at 18, followed by a 14-position number at
        /// 19–32. Both use CaracterESquerda, as the numeric-style fields in this class do.
        /// </summary>
        [Map("Favorecido.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.CaracterESquerda)]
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

        private string numeroInscricao;
        [Map("Favorecido.Inscricao")]
        [PropertyData(19, 14, ComplementEnum.CaracterESquerda)]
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

        private string endereco;
        /// <summary>
        /// Address block from Favorecido.Endereco, spanning positions 33–127. Text parts such as
        /// Rua, Complemento, Bairro, Cidade and Estado use CaracterADireita, while Numero and CEP
        /// use CaracterESquerda.
        /// </summary>
        [Map("Favorecido.Endereco.Rua")]
        [PropertyData(33, 30, ComplementEnum.CaracterADireita)]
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

        private string numero;
        [Map("Favorecido.Endereco.Numero")]
        [PropertyData(63, 5, ComplementEnum.CaracterESquerda)]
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

        private string complemento;
        [Map("Favorecido.Endereco.Complemento")]
        [PropertyData(68, 15, ComplementEnum.CaracterADireita)]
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

        private string bairro;
        [Map("Favorecido.Endereco.Bairro")]
        [PropertyData(83, 15, ComplementEnum.CaracterADireita)]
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

        private string cidade;
        [Map("Favorecido.Endereco.Cidade")]
        [PropertyData(98, 20, ComplementEnum.CaracterADireita)]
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

        private string cep;
        [Map("Favorecido.Endereco.CEP")]
        [PropertyData(118, 8, ComplementEnum.CaracterESquerda)]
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

        private string estado;
        [Map("Favorecido.Endereco.Estado")]
        [PropertyData(126, 2, ComplementEnum.CaracterADireita)]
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
        /// This property and the five after it, through ValorMulta, are getter-only and return the
        /// one-character string "0". They fill widths of 8 or 15 across positions 128–210, so no
        /// assignment can put a date or amount in them.
        /// </summary>
        [PropertyData(128, 8, ComplementEnum.CaracterESquerda)]
        public string DataVencimento
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(136,15, ComplementEnum.CaracterESquerda)]
        public string ValorDocumento
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(151, 15, ComplementEnum.CaracterESquerda)]
        public string ValorAbtimento
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(166, 15, ComplementEnum.CaracterESquerda)]
        public string ValorDesconto
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(181, 15, ComplementEnum.CaracterESquerda)]
        public string ValorMora
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(196, 15, ComplementEnum.CaracterESquerda)]
        public string ValorMulta
        {
            get
            {
                return "0";
            }
        }


        private string tituloNoBanco;
        /// <summary>
        /// Positions 211–225. The J class maps the same TituloNoBanco path to its NossoNumero
        /// field, but there it is 20 positions wide.
        /// </summary>
        [Map("TituloNoBanco")]
        [PropertyData(211, 15, ComplementEnum.CaracterADireita)]
        public string TituloNoBanco
        {
            get
            {
                return this.tituloNoBanco;
            }
            set
            {
                this.tituloNoBanco = value;
            }
        }

        /// <summary>
        /// Fixed "0" in the single position 226. UsoSIAPE below also returns "0", across positions
        /// 227–232.
        /// </summary>
        [PropertyData(226, 1, ComplementEnum.CaracterESquerda)]
        public string AvisoFavorecido
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(227, 6, ComplementEnum.CaracterESquerda)]
        public string UsoSIAPE
        {
            get
            {
                return "0";
            }
        }

        private string codigoISPB;
        /// <summary>
        /// Last field of the line: it starts at 233 and is 8 wide, so it ends at 233 + 8 − 1 = 240.
        /// </summary>
        [Map("CodigoISPB")]
        [PropertyData(233, 8, ComplementEnum.CaracterESquerda)]
        public string CodigoISPB
        {
            get
            {
                return this.codigoISPB;
            }
            set
            {
                this.codigoISPB = value;
            }
        }
    }
}
