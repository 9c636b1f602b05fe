/*
 * Describes a 400-column fixed-width header record. Constant literals give the record type,
 * operation and service, and the cedente's agency, account, name and file date come through Map
 * attributes. The declared start and width pairs tile columns 1 to 400 without gaps. DataGravacao
 * is the one property with logic. CodigoConvenioLider is the one settable field without a Map, so
 * it must be assigned directly.
 */
using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    public class BBHeaderArchive
    {
        private string _DataGravacao;

        #region CODIGOS FIXOS
        [PropertyData(1, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string CodigoRegistro
        {
            get { return "0"; }
        }
        [PropertyData(2, 1, ComplementEnum.ZERO_ESQUERDA)]
        public string CodigoRemessa
        {
            get { return "1"; }
        }
        /// <summary>
        /// Each literal fills its width exactly: "REMESSA" is seven characters in seven columns and
        /// "COBRANCA" eight in eight.
        /// </summary>
        [PropertyData(3, 7, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoDeOperacao
        {
            get { return "REMESSA"; }
        }
        [PropertyData(10, 2, ComplementEnum.ZERO_ESQUERDA)]
        public string CodigoServico
        {
            get { return "01"; }
        }
        [PropertyData(12, 8, ComplementEnum.BRANCOS_DIREITA)]
        public string TipoServico
        {
            get { return "COBRANCA"; }
        }
        [PropertyData(20, 7, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos0
        {
            get { return String.Empty; }
        }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(27, 4, ComplementEnum.ZERO_ESQUERDA)]
        public string AgenciaCedente { get; set; }

        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        [PropertyData(31, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string DigitoAgencia { get; set; }

        [PropertyData(32, 8, ComplementEnum.ZERO_ESQUERDA)]
        [Map("Cedente.ContaBancaria.NumeroConta")] 
        public string NumeroConta { get; set; }

        [Map("Cedente.ContaBancaria.DigitoConta")]
        [PropertyData(40, 1, ComplementEnum.BRANCOS_DIREITA)]
        public string DigitoConta { get; set; }

        /// <summary>
        /// Returns a single "0", and the ZERO_ESQUERDA complement fills the rest of the six
        /// columns.
        /// </summary>
        [PropertyData(41, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string Zeros
        {
            get { return "0"; }
        }

        [PropertyData(47, 30, ComplementEnum.BRANCOS_DIREITA)] 
        [Map("Cedente.NomeCedente")]
        public string NomeCliente { get; set; }

        /// <summary>
        /// Sixteen characters in an 18-column BRANCOS_DIREITA field, so the complement fills the
        /// last two columns.
        /// </summary>
        [PropertyData(77, 18, ComplementEnum.BRANCOS_DIREITA)]
        public string NomeBanco
        {
            get { return "001BANCODOBRASIL"; }
        }
        
        /// <summary>
        /// Null, blank or zero input is stored and written as "0", which padding turns into six
        /// zeros. Other values (ddMMyyyy) are padded to eight digits and written as ddMMyy.
        /// </summary>
        [PropertyData(95, 6, ComplementEnum.ZERO_ESQUERDA)]
        [Map("DataArquivo")]
        public string DataGravacao { get {
            // For example, "25122023" gives "251223", and "abc" fails to parse and is stored as
            // "0".
            int valor = 0;
            if (_DataGravacao == null)
                _DataGravacao = "0";
            int.TryParse(_DataGravacao.Trim(), out valor);

            if (valor == 0)
                _DataGravacao = "0";

            if(!(_DataGravacao.Trim().Equals("0")))
                return _DataGravacao.PadLeft(8, '0').Substring(0, 2) + _DataGravacao.PadLeft(8, '0').Substring(2, 2) + _DataGravacao.PadLeft(8, '0').Substring(6, 2);
            else
                return _DataGravacao;
        } set { _DataGravacao = value; }}
        
        /// <summary>
        /// Returns a constant "0", which the seven-column ZERO_ESQUERDA field pads.
        /// </summary>
        [PropertyData(101, 7, ComplementEnum.ZERO_ESQUERDA)]
        public string SeqRemessa
        {
            get { return "0"; }
        }
        
        [PropertyData(108, 22, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos1
        {
            get { return string.Empty; }
        }
        
        /// <summary>
        /// Settable but unmapped, so the Map mechanism never fills it.
        /// </summary>
        [PropertyData(130, 7, ComplementEnum.ZERO_ESQUERDA)]
        public string CodigoConvenioLider { get; set; }

        
        [PropertyData(137, 258, ComplementEnum.BRANCOS_DIREITA)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The constant "000001" occupies the last six columns, the slot where the detail records
        /// put NumeroDoRegistro.
        /// </summary>
        [PropertyData(395, 6, ComplementEnum.ZERO_ESQUERDA)]
        public string ArquivoCodigo
        {
            get { return "000001"; }
        }
        #endregion
    }
}
