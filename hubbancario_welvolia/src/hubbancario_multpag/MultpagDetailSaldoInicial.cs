/*
 * Defines a 200-column fixed-width record whose amount is SaldoInicial, with the same PropertyData
 * and Map attributes as the other Multpag record classes. It shares the positions of columns 1 to
 * 42, 81 to 105, 165 to 172 and 190 to 194 with them. It differs in two ways: it takes
 * CodigoDoLote at 43 to 47, and it ends with NumeroSequencial at 195 to 200. It is the only one of
 * the three that maps a CodigoConvenio.
 */
using System;
using hubbancarioframework;

namespace hubbancario_multpag
{
    public class MultpagDetailSaldoInicial
    {
        private string _identregistro;
        private string _tipoinscricao;
        private string _inscricao;
        private string _agencia;
        private string _razao;
        private string _conta;
        private string _dvconta;
        private string _tipoderegistro;
        private string _codigodolote;
        private string _brancos1;
        private string _datalancamento;
        private string _saldoinicial;
        private string _identdcsaldoinicial;
        private string _detalhe;
        private string _datalancamento1;
        private string _brancos2;
        private string _codigoconvenio;
        private string _tiposervico;
        private string _codigodobanco;
        private string _numerosequencial;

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

        /// <summary>
        /// CodigoDoLote takes five columns right after TipoDeRegistro. Brancos1 then runs from 48
        /// to 80 (48 + 33 - 1), so DataLancamento still starts at 81 as in the other record
        /// classes.
        /// </summary>
        [PropertyData(43, 5)]
        public string CodigoDoLote { get => _codigodolote; set => _codigodolote = value; }

        [PropertyData(48, 33, ComplementEnum.LeftEmpty)]
        public string Brancos1 { get => _brancos1; set => _brancos1 = value; }

        [PropertyData(81, 6)]
        public string DataLancamento { get => _datalancamento; set => _datalancamento = value; }

        [Map("Extrato.ValorLancamento")]
        [PropertyData(87, 18, ComplementEnum.Zeros, "Double")]
        public string SaldoInicial { get => _saldoinicial; set => _saldoinicial = value; }

        [Map("Extrato.IdentificadorDC")]
        [PropertyData(105, 1)]
        public string IdentDCSaldoInicial { get => _identdcsaldoinicial; set => _identdcsaldoinicial = value; }

        /// <summary>
        /// Detalhe keeps columns 106 to 164 (106 + 59 - 1) as one 59-character string mapped to
        /// Extrato.Linha2Extrato, with no ComplementEnum argument. Nothing here splits it further.
        /// </summary>
        [Map("Extrato.Linha2Extrato")]
        [PropertyData(106, 59)]
        public string Detalhe { get => _detalhe; set => _detalhe = value; }

        [Map("Extrato.DataLancamento")]
        [PropertyData(165, 8, ComplementEnum.LeftEmpty)]
        public string DataLancamento1 { get => _datalancamento1; set => _datalancamento1 = value; }

        [PropertyData(173, 12, ComplementEnum.LeftEmpty)]
        public string Brancos2 { get => _brancos2; set => _brancos2 = value; }

        /// <summary>
        /// CodigoConvenio occupies 185 to 189, the columns that are Brancos4 in
        /// MultpagDetailSaldoFinal.
        /// </summary>
        [Map("Extrato.Empresa.Convenio.CodigoConvenio")]
        [PropertyData(185, 5, ComplementEnum.LeftEmpty)]
        public string CodigoConvenio { get => _codigoconvenio; set => _codigoconvenio = value; }

        /// <summary>
        /// TipoServico1 is backed by _tiposervico and has no Map, like TipoServico in
        /// MultpagDetailSaldoFinal.
        /// </summary>
        [PropertyData(190, 2, ComplementEnum.LeftEmpty)]
        public string TipoServico1 { get => _tiposervico; set => _tiposervico = value; }

        [PropertyData(192, 3)]
        public string CodigoDoBanco { get => _codigodobanco; set => _codigodobanco = value; }

        /// <summary>
        /// NumeroSequencial fills the final six columns, 195 to 200, where the other two record
        /// classes keep CodigoDoLote.
        /// </summary>
        [PropertyData(195, 6)]
        public string NumeroSequencial { get => _numerosequencial; set => _numerosequencial = value; }
        
    }
}
