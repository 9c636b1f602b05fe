/*
 * Describes a fixed-width trailer record whose string properties are placed by PropertyData at a
 * start column and width, with no Map on any field. The starts chain so that NumeroSequencial at
 * 195 + 6 = 201 closes the record at column 200.
 */
using hubbancarioframework;

namespace hubbancario_multpag
{
    public class MultpagTraillerArchive200
    {
        string _identRegistro;
        [PropertyData(1, 1, ComplementEnum.Right)]
        public string IdentRegistro { get => _identRegistro; set => _identRegistro = value; }

        string _qtdeContas;
        [PropertyData(2, 5, ComplementEnum.Right)]
        public string QtdeContas { get => _qtdeContas; set => _qtdeContas = value; }

        string _qtdeRegistros;
        [PropertyData(7, 6, ComplementEnum.Right)]
        public string QtdeRegistros { get => _qtdeRegistros; set => _qtdeRegistros = value; }

        string _vlrTotalDebito;
        /// <summary>
        /// The two totals each take 16 columns (13–28 and 29–44) and carry the "Double" argument,
        /// yet are stored as strings like every other field.
        /// </summary>
        [PropertyData(13, 16, ComplementEnum.Right, "Double")]
        public string VlrTotalDebito { get => _vlrTotalDebito; set => _vlrTotalDebito = value; }

        string _vlrTotalCredito;
        [PropertyData(29, 16, ComplementEnum.Right, "Double")]
        public string VlrTotalCredito { get => _vlrTotalCredito; set => _vlrTotalCredito = value; }

        string _brancos;
        /// <summary>
        /// Brancos spans 140 columns, 45 through 184, filling the gap up to Zeros at 185.
        /// </summary>
        [PropertyData(45, 140, ComplementEnum.Left)]
        public string Brancos { get => _brancos; set => _brancos = value; }

        string _zeros;
        [PropertyData(185, 5, ComplementEnum.Right)]
        public string Zeros { get => _zeros; set => _zeros = value; }

        string _identServico;
        [PropertyData(190, 2, ComplementEnum.Right)]
        public string identServico { get => _identServico; set => _identServico = value; }

        string _codigoDoBanco;
        [PropertyData(192, 3, ComplementEnum.Right)]
        public string CodigoDoBanco { get => _codigoDoBanco; set => _codigoDoBanco = value; }

        string _numeroSequencial;
        [PropertyData(195, 6, ComplementEnum.Right)]
        public string NumeroSequencial { get => _numeroSequencial; set => _numeroSequencial = value; }
    }
}
