#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    /// <summary>
    /// Remittance trailer, record type 9: blanks up to 394 and the sequence number of the last
    /// record, which the caller sets.
    /// </summary>
    public class BradescoTrailerArchive
    {
        private string numeroDoRegistro;
        [PropertyData(1, 1, ComplementEnum.Nenhum)]
        public string CodigoRegistro
        {
            get
            {
                return "9";
            }
        }
        [PropertyData(2, 393, ComplementEnum.BrancoDireita)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }
        [PropertyData(395, 6, ComplementEnum.Nenhum)]
        public string NumeroDoRegistro
        {
            get
            {
                return this.numeroDoRegistro;
            }
            set
            {
                this.numeroDoRegistro = value;
            }
        }
    }
}
