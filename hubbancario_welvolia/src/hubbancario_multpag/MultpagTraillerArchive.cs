using hubbancarioframework;

namespace hubbancario_multpag
{
    /// <summary>
    /// File trailer of the 240-position statement (record type 9 at 8): counts of lotes, records
    /// and accounts for reconciliation at 18, 24 and 30.
    /// </summary>
    public class MultpagTraillerArchive
    {
        string _qtdTotalDeLotes;
        [PropertyData(18, 6, ComplementEnum.Right)]
        public string QtdTotalDeLotes { get => _qtdTotalDeLotes; set => _qtdTotalDeLotes = value; }

        string _qtdTotalRegistros;
        [PropertyData(24, 6, ComplementEnum.Right)]
        public string QtdTotalRegistros { get => _qtdTotalRegistros; set => _qtdTotalRegistros = value; }

        string _qtdContasConcil;
        [PropertyData(30, 6, ComplementEnum.Right)]
        public string QtdContasConcil { get => _qtdContasConcil; set => _qtdContasConcil = value; }
    }
}
