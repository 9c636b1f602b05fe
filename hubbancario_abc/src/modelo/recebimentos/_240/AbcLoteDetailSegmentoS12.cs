/*
 * Declares positions 18–240 of one S-segment variant: a one-digit print type, a two-digit line
 * number, a 140-character message, a fixed font code and trailing filler. The ranges chain without
 * gaps (18, 19, 21, 161, 163), and 163 + 78 ends the record at 240.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoS12:LoteDetailSegmentoS12
    {
        #region Membros
        
        private string _tipoImpressao;
        private string _numeroLinha;
        private string _mensagem;

        #endregion

        #region Propriedades

        [PropertyData(18, 1, ComplementEnum.Zeros)]
        [MapAttribute("CondicaoEmissaoPapeletaCobranca")]
        public string TipoImpressao
        {
            get { return _tipoImpressao; }
            set { _tipoImpressao = value; }
        }

        [PropertyData(19, 2, ComplementEnum.Zeros)]
        [MapAttribute("NumeroControleParticipante")]
        public string NumeroLinha
        {
            get { return _numeroLinha; }
            set { _numeroLinha = value; }
        }

        /// <summary>
        /// Takes 140 positions, 21 through 160; this class stores the value exactly as assigned,
        /// with no trimming or checks.
        /// </summary>
        [PropertyData(21, 140, ComplementEnum.Brancos)]
        [MapAttribute("MensagemBoleto")]
        public string Mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        [PropertyData(161, 2, ComplementEnum.Zeros)]
        [MapAttribute("")]
        public string TipoFonte
        {
            // Constant "01" with an empty map path and no setter, so no input can change the font
            // code.
            get { return "01"; }
        } 

        [PropertyData(163, 78, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        #endregion

    }
}
