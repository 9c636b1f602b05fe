/*
 * Describes one fixed-width detail record as string properties. PropertyData gives each property a
 * start column and width, and Map links some of them to a dotted path under Extrato. Each start
 * equals the previous start plus its width, so the slots cover columns 1 through 240 with no gap
 * or overlap. The bank, batch, record type, sequence, segment and blank fields carry no Map. All
 * values, including dates and amounts, are held as strings.
 */
using hubbancarioframework;
using System;

namespace hubbancario_multpag
{
    /// <summary>
    /// Each property is a plain get/set over its own backing field and the class has no other
    /// logic; attributes do nothing on their own, so the column layout only takes effect through
    /// code that reads them.
    /// </summary>
    public class MultpagDetailSegmentoE
    {
        string _codigoDoBanco;
        /// <summary>
        /// Start 1 with width 3 covers columns 1–3, so the next field begins at 1 + 3 = 4, which is
        /// where CodigoDoLote starts.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Right)]
        public string CodigoDoBanco { get => _codigoDoBanco; set => _codigoDoBanco = value; }

        string _codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.Right)]
        public string CodigoDoLote { get => _codigoDoLote; set => _codigoDoLote = value; }

        string _tipoDeRegistro;
        [PropertyData(8, 1, ComplementEnum.Right)]
        public string TipoDeRegistro { get => _tipoDeRegistro; set => _tipoDeRegistro = value; }

        string _seqRegistroLote;
        /// <summary>
        /// SeqRegistroLote fills columns 9–13 (9 + 5 = 14), and column 14 holds the one-column
        /// CodigoSegmento.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Left)]
        public string SeqRegistroLote { get => _seqRegistroLote; set => _seqRegistroLote = value; }

        string _codigoSegmento;
        [PropertyData(14, 1, ComplementEnum.Left)]
        public string CodigoSegmento { get => _codigoSegmento; set => _codigoSegmento = value; }

        string _tipoLancto;
        [PropertyData(15, 1, ComplementEnum.Left)]
        [Map("Extrato.TipoLancto")]
        public string TipoLancto { get => _tipoLancto; set => _tipoLancto = value; }

        string _brancos;
        /// <summary>
        /// Brancos (16–17) and Brancos1 (103–108) have no Map, so they only reserve their columns
        /// in the layout.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Left)]
        public string Brancos { get => _brancos; set => _brancos = value; }

        string _tipoInscricao;
        [PropertyData(18, 1, ComplementEnum.Right)]
        [Map("Extrato.Empresa.TipoInscricao")]
        public string TipoInscricao { get => _tipoInscricao; set => _tipoInscricao = value; }

        string _inscricao;
        /// <summary>
        /// Inscricao spans 14 columns, 19 through 32, ending just before the 20-column
        /// CodigoConvenio at 33.
        /// </summary>
        [PropertyData(19, 14, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Inscricao")]
        public string Inscricao { get => _inscricao; set => _inscricao = value; }

        string _codigoConvenio;
        [PropertyData(33, 20, ComplementEnum.Left)]
        [Map("Extrato.Empresa.Convenio.CodigoConvenio")]
        public string CodigoConvenio { get => _codigoConvenio; set => _codigoConvenio = value; }

        string _agencia;
        /// <summary>
        /// Agencia, DVAgencia, Conta, DVConta and DVAgenciaConta sit back to back in columns 53–72
        /// (5 + 1 + 12 + 1 + 1 = 20 columns), and all map under the same
        /// Extrato.Empresa.Convenio.ContaCorrente path.
        /// </summary>
        [PropertyData(53, 5, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Convenio.ContaCorrente.CodigoAgencia")]
        public string Agencia { get => _agencia; set => _agencia = value; }

        string _dvAgencia;
        [PropertyData(58, 1, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Convenio.ContaCorrente.DVCodigoAgencia")]
        public string DVAgencia { get => _dvAgencia; set => _dvAgencia = value; }

        string _conta;
        [PropertyData(59, 12, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Convenio.ContaCorrente.NumeroConta")]
        public string Conta { get => _conta; set => _conta = value; }

        string _dvConta;
        [PropertyData(71, 1, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Convenio.ContaCorrente.DVNumeroConta")]
        public string DVConta { get => _dvConta; set => _dvConta = value; }

        string _dvAgenciaConta;
        [PropertyData(72, 1, ComplementEnum.Right)]
        [Map("Extrato.Empresa.Convenio.ContaCorrente.DVAgenciaConta")]
        public string DVAgenciaConta { get => _dvAgenciaConta; set => _dvAgenciaConta = value; }

        string _nomeDaEmpresa;
        [PropertyData(73, 30, ComplementEnum.Left)]
        [Map("Extrato.Empresa.NomeEmpresa")]
        public string NomeDaEmpresa { get => _nomeDaEmpresa; set => _nomeDaEmpresa = value; }

        string _brancos1;
        [PropertyData(103, 6, ComplementEnum.Left)]
        public string Brancos1 { get => _brancos1; set => _brancos1 = value; }

        string _natureza;
        [PropertyData(109, 3, ComplementEnum.Left)]
        [Map("Extrato.Natureza")]
        public string Natureza { get => _natureza; set => _natureza = value; }

        string _tipoComplemento;
        [PropertyData(112, 2, ComplementEnum.Left)]
        [Map("Extrato.TipoComplemento")]
        public string TipoComplemento { get => _tipoComplemento; set => _tipoComplemento = value; }

        string _complemento;
        [PropertyData(114, 20, ComplementEnum.Left)]
        [Map("Extrato.Complemento")]
        public string Complemento { get => _complemento; set => _complemento = value; }

        string _cpmf;
        [PropertyData(134, 1, ComplementEnum.Right)]
        [Map("Extrato.Cpmf")]
        public string Cpmf { get => _cpmf; set => _cpmf = value; }

        string _dataContabil;
        /// <summary>
        /// Both dates take 8 columns (135–142 and 143–150) and stay strings; nothing in this class
        /// parses them.
        /// </summary>
        [PropertyData(135, 8, ComplementEnum.Right)]
        [Map("Extrato.DataContabil")]
        public string DataContabil { get => _dataContabil; set => _dataContabil = value; }

        string _dataLancamento;
        [PropertyData(143, 8, ComplementEnum.Right)]
        [Map("Extrato.DataLancamento")]
        public string DataLancamento { get => _dataLancamento; set => _dataLancamento = value; }

        string _valorLancamento;
        /// <summary>
        /// The amount takes 18 columns, 151 through 168, and is the only field here with the extra
        /// "Double" argument, yet the property still stores a string; the one-column IdentDCValor
        /// follows at 169.
        /// </summary>
        [PropertyData(151, 18, ComplementEnum.Right, "Double")]
        [Map("Extrato.ValorLancamento")]
        public string ValorLancamento { get => _valorLancamento; set => _valorLancamento = value; }

        string _identDCValor;
        [PropertyData(169, 1, ComplementEnum.Left)]
        [Map("Extrato.IdentificadorDC")]
        public string IdentDCValor { get => _identDCValor; set => _identDCValor = value; }

        string _categoria;
        [PropertyData(170, 3, ComplementEnum.Right)]
        [Map("Extrato.Categoria")]
        public string Categoria { get => _categoria; set => _categoria = value; }

        string _codigoHistorico;
        [PropertyData(173, 4, ComplementEnum.Left)]
        [Map("Extrato.CodigoHistorico")]
        public string CodigoHistorico { get => _codigoHistorico; set => _codigoHistorico = value; }

        string _historico;
        [PropertyData(177, 25, ComplementEnum.Right)]
        [Map("Extrato.Historico")]
        public string Historico { get => _historico; set => _historico = value; }

        string _numeroDocumento;
        [PropertyData(202, 7, ComplementEnum.Right)]
        [Map("Extrato.NumeroDocumento")]
        public string NumeroDocumento { get => _numeroDocumento; set => _numeroDocumento = value; }

        string _linha2Extrato;
        /// <summary>
        /// Linha2Extrato is the last slot: 209 + 32 = 241, so the record ends at column 240.
        /// </summary>
        [PropertyData(209, 32, ComplementEnum.Right)]
        [Map("Extrato.Linha2Extrato")]
        public string Linha2Extrato { get => _linha2Extrato; set => _linha2Extrato = value; }
    }
}
