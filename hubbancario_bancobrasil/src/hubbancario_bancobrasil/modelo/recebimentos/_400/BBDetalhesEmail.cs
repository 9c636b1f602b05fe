/*
 * Describes a fixed-width detail record of subtype "01" whose only mapped field is the payer
 * e-mail from Sacado.EMail, with the fields tiling columns 1 to 400.
 */
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBDetalhesEmail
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
            get { return "01"; }
        }
        

        /// <summary>
        /// Declared before EMail but placed after it, because the start column decides the position
        /// and source order does not.
        /// </summary>
        [PropertyData(140, 255, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos
        {
            get { return string.Empty; }
        }

        #endregion

        [Map("Sacado.EMail")]
        [PropertyData(4, 136, ComplementEnum.BRANCOS_DIREITA)]
        public string EMail { get; set; }


        [PropertyData(395, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string NumeroDoRegistro { get; set; }
    }
}
