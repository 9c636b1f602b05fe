/*
 * Models the 400-column return trailer with fixed, get-only values for columns 1 to 7 and a
 * settable record number at 395-400. No property covers the columns between them, so writing the
 * record leaves 8 to 394 blank.
 */
#region [ using ]

using hubbancarioframework;

#endregion

namespace hubbancario_welvolia.modelo.recebimentos._400
{
    /// <summary>
    /// Return trailer, record type 9 with return code 2, service 01 and bank 237 in columns 1 to 7.
    /// Its totals go to no field of the answer.
    /// </summary>
    public class BradescoTrailerArchiveRetorno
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
        [PropertyData(2, 1, ComplementEnum.Nenhum)]
        public string CodigoRetorno
        {
            get
            {
                return "2";
            }
        }
        [PropertyData(3, 2, ComplementEnum.Nenhum)]
        public string CodigoServico
        {
            get
            {
                return "01";
            }
        }
        [PropertyData(5, 3, ComplementEnum.Nenhum)]
        public string CodigoBanco
        {
            get
            {
                return "237";
            }
        }
        /// <summary>
        /// Nenhum has the value 0, so a record number "5" is written zero-filled as 000005.
        /// </summary>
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
