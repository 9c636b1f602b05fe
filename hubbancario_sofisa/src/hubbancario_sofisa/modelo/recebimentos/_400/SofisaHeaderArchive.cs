/*
 * Describes the header line of a 400-column outgoing receivables file for bank code 637. Each
 * property carries a PropertyData attribute whose first two arguments act as start column and
 * width; read in order, they tile columns 1 to 400 with no gaps or overlaps. Most fields are
 * constants returned by getters. Company code, company name and file date are settable and tagged
 * with MapAttribute paths into the source model.
 */
using hubbancarioframework;
using System;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaHeaderArchive
    {
        [PropertyData(1, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRegistro
        {
            get
            {
                return "0";
            }
        }

        [PropertyData(2, 1, ComplementEnum.RemessaRetorno)]
        public string CodigoRemessa
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(3, 7, ComplementEnum.LiteralCompleto)]
        public string TipoDeRegistro 
        { 
            get
            {
                return "REMESSA";
            }
        }

        [PropertyData(10, 2, ComplementEnum.RemessaRetorno)]
        public string CodigoServico
        {
            get
            {
                return "01";
            }
        }

        [PropertyData(12, 15, ComplementEnum.LiteralCompleto)]
        public string LiteralServico 
        { 
            get
            {
                return "COBRANCA";
            }
        }

        /// <summary>
        /// Company code fills columns 27 to 46 and company name fills columns 47 to 76; both come
        /// from the mapped paths rather than being held as constants.
        /// </summary>
        [MapAttribute("Cedente.CodigoConvenio")]
        [PropertyData(27, 20, ComplementEnum.LiteralCompleto)]
        public string CodigoEmpresa { get; set; }

        [MapAttribute("Cedente.NomeCedente")]
        [PropertyData(47, 30, ComplementEnum.LiteralCompleto)]
        public string NomeEmpresa { get; set; }

        [PropertyData(77, 3, ComplementEnum.LiteralCompleto)]
        public string CodigoBanco 
        {
            get
            {
                return "637";
            }
        }

        [PropertyData(80, 15, ComplementEnum.LiteralCompleto)]
        public string NomeBanco 
        {
            get
            {
                return "BANCO SOFISA";
            }
        }

        /// <summary>
        /// Raw file date as it was set; the getter may overwrite it with "0".
        /// </summary>
        private string _DataGravacao;

        [MapAttribute("DataArquivo")]
        [PropertyData(95, 6, ComplementEnum.RemessaRetorno)]
        public string DataGravacao 
        {
            get
            {
                int itemp;

                // Null, non-numeric text or a value that parses to zero all collapse to "0". The
                // field itself is overwritten, so later reads also see "0".
                if (_DataGravacao == null) _DataGravacao = "0";
                Int32.TryParse(_DataGravacao.Trim(), out itemp);
                if (itemp == 0) _DataGravacao = "0";
                // Otherwise keeps the first four characters plus the seventh and eighth, so the
                // stored value needs at least eight characters: "25122024" gives "25" + "12" +
                // "24" = "251224", six characters for columns 95 to 100.
                return _DataGravacao.Trim().Equals("0") ? 
                                    _DataGravacao :
                                    _DataGravacao.PadLeft(6, '0').Substring(0, 2) + _DataGravacao.PadLeft(6, '0').Substring(2, 2) + _DataGravacao.PadLeft(6, '0').Substring(6, 2);
        }

            set
            {
                _DataGravacao = value;
            }
        }

        /// <summary>
        /// Blank filler for columns 101 to 394, before the constant sequence number in columns 395
        /// to 400.
        /// </summary>
        [PropertyData(101, 294, ComplementEnum.LiteralCompleto)]
        public string Brancos1 
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(395, 6, ComplementEnum.RemessaRetorno)]
        public string ArquivoCodigo 
        {
            get
            {
                return "000001";
            }
        }
    }
}
