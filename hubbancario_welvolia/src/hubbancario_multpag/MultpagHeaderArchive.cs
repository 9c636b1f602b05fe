/*
 * Describes the file header of the 240-column statement as fourteen string properties, each tied
 * by [PropertyData] to a 1-based start column and a width. GeneratesArchiveString reads these
 * attributes to place each value, so the class holds no logic and the order in which properties
 * are set does not change the line. Columns that no property covers, such as 4 to 17 and 133 to
 * 143, are left blank when the line is written.
 */
using hubbancarioframework;

namespace hubbancario_multpag
{
    /// <summary>
    /// File header of the 240-position statement (record type 0 at 8): company and account block
    /// at 18-102 as in the segment E, bank name, generation date and hour and the file sequence.
    /// </summary>
    public class MultpagHeaderArchive
    {
        string _codigoDoBanco;
        /// <summary>
        /// ComplementEnum.Right has the value 0, which GeneratesArchiveString pads on the left with
        /// zeros: a bank code "1" is written "001".
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Right)]
        public string CodigoDoBanco { get => _codigoDoBanco; set => _codigoDoBanco = value; }

        string _tipoInscricao;
        [PropertyData(18, 1, ComplementEnum.Right)]
        public string TipoInscricao { get => _tipoInscricao; set => _tipoInscricao = value; }

        string _inscricaoNumero;
        [PropertyData(19, 14, ComplementEnum.Right)]
        public string InscricaoNumero { get => _inscricaoNumero; set => _inscricaoNumero = value; }

        string _codigoConvenio;
        /// <summary>
        /// ComplementEnum.Left has the value 1, so the agreement code is padded on the right with
        /// blanks to 20 columns, and a longer value is cut to its first 20 characters.
        /// </summary>
        [PropertyData(33, 20, ComplementEnum.Left)]
        public string CodigoConvenio { get => _codigoConvenio; set => _codigoConvenio = value; }

        string _codigoAgencia;
        [PropertyData(53, 5, ComplementEnum.Right)]
        public string CodigoAgencia { get => _codigoAgencia; set => _codigoAgencia = value; }

        string _dvCodigoAgencia;
        [PropertyData(58, 1, ComplementEnum.Right)]
        public string DVCodigoAgencia { get => _dvCodigoAgencia; set => _dvCodigoAgencia = value; }

        string _numeroConta;
        [PropertyData(59, 12, ComplementEnum.Right)]
        public string NumeroConta { get => _numeroConta; set => _numeroConta = value; }

        string _dvNumeroConta;
        [PropertyData(71, 1, ComplementEnum.Right)]
        public string DVNumeroConta { get => _dvNumeroConta; set => _dvNumeroConta = value; }

        string _dvAgenciaConta;
        [PropertyData(72, 1, ComplementEnum.Right)]
        public string DVAgenciaConta { get => _dvAgenciaConta; set => _dvAgenciaConta = value; }

        string _nomeDaEmpresa;
        [PropertyData(73, 30, ComplementEnum.Left)]
        public string NomeDaEmpresa { get => _nomeDaEmpresa; set => _nomeDaEmpresa = value; }

        string _nomeDoBanco;
        [PropertyData(103, 30, ComplementEnum.Left)]
        public string NomeDoBanco { get => _nomeDoBanco; set => _nomeDoBanco = value; }

        string _dataDaGeracao;
        /// <summary>
        /// Date at 144-151 and hour at 152-157 are taken as the text given; only the width is
        /// enforced, by zero padding on the left or cutting.
        /// </summary>
        [PropertyData(144, 8, ComplementEnum.Right)]
        public string DataDaGeracao { get => _dataDaGeracao; set => _dataDaGeracao = value; }

        string _horaDaGeracao;
        [PropertyData(152, 6, ComplementEnum.Right)]
        public string HoraDaGeracao { get => _horaDaGeracao; set => _horaDaGeracao = value; }

        string _numeroSeqArquivo;
        [PropertyData(158, 6, ComplementEnum.Right)]
        public string NumeroSeqArquivo { get => _numeroSeqArquivo; set => _numeroSeqArquivo = value; }
    }
}
