using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    /// <summary>
    /// Notice record that goes with an N or O payment; segment N creates one of these for itself.
    /// </summary>
    public class BelterelLoteDetailSegmentoW : LoteDetailSegmentoW
    {

        #region Campos Declarados

        private string _codigoDoLote;
        /// <summary>
        /// Also used as the record number that links this notice to any T segments.
        /// </summary>
        private string _numeroDoRegistro;
        //usar como numero do registro que relacione com os segmentos T que possam existir.

        private string _textoAviso;
        private string _textoMensagem;

        #endregion

        /// <summary>
        /// Código do banco, na câmara de compensação
        /// '748' sera igual
        /// </summary>
        [PropertyData(1, TamanhoOcorrencias.V3)]
        public string CodigoDoBanco
        {
            get { return "748"; }
        }

        /// <summary>
        /// Lote de serviço
        /// Numeração sequencial dos tipos de lotes (de segmentos 'W') para determinar um lote.
        /// </summary>
        [PropertyData(4, TamanhoOcorrencias.V4)]
        public string CodigoDoLote
        {
            get { return this._codigoDoLote; }
            set { this._codigoDoLote = value; }
        }

        /// <summary>
        /// Tipo de registro (header de lote) = '3'
        /// </summary>
        [PropertyData(8, TamanhoOcorrencias.V1)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        /// <summary>
        /// Número do registro
        /// </summary>
        [PropertyData(9, TamanhoOcorrencias.V5)]
        public string NumeroDoRegistro
        {
            get { return this._numeroDoRegistro; }
            set { this._numeroDoRegistro = value; }
        }

        /// <summary>
        /// Segmento = 'W'
        /// </summary>
        [PropertyData(14, TamanhoOcorrencias.V1, ComplementEnum.Complement)]
        public string Segmento
        {
            get { return "W"; }
        }

        /// <summary>
        /// Sequência do registro.
        /// Quando há várias caixas na mesma página do mesmo titulo. Na primeira sempre será 0.
        /// </summary>
        [PropertyData(15, TamanhoOcorrencias.V1, ComplementEnum.Complement)]
        public string SequenciaRegistro
        {
            // Always the first box, so a title that needs more boxes cannot be expressed with this
            // class.
            get { return "0"; }
        }

        /// <summary>
        /// Forçar para '0'
        /// </summary>
        [PropertyData(16, TamanhoOcorrencias.V1, ComplementEnum.Complement)]
        public string Identifica12
        {
            get { return "0"; }
        }

        /// <summary>
        /// Na agência photobank o texto de envio será 'Debito Autorizado' ou em agências  que não estão escolado om photobank será 'DEBITO EM C/C'
        /// </summary>
        [PropertyData(17, TamanhoOcorrencias.V80, ComplementEnum.Complement)]
        [MapAttribute("TextoAviso")]
        public string TextoAviso
        {
            // Eighty columns from 17; longer notice text has to fit that width.
            get { return this._textoAviso; }
            set { this._textoAviso = value; }
        }

        /// <summary>
        /// Preencher com o texto de aviso ao cliente em caso de rejeição.
        /// </summary>
        [PropertyData(97, TamanhoOcorrencias.V80, ComplementEnum.Complement)]
        [MapAttribute("TextoMensagem")]
        public string TextoMensagem
        {
            // Eighty columns from 97, ending at 176.
            get { return this._textoMensagem; }
            set { this._textoMensagem = value; }
        }

        /// <summary>
        /// Object typed, with a width of 50 from column 177; when left null it is written as
        /// blanks.
        /// </summary>
        [PropertyData(177, TamanhoOcorrencias.V50, ComplementEnum.Complement)]
        public object _loteDetailSegmentoW1
        {
            get;
            set;
        }

        /// <summary>
        /// Columns 177 plus 50 end at 226, so this 2-column filler begins at 229 and columns 227
        /// and 228 are left out of the layout.
        /// </summary>
        [PropertyData(229, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Códigos de ocorrências para retorno.
        /// Fato gerador que provocou a rejeição ou mensagem ao cliente.
        /// </summary>
        [PropertyData(231, TamanhoOcorrencias.V10, ComplementEnum.Complement)]
        public string Ocorrencia
        {
            // Written as blanks, so a return code read from a file is not kept here.
            get { return string.Empty; }
        }
    }
}
