/*
 * Lays out a J-segment line whose fixed code "52" at positions 18–19 marks it as the J52 record.
 * It carries payer (Empresa), beneficiary (Favorecido) and Sacador identification. Fields are
 * declared through PropertyData as contiguous ranges from position 1 to 240. The header at 1–14 is
 * identical to the J class, including the segment letter "J". An instance fits the
 * _loteDetailSegmentoJ52 property of the J class, because that property is typed as
 * LoteDetailSegmentoJ52, this class's base.
 */
namespace hubbancario_belterel.modelo.pagamentos._240
{
    using System;
    using System.Xml.Serialization;
    using hubbancarioframework;
    using hubbancariomodelo.pagamentos._240;

    public class BelterelLoteDetailSegmentoJ52 : LoteDetailSegmentoJ52
    {
        /// <summary>
        /// The bank code, record type "3" and segment "J" are getter-only constants. CodigoDoLote
        /// and NumeroDoRegistro have no Map and stay null until the caller sets them.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.CaracterESquerda)]
        public string CodigoDoBanco
        {
            get
            {
                return "748"; //FIXO
            }
        }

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
        public string Segmento
        {
            get
            {
                return "J"; //FIXO
            }
        }

        /// <summary>
        /// One empty position at 15, where the J class holds TipoDeMovimento.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.CaracterADireita)]
        public string Brancos1
        {
            get
            {
                return String.Empty;
            }
        }

        private string codigoMovimentoRemessa;
        /// <summary>
        /// Positions 16–17, the same range the J class uses for CodigoInstrucaoMovimento.
        /// </summary>
        [Map("CodigoMovimentoRemessa")]
        [PropertyData(16, 2, ComplementEnum.CaracterESquerda)]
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
        /// Getter-only "52" at 18–19. This fixed code is the only field that distinguishes this
        /// line from a J line with the same header.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.CaracterESquerda)]
        public string CodigoRegistro
        {
            get
            {
                return "52"; //FIXO
            }
        }

        private string tipoInscricaoPagador;
        /// <summary>
        /// Payer block from the Empresa paths: type at 20, a 15-position number at 21–35, and a
        /// 40-position name at 36–75.
        /// </summary>
        [Map("Empresa.TipoInscricao")]
        [PropertyData(20, 1, ComplementEnum.CaracterESquerda)]
        public string TipoInscricaoPagador
        {
            get
            {
                return this.tipoInscricaoPagador;
            }
            set
            {
                this.tipoInscricaoPagador = value;
            }
        }

        private string numeroInscricaoPagador;
        [PropertyData(21, 15, ComplementEnum.CaracterESquerda)]
        [Map("Empresa.Inscricao")]
        public string NumeroInscricaoPagador
        {
            get
            {
                return this.numeroInscricaoPagador;
            }
            set
            {
                this.numeroInscricaoPagador = value;
            }
        }

        private string nomePagador;
        [PropertyData(36, 40, ComplementEnum.CaracterADireita)]
        [Map("Empresa.NomeEmpresa")]
        public string NomePagador
        {
            get
            {
                return this.nomePagador;
            }
            set
            {
                this.nomePagador = value;
            }
        }

        private string tipoInscricaoBeneficiario;
        /// <summary>
        /// The beneficiary block at 76–131 reuses the Favorecido.TipoInscricao and
        /// Favorecido.Inscricao paths of the B class. The number is 15 positions wide here against
        /// 14 there, and the name from NomeFavorecido is 40 wide against 30 in the J class.
        /// </summary>
        [Map("Favorecido.TipoInscricao")]
        [PropertyData(76, 1, ComplementEnum.CaracterESquerda)]
        public string TipoInscricaoBeneficiario
        {
            get
            {
                return this.tipoInscricaoBeneficiario;
            }
            set
            {
                this.tipoInscricaoBeneficiario = value;
            }
        }

        private string numeroInscricaoBeneficiario;
        [Map("Favorecido.Inscricao")]
        [PropertyData(77, 15, ComplementEnum.CaracterESquerda)]
        public string NumeroInscricaoBeneficiario
        {
            get
            {
                return this.numeroInscricaoBeneficiario;
            }
            set
            {
                this.numeroInscricaoBeneficiario = value;
            }
        }

        private string nomeBeneficiario;
        [PropertyData(92, 40, ComplementEnum.CaracterADireita)]
        [Map("NomeFavorecido")]
        public string NomeBeneficiario
        {
            get
            {
                return this.nomeBeneficiario;
            }
            set
            {
                this.nomeBeneficiario = value;
            }
        }

        private string tipoInscricaoSacador;
        /// <summary>
        /// Sacador block at 132–187, tied to top-level paths rather than to Empresa or Favorecido.
        /// It has the same 1/15/40 widths as the payer and beneficiary blocks.
        /// </summary>
        [PropertyData(132, 1, ComplementEnum.CaracterESquerda)]
        [Map("TipoInscricaoSacador")]
        public string TipoInscricaoSacador
        {
            get
            {
                return this.tipoInscricaoSacador;
            }
            set
            {
                this.tipoInscricaoSacador = value;
            }
        }

        private string numeroInscricaoSacador;
        [Map("InscricaoSacador")]
        [PropertyData(133, 15, ComplementEnum.CaracterESquerda)]
        public string NumeroInscricaoSacador
        {
            get
            {
                return this.numeroInscricaoSacador;
            }
            set
            {
                this.numeroInscricaoSacador = value;
            }
        }

        private string nomeSacador;
        [Map("NomeSacador")]
        [PropertyData(148, 40, ComplementEnum.CaracterADireita)]
        public string NomeSacador
        {
            get
            {
                return this.nomeSacador;
            }
            set
            {
                this.nomeSacador = value;
            }
        }

        /// <summary>
        /// An empty string over 53 positions. It ends the line at 188 + 53 − 1 = 240.
        /// </summary>
        [PropertyData(188, 53, ComplementEnum.CaracterADireita)]
        public string Brancos2
        {
            get
            {
                return String.Empty;
            }
        }
    }
}
