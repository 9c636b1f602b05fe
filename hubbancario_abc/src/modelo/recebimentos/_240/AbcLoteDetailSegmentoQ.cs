/*
 * Describes the Q detail record for bank code 246, which carries the payer's identity and address
 * plus guarantor fields in the same 240-column layout as the P record. Its first 17 columns,
 * covering bank, lot, record type, sequence number and movement code, repeat the P record's
 * positions, except that column 14 holds Q. Start columns and widths chain from 1 to 240, ending
 * in two blank fillers. AbcLoteDetailSegmentoP's constructor creates one instance as its Q
 * companion.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;
using hubbancariotipos;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoQ : LoteDetailSegmentoQ
    {
        [PropertyData(1, 3, ComplementEnum.Nenhum)]
        public string CodigoDoBanco { get { return "246"; } }

        private string _CodigoDoLote;
        [PropertyData(4, 4, ComplementEnum.Nenhum)]
        public string CodigoDoLote { get => _CodigoDoLote; set => _CodigoDoLote = value; }

        [PropertyData(8, 1, ComplementEnum.Nenhum)]
        public string TipoDeRegistro { get { return "3"; } }

        private string _NumeroDoRegistro;
        /// <summary>
        /// Columns 9 through 13. This is set separately from the P record's sequence number.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Nenhum)]
        public string NumeroDoRegistro { get => _NumeroDoRegistro; set => _NumeroDoRegistro = value; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento { get { return "Q"; } }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0 { get { return string.Empty; } }
        
        private string _CodigoMovimentoRemessa;
        [PropertyData(16, 2, ComplementEnum.Nenhum)]
        [Map("TipoOcorrencia")]
        public string CodigoMovimentoRemessa { get => _CodigoMovimentoRemessa; set => _CodigoMovimentoRemessa = value; }

        private string _TipoInscricaoSacado;
        /// <summary>
        /// Column 18 holds the payer's inscription type, and the number that follows takes 15
        /// columns, 19 through 33, with no padding type.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Nenhum)]
        [Map("Sacado.TipoInscricao")]
        public string TipoInscricaoSacado { get => _TipoInscricaoSacado; set => _TipoInscricaoSacado = value; }

        private string _NumeroInscricaoSacado;
        [Map("Sacado.NumeroCPFCGC")]
        [PropertyData(19, 15, ComplementEnum.Nenhum)]
        public string NumeroInscricaoSacado { get => _NumeroInscricaoSacado; set => _NumeroInscricaoSacado = value; }

        private string _NomeSacado;
        /// <summary>
        /// Forty columns, 34 through 73, padded with blanks.
        /// </summary>
        [Map("Sacado.Nome")]
        [PropertyData(34, 40, ComplementEnum.Brancos)]
        public string NomeSacado { get => _NomeSacado; set => _NomeSacado = value; }

        private string _Endereco;
        /// <summary>
        /// Columns 74 through 113. Unlike Bairro, CEP, Cidade and UF, it has no Map attribute.
        /// </summary>
        [PropertyData(74, 40, ComplementEnum.Brancos)]
        public string Endereco { get => _Endereco; set => _Endereco = value; }

        private string _Bairro;
        [PropertyData(114, 15, ComplementEnum.Brancos)]
        [Map("Sacado.Endereco.Bairro")]
        public string Bairro { get => _Bairro; set => _Bairro = value; }

        private string _CEP;
        /// <summary>
        /// Eight columns, 129 through 136, with no padding type, unlike the blank-padded Cidade and
        /// UF that follow.
        /// </summary>
        [PropertyData(129, 8, ComplementEnum.Nenhum)]
        [Map("Sacado.Endereco.CEP")]
        public string CEP { get => _CEP; set => _CEP = value; }

        private string _Cidade;
        [Map("Sacado.Endereco.Cidade")]
        [PropertyData(137, 15, ComplementEnum.Brancos)]
        public string Cidade { get => _Cidade; set => _Cidade = value; }

        private string _UF;
        [Map("Sacado.Endereco.Estado")]
        [PropertyData(152, 2, ComplementEnum.Brancos)]
        public string UF { get => _UF; set => _UF = value; }

        /// <summary>
        /// The guarantor fields occupy column 154, columns 155 through 169, and columns 170 through
        /// 209. None of them carries a Map attribute.
        /// </summary>
        private string _TipoInscricaoAvalista;
        [PropertyData(154, 1, ComplementEnum.Nenhum)]
        public string TipoInscricaoAvalista { get => _TipoInscricaoAvalista; set => _TipoInscricaoAvalista = value; }

        private string _NumeroInscricaoAvalista;
        [PropertyData(155, 15, ComplementEnum.Nenhum)]
        public string NumeroInscricaoAvalista { get => _NumeroInscricaoAvalista; set => _NumeroInscricaoAvalista = value; }

        private string _NomeAvalista;
        [PropertyData(170, 40, ComplementEnum.Brancos)]
        public string NomeAvalista { get => _NomeAvalista; set => _NomeAvalista = value; }

        /// <summary>
        /// One character for a three-column field, 210 through 212, with no padding type.
        /// </summary>
        [PropertyData(210, 3, ComplementEnum.Nenhum)]
        public string BancoCorrespondente { get { return "0"; } }

        /// <summary>
        /// Empty strings marked Brancos fill columns 213 through 232 here and 233 through 240 in
        /// Brancos2, closing the record at column 240.
        /// </summary>
        [PropertyData(213, 20, ComplementEnum.Brancos)]
        public string Brancos1 { get { return string.Empty; } }

        [PropertyData(233, 8, ComplementEnum.Brancos)]
        public string Brancos2 { get { return string.Empty; } }
    }
}
