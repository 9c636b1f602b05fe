/*
 * Describes the header line of a 400-column returned receivables file: record type 0, return code
 * 2 and the literal RETORNO. Columns 1 to 400 are tiled in order by each property's PropertyData
 * start column and width. Unlike the outgoing header, bank code and bank name are settable and
 * mapped from the source model. This header also adds density fields and a record number before
 * the blank filler. Only the file date transforms its input; the other settable fields are
 * returned as stored.
 */
using hubbancariocomum;
using hubbancarioframework;
using System;

namespace hubbancario_sofisa.modelo.recebimentos._400
{
    public class SofisaHeaderArchiveRetorno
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
                return "2";
            }
        }

        [PropertyData(3, 7, ComplementEnum.LiteralCompleto)]
        public string TipoDeRegistro
        {
            get
            {
                return "RETORNO";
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
        /// Company code has no MapAttribute, so it only holds what a caller sets directly.
        /// </summary>
        [PropertyData(27, 20, ComplementEnum.LiteralCompleto)]
        public string CodigoEmpresa { get; set; }

        [MapAttribute("Cedente.NomeCedente")]
        [PropertyData(47, 30, ComplementEnum.LiteralCompleto)]
        public string NomeEmpresa { get; set; }

        [MapAttribute("Cedente.Banco.Codigo")]
        [PropertyData(77, 3, ComplementEnum.LiteralCompleto)]
        public string CodigoBanco { get; set; }

        [MapAttribute("Cedente.Banco.Nome")]
        [PropertyData(80, 15, ComplementEnum.LiteralCompleto)]
        public string NomeBanco { get; set; }

        private string _DataGravacao;

        [MapAttribute("DataArquivo")]
        [PropertyData(95, 6, ComplementEnum.RemessaRetorno)]
        public string DataGravacao
        {
            get
            {
                int itemp;

                // Null, non-numeric or zero input collapses to "0" and overwrites the stored
                // value, just as in the outgoing header.
                if (_DataGravacao == null) _DataGravacao = "0";
                Int32.TryParse(_DataGravacao.Trim(), out itemp);
                if (itemp == 0) _DataGravacao = "0";
                // Otherwise inserts "20" before the last two characters of a six-character date:
                // "251224" becomes "25" + "12" + "20" + "24" = "25122024". At least six characters
                // are required.
                return _DataGravacao.Trim().Equals("0") ?
                                    _DataGravacao :
                                    _DataGravacao.Substring(0, 2) + _DataGravacao.Substring(2, 2) + "20" + _DataGravacao.Substring(4, 2);
            }

            set
            {
                _DataGravacao = value;
            }
        }

        [PropertyData(101, 5, ComplementEnum.LiteralCompleto)]
        public string Densidade
        {
            get
            {
                return "01600";
            }
        }

        [PropertyData(106, 3, ComplementEnum.LiteralCompleto)]
        public string DensidadeGravacao
        {
            get
            {
                return "BPI";
            }
        }

        /// <summary>
        /// Record number in columns 109 to 113; it is "1" from the field initializer until a caller
        /// sets it.
        /// </summary>
        [PropertyData(109, 5, ComplementEnum.RemessaRetorno)]
        public string NumeroDoRegistro
        {
            get
            {
                return _numeroDoRegistro;
            }

            set
            {
                this._numeroDoRegistro = value;
            }
        }

        [PropertyData(114, 6, ComplementEnum.LiteralCompleto)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Together with Brancos1, this leaves columns 114 to 394 blank.
        /// </summary>
        [PropertyData(120, 275, ComplementEnum.LiteralCompleto)]
        public string Brancos2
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

        private string _numeroDoRegistro = "1";

    }

}
