/*
 * Describes the lote trailer that closes a statement account block, as string properties bound by
 * [PropertyData] to a start column and a width. Columns 18 to 72 repeat the account block of the
 * lote header with the same widths, but there is no company name. Columns 73 to 88 and 125 to 142
 * have no property, so they stay blank when GeneratesArchiveString writes the line. The balance
 * fields at 143 to 170 sit at the same columns as the opening balance in the lote header.
 */
using hubbancarioframework;

namespace hubbancario_multpag
{
    /// <summary>
    /// Lote trailer of the 240-position statement (record type 5 at 8), carrying the closing
    /// balance: blocked and limit amounts at 89 and 107, date at 143, amount at 151-168,
    /// debit/credit at 169, status at 170, the lote record count at 171 and the debit and credit
    /// totals at 177 and 195. Amounts have two implied places.
    /// </summary>
    public class MultpagTraillerLote
    {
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

        string _bloqueadoAcima24horas;
        /// <summary>
        /// The two amounts fill 89-106 and 107-124 back to back; as "Double" fields, 12.5 is
        /// written 1250 and zero-filled to 18 columns, and a longer value is cut to its leftmost 18
        /// characters.
        /// </summary>
        [PropertyData(89, 18, ComplementEnum.Right, "Double")]
        public string BloqueadoAcima24horas { get => _bloqueadoAcima24horas; set => _bloqueadoAcima24horas = value; }

        string _limiteConta;
        [PropertyData(107, 18, ComplementEnum.Right, "Double")]
        public string LimiteConta { get => _limiteConta; set => _limiteConta = value; }

        string _dataLancamento;
        [PropertyData(143, 8, ComplementEnum.Right)]
        public string DataLancamento { get => _dataLancamento; set => _dataLancamento = value; }

        string _valorLancamento;
        [PropertyData(151, 18, ComplementEnum.Right, "Double")]
        public string ValorLancamento { get => _valorLancamento; set => _valorLancamento = value; }

        string _identificadorDC;
        [PropertyData(169, 1, ComplementEnum.Left)]
        public string IdentificadorDC { get => _identificadorDC; set => _identificadorDC = value; }

        string _status;
        [PropertyData(170, 1, ComplementEnum.Left)]
        public string Status { get => _status; set => _status = value; }

        string _qtdeRegistros;
        /// <summary>
        /// Record count in 171-176, zero-filled on the left: 42 is written 000042.
        /// </summary>
        [PropertyData(171, 6, ComplementEnum.Right)]
        public string QtdeRegistros { get => _qtdeRegistros; set => _qtdeRegistros = value; }

        string _totalDebito;
        /// <summary>
        /// Debit total in 177-194 and credit total in 195-212, both "Double", with the same two
        /// implied places as the balances.
        /// </summary>
        [PropertyData(177, 18, ComplementEnum.Right, "Double")]
        public string TotalDebito { get => _totalDebito; set => _totalDebito = value; }

        string _totalCredito;
        [PropertyData(195, 18, ComplementEnum.Right, "Double")]
        public string TotalCredito { get => _totalCredito; set => _totalCredito = value; }
    }
}
