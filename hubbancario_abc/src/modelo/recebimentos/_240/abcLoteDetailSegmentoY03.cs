/*
 * Describes the Y-segment detail record with optional identifier 03, which adds an e-mail and a
 * telephone, mapped under Sacado, to the common 17-position header of a 240-position record. The
 * header values and the fixed 03 come from getters. The two data fields are settable strings, and
 * a 160-position empty span ends the record.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoY03 : LoteDetailSegmentoY03
    {

        /// <summary>
        /// Backing fields; unset properties read as null and setters store values unchecked.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string codigoMovimentoRemessa;
        private string eMail;
        private string telefone;

        [PropertyData(1, 3, ComplementEnum.Padrao)]
        public string CodigoDoBanco
        {
            get
            {
                return "246";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Padrao)]
        public string CodigoDoLote
        {
            get
            {
                return this.codigoDoLote;
            }
            set
            {
                this.codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.Padrao)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.Padrao)]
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

        /// <summary>
        /// Segment letter Y at position 14 is shared with the Y01, Y52 and Y53 classes.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.DireitaBranco)]
        public string Segmento
        {
            get
            {
                return "Y";
            }
        }

        [PropertyData(15, 1, ComplementEnum.DireitaBranco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(16, 2, ComplementEnum.Padrao)]
        [Map("TipoOcorrencia")]
        public string CodigoMovimentoRemessa
        {
            get
            {
                return this.codigoMovimentoRemessa;
            }
            set
            {
                this.codigoMovimentoRemessa = value;
            }
        }

        /// <summary>
        /// The fixed 03 at positions 18–19 separates this layout from the other Y records that
        /// share the segment letter.
        /// </summary>
        [PropertyData(18, 2, ComplementEnum.Padrao)]
        public string IdentificacaoRegistroOpcional
        {
            get
            {
                return "03";
            }
        }

        /// <summary>
        /// E-mail takes 50 positions, 20–69, with DireitaBranco; the telephone that follows uses
        /// Padrao over 11 positions, 70–80.
        /// </summary>
        [PropertyData(20, 50, ComplementEnum.DireitaBranco)]
        [Map("Sacado.EMail")]
        public string EMail
        {
            get
            {
                return this.eMail;
            }
            set
            {
                this.eMail = value;
            }
        }

        [Map("Sacado.Telefone")]
        [PropertyData(70, 11, ComplementEnum.Padrao)]
        public string Telefone
        {
            get
            {
                return this.telefone;
            }
            set
            {
                this.telefone = value;
            }
        }

        /// <summary>
        /// 81 + 160 - 1 = 240, so this empty getter-only field closes the record.
        /// </summary>
        [PropertyData(81, 160, ComplementEnum.DireitaBranco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
