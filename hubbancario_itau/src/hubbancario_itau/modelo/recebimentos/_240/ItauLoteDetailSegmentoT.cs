/*
 * Describes one Segment T detail record as string properties whose PropertyData attributes give
 * start, width and complement across positions 1 to 240. It covers the beneficiary account, the
 * bank and document identifiers, due date and value, the collecting branch, the payer, charges,
 * errors and the settlement code. Each new instance carries an ItauLoteDetailSegmentoU in
 * _loteDetailSegmentoU, so one object reaches both segments. Unlike Q and R, position 15 holds a
 * mapped BoletoDDA field, not filler, and the occurrence code at 16 and 17 has no Map attribute.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.recebimentos._240
{
    /// <summary>
    /// Adds the Segment T fields to LoteDetailSegmentoT and owns a link to a Segment U object
    /// through _loteDetailSegmentoU.
    /// </summary>
    public class ItauLoteDetailSegmentoT : LoteDetailSegmentoT
    {
	/// <summary>
	/// Creates the companion U segment at construction, so _loteDetailSegmentoU is populated on a
	/// fresh instance. The public setter can later replace it, including with null.
	/// </summary>
	public ItauLoteDetailSegmentoT() { _loteDetailSegmentoU = new ItauLoteDetailSegmentoU(); }

        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "341"; }
        }

        string codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return codigoDoLote; }
            set { codigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        string numeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return numeroDoRegistro; }
            set { numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            get { return "T"; }
        }

        string boletoDDA;
        /// <summary>
        /// Mapped to BoletoDDA, one position using the Brancos complement where Q and R have
        /// filler.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Brancos)]
        [Map("BoletoDDA")]
        public string BoletoDDA
        {
            get { return boletoDDA; }
            set { boletoDDA = value; }
        }

        string codigoOcorrencia;
        /// <summary>
        /// No Map attribute here, while the matching Ocorrencias field in Q and R maps to
        /// TipoOcorrencia.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        public string CodigoOcorrencia
        {
            get { return codigoOcorrencia; }
            set { codigoOcorrencia = value; }
        }

        [PropertyData(18, 1, ComplementEnum.Zeros)]
        public string Zeros1
        {
            get { return "0"; }
        }

        string agencia;
        /// <summary>
        /// Account block: agency at 19 to 22, eight zeros at 23 to 30, account at 31 to 35, a zero
        /// at 36, and DAC1 at 37. The agency, account and DAC1 map under Cedente.ContaBancaria.
        /// </summary>
        [PropertyData(19, 4, ComplementEnum.Zeros)]
        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        public string Agencia
        {
            get { return agencia; }
            set { agencia = value; }
        }

        [PropertyData(23, 8, ComplementEnum.Zeros)]
        public string Zeros2
        {
            get { return "0"; }
        }

        string conta;
        [PropertyData(31, 5, ComplementEnum.Zeros)]
        [Map("Cedente.ContaBancaria.NumeroConta")]
        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }

        [PropertyData(36, 1, ComplementEnum.Zeros)]
        public string Zeros3
        {
            get { return "0"; }
        }

        string dac1;
        [PropertyData(37, 1, ComplementEnum.Zeros)]
        [Map("Cedente.ContaBancaria.DigitoAgenciaConta")]
        public string DAC1
        {
            get { return dac1; }
            set { dac1 = value; }
        }

        string numeroCarteira;
        /// <summary>
        /// Carteira at 38 to 40, NossoNumero at 41 to 48, and DAC2 at 49, which maps to
        /// DigitoVerificadorNossoNumero.
        /// </summary>
        [PropertyData(38, 3, ComplementEnum.Zeros)]
        [Map("Carteira")]
        public string NumeroCarteira
        {
            get { return numeroCarteira; }
            set { numeroCarteira = value; }
        }

        string nossoNumero;
        [PropertyData(41, 8, ComplementEnum.Zeros)]
        [Map("NossoNumero")]
        public string NossoNumero
        {
            get { return nossoNumero; }
            set { nossoNumero = value; }
        }

        string dac2;
        [PropertyData(49, 1, ComplementEnum.Zeros)]
        [Map("DigitoVerificadorNossoNumero")]
        public string DAC2
        {
            get { return dac2; }
            set { dac2 = value; }
        }

        [PropertyData(50, 8, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(58, 1, ComplementEnum.Zeros)]
        public string Zeros4
        {
            get { return "0"; }
        }

        string numeroDocumento;
        /// <summary>
        /// Ten positions, 59 to 68, padded with Brancos, followed by five filler positions up to
        /// 73.
        /// </summary>
        [PropertyData(59, 10, ComplementEnum.Brancos)]
        [Map("NumeroDocumento")]
        public string NumeroDocumento
        {
            get { return numeroDocumento; }
            set { numeroDocumento = value; }
        }

        [PropertyData(69, 5, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        string dataVencimento;
        /// <summary>
        /// Due date at 74 to 81, directly followed by the 15-position value at 82 to 96.
        /// </summary>
        [PropertyData(74, 8, ComplementEnum.Zeros)]
        [Map("DataVencimento")]
        public string DataVencimento
        {
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        string valorDoTitulo;
        [PropertyData(82, 15, ComplementEnum.Zeros, "Double")]
        [Map("ValorDocumento")]
        public string ValorDoTitulo
        {
            get { return valorDoTitulo; }
            set { valorDoTitulo = value; }
        }

        [PropertyData(97, 3, ComplementEnum.Zeros)]
        public string Zeros5
        {
            get { return "0"; }
        }

        string agenciaCobradora;
        /// <summary>
        /// Collecting branch at 100 to 104 with its own check digit DAC3 at 105, both mapped.
        /// </summary>
        [PropertyData(100, 5, ComplementEnum.Zeros)]
        [Map("AgenciaCobradora")]
        public string AgenciaCobradora
        {
            get { return agenciaCobradora; }
            set { agenciaCobradora = value; }
        }

        string dac3;
        [PropertyData(105, 1, ComplementEnum.Zeros)]
        [Map("DACAgenciaCobradora")]
        public string DAC3
        {
            get { return dac3; }
            set { dac3 = value; }
        }

        string seuNumero;
        [PropertyData(106, 25, ComplementEnum.Zeros)]
        [Map("SeuNumero")]
        public string SeuNumero
        {
            get { return seuNumero; }
            set { seuNumero = value; }
        }

        [PropertyData(131, 2, ComplementEnum.Zeros)]
        public string Zeros6
        {
            get { return "0"; }
        }

        string tipoInscricao;
        /// <summary>
        /// Payer fields use the same Sacado paths as Segment Q but sit at other positions: type at
        /// 133, number at 134 to 148, and name at 149 to 178.
        /// </summary>
        [PropertyData(133, 1, ComplementEnum.Zeros)]
        [Map("Sacado.TipoInscricao")]
        public string TipoInscricao
        {
            get { return tipoInscricao; }
            set { tipoInscricao = value; }
        }

	string inscricao;
        [PropertyData(134, 15, ComplementEnum.Zeros)]
        [Map("Sacado.NumeroCPFCGC")]
        public string Inscricao
        {
            get { return inscricao; }
            set { inscricao = value; }
        }

        string nomePagador;
        [PropertyData(149, 30, ComplementEnum.Brancos)]
        [Map("Sacado.Nome")]
        public string NomePagador
        {
            get { return nomePagador; }
            set { nomePagador = value; }
        }

        [PropertyData(179, 10, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }

        [PropertyData(189, 10, ComplementEnum.Zeros)]
        public string Zeros7
        {
            get { return "0"; }
        }

        string valorDespesaCobranca;
        /// <summary>
        /// Fifteen positions, 199 to 213, mapped to ValorDespesaCobranca.
        /// </summary>
        [PropertyData(199, 15, ComplementEnum.Zeros, "Double")]
        [Map("ValorDespesaCobranca")]
        public string ValorDespesaCobranca
        {
            get { return valorDespesaCobranca; }
            set { valorDespesaCobranca = value; }
        }

        string erros;
        /// <summary>
        /// Erros (214 to 221) and CodigoLiquidacao (222 and 223) have no Map attribute.
        /// CodigoLiquidacao uses the Brancos complement despite being a code.
        /// </summary>
        [PropertyData(214, 8, ComplementEnum.Zeros)]
        public string Erros
        {
            get { return erros; }
            set { erros = value; }
        }

        string codigoLiquidacao;
        [PropertyData(222, 2, ComplementEnum.Brancos)]
        public string CodigoLiquidacao
        {
            get { return codigoLiquidacao; }
            set { codigoLiquidacao = value; }
        }

        [PropertyData(224, 17, ComplementEnum.Brancos)]
        public string Brancos4
        {
            // Last filler: 224 + 17 − 1 = 240.
            get { return string.Empty; }
        }

        /// <summary>
        /// Has no PropertyData attribute, so it takes no positions in the record. Its base type
        /// LoteDetailSegmentoU lets any subclass be stored, not only the Itau one set in the
        /// constructor.
        /// </summary>
        LoteDetailSegmentoU loteDetailSegmentoU;
        public LoteDetailSegmentoU _loteDetailSegmentoU
        {
            get { return loteDetailSegmentoU; }
            set { loteDetailSegmentoU = value; }
        }
    }
}
