/*
 * Holds the Santander J52 record that sits alongside a J segment. It repeats the bank, lot, record
 * type and letter "J" header and fixes "52" in columns 18–19. It then carries an inscription type,
 * number and name for three parties. Payer fields map from Empresa paths, beneficiary fields from
 * Favorecido paths plus NomeFavorecido, and sacador fields from top-level names. The start/width
 * pairs tile columns 1 to 240. Unlike I, J and N, there is no Ocorrencia field; blanks run from
 * 188 to the end.
 */
using hubbancarioframework;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoJ52 : hubbancariomodelo.pagamentos._240.LoteDetailSegmentoJ52
    {
        /// <summary>
        /// Every field starts null, and CodigoDoLote and NumeroDoRegistro carry no Map.
        /// </summary>
        string _codigoDoLote;
        string _numeroDoRegistro;
        string _codigoMovimentoRemessa;
        string _tipoInscricaoPagador;
        string _numeroInscricaoPagador;
        string _nomePagador;
        string _tipoInscricaoBeneficiario;
        string _numeroInscricaoBeneficiario;
        string _nomeBeneficiario;
        string _tipoInscricaoSacador;
        string _numeroInscricaoSacador;
        string _nomeSacador;

        #region Properties

        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "033"; }
        }

        [PropertyData(4, 4)]
        public new string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        [PropertyData(8, 1)]
        public new string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(9, 5)]
        public new string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public new string Segmento
        {
            get { return "J"; }
        }

        /// <summary>
        /// Column 15, which I, J and N use for TipoDeMovimento, is left blank here. The movement
        /// code sits in CodigoMovimentoRemessa at 16–17.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public new string Brancos1
        {
            get { return string.Empty; }
        }

        [Map("CodigoMovimentoRemessa")]
        [PropertyData(16, 2)]
        public new string CodigoMovimentoRemessa
        {
            get { return _codigoMovimentoRemessa; }
            set { _codigoMovimentoRemessa = value; }
        }

        /// <summary>
        /// Fixed "52" at columns 18–19. With Segmento also "J", this value is what marks the record
        /// as J52 rather than J.
        /// </summary>
        [PropertyData(18, 2)]
        public new string CodigoRegistro
        {
            get { return "52"; }
        }

        /// <summary>
        /// Each party uses the same layout: a 1-column type, a 15-column number and a 40-column
        /// name. For the payer these are columns 20, 21–35 and 36–75. The beneficiary repeats the
        /// layout from 76 and the sacador from 132.
        /// </summary>
        [Map("Empresa.TipoInscricao")]
        [PropertyData(20, 1)]
        public new string TipoInscricaoPagador
        {
            get { return _tipoInscricaoPagador; }
            set { _tipoInscricaoPagador = value; }
        }

        [Map("Empresa.Inscricao")]
        [PropertyData(21, 15)]
        public new string NumeroInscricaoPagador
        {
            get { return _numeroInscricaoPagador; }
            set { _numeroInscricaoPagador = value; }
        }

        [Map("Empresa.NomeEmpresa")]
        [PropertyData(36, 40, ComplementEnum.Brancos)]
        public new string NomePagador
        {
            get { return _nomePagador; }
            set { _nomePagador = value; }
        }

        [Map("Favorecido.TipoInscricao")]
        [PropertyData(76, 1)]
        public new string TipoInscricaoBeneficiario
        {
            get { return _tipoInscricaoBeneficiario; }
            set { _tipoInscricaoBeneficiario = value; }
        }

        [Map("Favorecido.Inscricao")]
        [PropertyData(77, 15)]
        public new string NumeroInscricaoBeneficiario
        {
            get { return _numeroInscricaoBeneficiario; }
            set { _numeroInscricaoBeneficiario = value; }
        }

        /// <summary>
        /// The name maps from top-level NomeFavorecido, not from a Favorecido path like the two
        /// fields before it.
        /// </summary>
        [Map("NomeFavorecido")]
        [PropertyData(92, 40, ComplementEnum.Brancos)]
        public new string NomeBeneficiario
        {
            get { return _nomeBeneficiario; }
            set { _nomeBeneficiario = value; }
        }

        [Map("TipoInscricaoSacador")]
        [PropertyData(132, 1)]
        public new string TipoInscricaoSacador
        {
            get { return _tipoInscricaoSacador; }
            set { _tipoInscricaoSacador = value; }
        }

        [Map("InscricaoSacador")]
        [PropertyData(133, 15)]
        public new string NumeroInscricaoSacador
        {
            get { return _numeroInscricaoSacador; }
            set { _numeroInscricaoSacador = value; }
        }

        [Map("NomeSacador")]
        [PropertyData(148, 40, ComplementEnum.Brancos)]
        public new string NomeSacador
        {
            get { return _nomeSacador; }
            set { _nomeSacador = value; }
        }

        /// <summary>
        /// Width 53 from 188 reaches column 240. With no setter, the tail carries only the Brancos
        /// complement.
        /// </summary>
        [PropertyData(188, 53, ComplementEnum.Brancos)]
        public new string Brancos2
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
