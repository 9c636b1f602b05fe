/*
 * Defines one fixed-width record of 200 columns as string properties. Each property carries a
 * PropertyData start column and width, and most also carry a Map path under "Extrato". The columns
 * follow one another with no gap or overlap. For example, Inscricao starts at 4 with width 14 and
 * so ends at 17, and Agencia starts at 18. The last field, CodigoDoLote, ends at 195 + 6 - 1 =
 * 200. The class only holds values; nothing in it parses or formats a line.
 */
using System;
using hubbancarioframework;

namespace hubbancario_multpag
{
    public class MultpagDetailLancamento
    {
        /// <summary>
        /// The backing fields are declared in a different order from the columns: _brancos1 comes
        /// before _numerodoctoreal, yet Brancos1 sits at 158 after NumeroDoctoReal at 151. Each
        /// property names its own field, so this order does not change which field backs a column.
        /// </summary>
        private string _identregistro;
        private string _tipoinscricao;
        private string _inscricao;
        private string _agencia;
        private string _razao;
        private string _conta;
        private string _dvconta;
        private string _tipoderegistro;
        private string _categoria;
        private string _codigohistorico;
        private string _historico;
        private string _numerodocumento;
        private string _datalancamento;
        private string _valorlancamento;
        private string _identdcvalor;
        private string _complemento;
        private string _brancos1;
        private string _numerodoctoreal;
        private string _brancos;
        private string _datalancamento1;
        private string _brancos2;
        private string _tipolancto;
        private string _brancos3;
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

        /// <summary>
        /// Agencia, Razao, Conta and DVConta fill columns 18 to 41 back to back (18 + 4 = 22, 22 +
        /// 9 = 31, 31 + 10 = 41). Changing any width means moving every later start column.
        /// </summary>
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

        [Map("Extrato.Categoria")]
        [PropertyData(43, 3)]
        public string Categoria { get => _categoria; set => _categoria = value; }

        [Map("Extrato.CodigoHistorico")]
        [PropertyData(46, 4, ComplementEnum.LeftEmpty)]
        public string CodigoHistorico { get => _codigohistorico; set => _codigohistorico = value; }

        [Map("Extrato.Historico")]
        [PropertyData(50, 25, ComplementEnum.LeftEmpty)]
        public string Historico { get => _historico; set => _historico = value; }

        [Map("Extrato.NumeroDocumento")]
        [PropertyData(75, 6)]
        public string NumeroDocumento { get => _numerodocumento; set => _numerodocumento = value; }

        /// <summary>
        /// DataLancamento at 81 is six columns wide and has no Map. The mapped
        /// Extrato.DataLancamento comes instead from the eight-column DataLancamento1 at 165, and
        /// nothing here keeps the two in step.
        /// </summary>
        [PropertyData(81, 6)]
        public string DataLancamento { get => _datalancamento; set => _datalancamento = value; }

        /// <summary>
        /// The amount spans 87 to 104 (87 + 18 - 1), which is why IdentDCValor starts at 105. Every
        /// 18-column amount in these record classes uses the same Zeros and "Double" settings.
        /// </summary>
        [Map("Extrato.ValorLancamento")]
        [PropertyData(87, 18, ComplementEnum.Zeros, "Double")]
        public string ValorLancamento { get => _valorlancamento; set => _valorlancamento = value; }

        [Map("Extrato.IdentificadorDC")]
        [PropertyData(105, 1, ComplementEnum.LeftEmpty)]
        public string IdentDCValor { get => _identdcvalor; set => _identdcvalor = value; }

        [Map("Extrato.Complemento")]
        [PropertyData(106, 32, ComplementEnum.LeftEmpty)]
        public string Complemento { get => _complemento; set => _complemento = value; }

        /// <summary>
        /// Brancos (138 to 150), Brancos1 (158 to 164), Brancos2 (173 to 185) and Brancos3 (187 to
        /// 189) have no Map, so no path is tied to them.
        /// </summary>
        [PropertyData(138, 13, ComplementEnum.LeftEmpty)]
        public string Brancos { get => _brancos; set => _brancos = value; }

        [Map("Extrato.NumeroDoctoReal")]
        [PropertyData(151, 7, ComplementEnum.LeftEmpty)]
        public string NumeroDoctoReal { get => _numerodoctoreal; set => _numerodoctoreal = value; }

        [PropertyData(158, 7, ComplementEnum.LeftEmpty)]
        public string Brancos1 { get => _brancos1; set => _brancos1 = value; }

        [Map("Extrato.DataLancamento")]
        [PropertyData(165, 8, ComplementEnum.LeftEmpty)]
        public string DataLancamento1 { get => _datalancamento1; set => _datalancamento1 = value; }

        [PropertyData(173, 13, ComplementEnum.LeftEmpty)]
        public string Brancos2 { get => _brancos2; set => _brancos2 = value; }

        [Map("Extrato.TipoLancto")]
        [PropertyData(186, 1, ComplementEnum.LeftEmpty)]
        public string TipoLancto { get => _tipolancto; set => _tipolancto = value; }

        [PropertyData(187, 3, ComplementEnum.LeftEmpty)]
        public string Brancos3 { get => _brancos3; set => _brancos3 = value; }

        /// <summary>
        /// TipoServico is mapped here, while the same columns 190 to 191 have no Map in
        /// MultpagDetailSaldoFinal and MultpagDetailSaldoInicial.
        /// </summary>
        [Map("Extrato.TipoServico")]
        [PropertyData(190, 2, ComplementEnum.LeftEmpty)]
        public string TipoServico { get => _tiposervico; set => _tiposervico = value; }

        /// <summary>
        /// CodigoDoBanco and CodigoDoLote take the last nine columns, 192 to 200.
        /// MultpagDetailSaldoInicial instead puts CodigoDoLote at 43 and uses 195 to 200 for
        /// NumeroSequencial.
        /// </summary>
        [PropertyData(192, 3)]
        public string CodigoDoBanco { get => _codigodobanco; set => _codigodobanco = value; }

        [PropertyData(195, 6)]
        public string CodigoDoLote { get => _codigodolote; set => _codigodolote = value; }

    }
}
