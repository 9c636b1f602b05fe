/*
 * Defines a 200-column fixed-width record whose amounts are SaldoFinal and ValorSaldoSimulado,
 * using the same PropertyData and Map attributes as the other Multpag record classes. Columns 1 to
 * 42, the block at 81 to 105 and the columns at 190 to 200 match MultpagDetailLancamento position
 * for position. In that class, columns 43 to 80 hold Categoria, CodigoHistorico, Historico and
 * NumeroDocumento; here they are one 38-column Brancos1 (43 + 38 = 81).
 */
using System;
using hubbancarioframework;

namespace hubbancario_multpag
{
    public class MultpagDetailSaldoFinal
    {
        private string _identregistro;
        private string _tipoinscricao;
        private string _inscricao;
        private string _agencia;
        private string _razao;
        private string _conta;
        private string _dvconta;
        private string _tipoderegistro;
        private string _brancos1;
        private string _datalancamento;
        private string _saldofinal;
        private string _identdcsaldofinal;
        private string _status;
        private string _valorsaldosimulado;
        private string _identdcvalorsimulado;
        private string _brancos2;
        private string _datalancamento1;
        private string _brancos3;
        private string _brancos4;
        private string _tiposervico;
        private string _codigodobanco;
        private string _codigodolote;

        [PropertyData(1, 1)]
        public string IdentRegistro { get => _identregistro; set => _identregistro = value; }

        [Map("Extrato.Empresa.TipoInscricao")]
        [PropertyData(2, 2)]
        public string TipoInscricao { get => _tipoinscricao; set => _tipoinscricao = value; }

        [Map("Extrato.Empresa.Inscricao")]
        [PropertyData(4, 14)]
        public string Inscricao { get => _inscricao; set => _inscricao = value; }

        [Map("Extrato.Empresa.Convenio.ContaCorrente.CodigoAgencia")]
        [PropertyData(18, 4)]
        public string Agencia { get => _agencia; set => _agencia = value; }

        [Map("Extrato.Empresa.Convenio.ContaCorrente.CodigoRazao")]
        [PropertyData(22, 9)]
        public string Razao { get => _razao; set => _razao = value; }

        [Map("Extrato.Empresa.Convenio.ContaCorrente.NumeroConta")]
        [PropertyData(31, 10)]
        public string Conta { get => _conta; set => _conta = value; }

        [Map("Extrato.Empresa.Convenio.ContaCorrente.DVNumeroConta")]
        [PropertyData(41, 1)]
        public string DVConta { get => _dvconta; set => _dvconta = value; }

        [Map("Extrato.TipoRegistro")]
        [PropertyData(42, 1)]
        public string TipoDeRegistro { get => _tipoderegistro; set => _tipoderegistro = value; }

        [PropertyData(43, 38, ComplementEnum.LeftEmpty)]
        public string Brancos1 { get => _brancos1; set => _brancos1 = value; }

        [PropertyData(81, 6)]
        public string DataLancamento { get => _datalancamento; set => _datalancamento = value; }

        /// <summary>
        /// SaldoFinal maps to Extrato.ValorLancamento. That is the same path string used by the
        /// amount in MultpagDetailLancamento and by SaldoInicial in MultpagDetailSaldoInicial.
        /// </summary>
        [Map("Extrato.ValorLancamento")]
        [PropertyData(87, 18, ComplementEnum.Zeros, "Double")]
        public string SaldoFinal { get => _saldofinal; set => _saldofinal = value; }

        /// <summary>
        /// IdentDCSaldoFinal and Status are single columns at 105 and 106 with no ComplementEnum
        /// argument. By contrast, IdentDCValor in MultpagDetailLancamento passes LeftEmpty.
        /// </summary>
        [Map("Extrato.IdentificadorDC")]
        [PropertyData(105, 1)]
        public string IdentDCSaldoFinal { get => _identdcsaldofinal; set => _identdcsaldofinal = value; }

        [Map("Extrato.Status")]
        [PropertyData(106, 1)]
        public string Status { get => _status; set => _status = value; }

        /// <summary>
        /// The second amount spans 107 to 124 (107 + 18 - 1) with the same Zeros and "Double"
        /// settings as SaldoFinal. Its one-column neighbour at 125 maps to
        /// Extrato.SituacaoSaldoSimulado.
        /// </summary>
        [Map("Extrato.ValorSaldoSimulado")]
        [PropertyData(107, 18, ComplementEnum.Zeros, "Double")]
        public string ValorSaldoSimulado { get => _valorsaldosimulado; set => _valorsaldosimulado = value; }

        [Map("Extrato.SituacaoSaldoSimulado")]
        [PropertyData(125, 1, ComplementEnum.LeftEmpty)]
        public string IdentDCValorSimulado { get => _identdcvalorsimulado; set => _identdcvalorsimulado = value; }

        /// <summary>
        /// Brancos2 (126 to 164), Brancos3 (173 to 184) and Brancos4 (185 to 189) have no Map.
        /// Together, Brancos3 and Brancos4 cover the span 173 to 189, which MultpagDetailLancamento
        /// splits into Brancos2, TipoLancto and Brancos3.
        /// </summary>
        [PropertyData(126, 39, ComplementEnum.LeftEmpty)]
        public string Brancos2 { get => _brancos2; set => _brancos2 = value; }

        [Map("Extrato.DataLancamento")]
        [PropertyData(165, 8)]
        public string DataLancamento1 { get => _datalancamento1; set => _datalancamento1 = value; }

        [PropertyData(173, 12, ComplementEnum.LeftEmpty)]
        public string Brancos3 { get => _brancos3; set => _brancos3 = value; }

        [PropertyData(185, 5, ComplementEnum.LeftEmpty)]
        public string Brancos4 { get => _brancos4; set => _brancos4 = value; }

        /// <summary>
        /// TipoServico has no Map here, so unlike in MultpagDetailLancamento its value is not tied
        /// to Extrato.TipoServico.
        /// </summary>
        [PropertyData(190, 2, ComplementEnum.LeftEmpty)]
        public string TipoServico { get => _tiposervico; set => _tiposervico = value; }

        [PropertyData(192, 3)]
        public string CodigoDoBanco { get => _codigodobanco; set => _codigodobanco = value; }

        [PropertyData(195, 6)]
        public string CodigoDoLote { get => _codigodolote; set => _codigodolote = value; }
    }
}
