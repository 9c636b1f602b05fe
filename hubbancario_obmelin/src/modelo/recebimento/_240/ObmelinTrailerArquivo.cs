/*
 * Describes a 240-column file trailer record as properties whose PropertyData pairs read as start
 * column and width, running back to back from column 1 to 240 (30 + 211 - 1). Everything is fixed
 * except the lot and record totals, which are held as strings set from outside.
 */
namespace hubbancario_obmelin.modelo.recebimento._240
{
    using hubbancariomodelo.recebimentos._240;
    using hubbancarioframework;

    public class ObmelinTrailerArquivo : TrailerArchive
    {
        private string _qtdeTotaisDeLotes;
        private string _qtdeTotaisRegistros;

        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get { return "085"; }
        }

        [PropertyData(4, 4)]
        public string CodigoDoLote
        {
            get { return "9999"; }
            // Writes are discarded, so this field reads 9999 whatever is assigned.
            set { }
        }

        [PropertyData(8, 1)]
        public string TipoDeRegistro
        {
            get { return "9"; }
        }

        [PropertyData(9, 9, ComplementEnum.BlankSpace)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(18, 6)]
        public string QtdeTotaisDeLotes
        {
            get { return _qtdeTotaisDeLotes; }
            set { _qtdeTotaisDeLotes = value; }
        }

        [PropertyData(24, 6)]
        public string QtdeTotaisRegistros
        {
            get { return _qtdeTotaisRegistros; }
            set { _qtdeTotaisRegistros = value; }
        }

        [PropertyData(30, 211, ComplementEnum.BlankSpace)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
    }
}
