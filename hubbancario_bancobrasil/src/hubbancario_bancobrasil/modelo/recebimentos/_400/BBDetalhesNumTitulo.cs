/*
 * Describes a fixed-width detail record of subtype "03" that carries the client's own title
 * number, mapped from SeuNumero, in columns 4 to 18. Blanks fill up to column 394, and the record
 * number takes the last six columns.
 */
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBDetalhesNumTitulo
    {
        #region CODIGOS FIXOS
        [PropertyData(1, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string IdRegistroTrans
        {
            get { return "5"; }
        }
        [PropertyData(2, 2, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoServico
        {
            get { return "03"; }
        }
        

        #endregion

        /// <summary>
        /// Número do título dado pelo cliente.
        /// </summary>
        [Map("SeuNumero")]
        [PropertyData(4, 15, ComplementEnum.BRANCOS_DIREITA)]
        public string SeuNumero { get; set; }

        [PropertyData(19, 376, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Not mapped, so the caller assigns it.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string NumeroDoRegistro { get; set; }
    }

}
