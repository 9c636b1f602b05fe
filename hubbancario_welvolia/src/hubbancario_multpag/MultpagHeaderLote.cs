/*
 * Describes the lote header that opens a statement account block, as string properties bound by
 * [PropertyData] to a start column and a width. Columns 18 to 102 use the same positions, widths
 * and complements as the file header, and 18 to 72 the same as the lote trailer.
 * GeneratesArchiveString turns an instance into one line, and columns without a property, such as
 * 1 to 11 and 14 to 17, stay blank.
 */
using hubbancarioframework;

namespace hubbancario_multpag
{
    /// <summary>
    /// Lote header of the 240-position statement (record type 1 at 8), carrying the opening
    /// balance: date at 143, amount at 151-168 with two implied places, debit/credit at 169,
    /// status at 170, currency at 171 and the statement sequence at 174.
    /// </summary>
    public class MultpagHeaderLote
    {
        string _formaDeLancamento;
        [PropertyData(12, 2, ComplementEnum.Right)]
        public string FormaDeLancamento { get => _formaDeLancamento; set => _formaDeLancamento = value; }

        string _tipoInscricao;
        [PropertyData(18, 1, ComplementEnum.Right)]
        public string TipoInscricao { get => _tipoInscricao; set => _tipoInscricao = value; }

        string _inscricao;
        [PropertyData(19, 14, ComplementEnum.Right)]
        public string Inscricao { get => _inscricao; set => _inscricao = value; }

        string _codigoConvenio;
        [PropertyData(33, 20, ComplementEnum.Left)]
        public string CodigoConvenio { get => _codigoConvenio; set => _codigoConvenio = value; }

        string _agencia;
        [PropertyData(53, 5, ComplementEnum.Right)]
        public string Agencia { get => _agencia; set => _agencia = value; }

        string _dvAgencia;
        [PropertyData(58, 1, ComplementEnum.Right)]
        public string DVAgencia { get => _dvAgencia; set => _dvAgencia = value; }

        string _conta;
        [PropertyData(59, 12, ComplementEnum.Right)]
        public string Conta { get => _conta; set => _conta = value; }

        string _dvConta;
        [PropertyData(71, 1, ComplementEnum.Right)]
        public string DVConta { get => _dvConta; set => _dvConta = value; }

        string _dvAgenciaConta;
        [PropertyData(72, 1, ComplementEnum.Right)]
        public string DVAgenciaConta { get => _dvAgenciaConta; set => _dvAgenciaConta = value; }

        string _nomeDaEmpresa;
        [PropertyData(73, 30, ComplementEnum.Left)]
        public string NomeDaEmpresa { get => _nomeDaEmpresa; set => _nomeDaEmpresa = value; }

        string _detalhe;
        /// <summary>
        /// Detalhe spans 103 to 142 and ends just before the balance date at 143; blanks pad it on
        /// the right.
        /// </summary>
        [PropertyData(103, 40, ComplementEnum.Left)]
        public string Detalhe { get => _detalhe; set => _detalhe = value; }

        string _dataLancamento;
        [PropertyData(143, 8, ComplementEnum.Right)]
        public string DataLancamento { get => _dataLancamento; set => _dataLancamento = value; }

        string _saldoInicial;
        /// <summary>
        /// Marked "Double": a value with a separator such as "1500.25" is written as 150025, then
        /// zero-filled on the left to 18 columns; a value that is already digits goes as it is.
        /// </summary>
        [PropertyData(151, 18, ComplementEnum.Right, "Double")]
        public string SaldoInicial { get => _saldoInicial; set => _saldoInicial = value; }

        string _identificadorDC;
        /// <summary>
        /// Left has the value 1, so these one-character codes are blank-filled on the right; an
        /// empty value writes one blank.
        /// </summary>
        [PropertyData(169, 1, ComplementEnum.Left)]
        public string IdentificadorDC { get => _identificadorDC; set => _identificadorDC = value; }

        string _status;
        [PropertyData(170, 1, ComplementEnum.Left)]
        public string Status { get => _status; set => _status = value; }

        string _tipoMoeda;
        [PropertyData(171, 3, ComplementEnum.Left)]
        public string TipoMoeda { get => _tipoMoeda; set => _tipoMoeda = value; }

        string _seqExtrato;
        [PropertyData(174, 5, ComplementEnum.Right)]
        public string SeqExtrato { get => _seqExtrato; set => _seqExtrato = value; }
    }
}
