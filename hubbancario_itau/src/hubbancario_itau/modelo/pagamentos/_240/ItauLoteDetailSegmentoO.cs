/*
 * Describes the segment O detail record as 240 columns of string properties. PropertyData fixes
 * each field's start column and width, and MapAttribute paths link most fields to names such as
 * CodigoBarras or ValorTitulo. Bank code, record type "3", segment letter "O" and the fillers are
 * read-only constants. The other fields are plain get/set wrappers. Three extra properties hold W,
 * Z and B segment objects alongside the record; they have no column position, so a caller can keep
 * related segments together with this one.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoO : 
        global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoO
    {
        /// <summary>
        /// Scalar backing fields start null. The last three hold the linked segment objects and
        /// also start null until assigned.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string tipoDeMovimento;
        private string codigoBarras;
        private string nome;
        private string dataVencimento;
        private string moeda;
        private string quantidadeMoeda;
        private string valorAPagar;
        private string dataPagamento;
        private string valorPago;
        private string notaFiscal;
        private string seuNumero;
        private string nossoNumero;
        private string ocorrencias;
        private global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW loteDetailSegmentoW;
        private global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ loteDetailSegmentoZ;
        private global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB loteDetailSegmentoB;
        
        /// <summary>
        /// The spans chain from (1, 3) through (18, 48), which covers 18-65, and on to (231, 10),
        /// which ends at column 240, with no gaps.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get
            {
                return codigoDoLote;
            }
            set
            {
                codigoDoLote = value;
            }
        }

        /// <summary>
        /// All three detail segments share record type "3", so the letter returned by Segmento at
        /// column 14 is what tells O apart from W and Z.
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        /// <summary>
        /// Five-column sequence field at 9-13 with no map path; W and Z place the same field at the
        /// same columns.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get
            {
                return numeroDoRegistro;
            }
            set
            {
                numeroDoRegistro = value;
            }
        }

        [PropertyData(14, 1, ComplementEnum.Branco)]
        public string Segmento
        {
            get
            {
                return "O";
            }
        }

        [PropertyData(15, 3, ComplementEnum.Zeros), MapAttribute("TipoMovimento")]
        public string TipoDeMovimento
        {
            get
            {
                return tipoDeMovimento;
            }
            set
            {
                tipoDeMovimento = value;
            }
        }

        /// <summary>
        /// Widest field in the record: 48 columns, 18 to 65, Branco-complemented.
        /// </summary>
        [PropertyData(18, 48, ComplementEnum.Branco), MapAttribute("CodigoBarras")]
        public string CodigoBarras
        {
            get
            {
                return codigoBarras;
            }
            set
            {
                codigoBarras = value;
            }
        }

        [MapAttribute("NomeFavorecido"), PropertyData(66, 30, ComplementEnum.Branco)]
        public string Nome
        {
            get
            {
                return nome;
            }
            set
            {
                nome = value;
            }
        }

        /// <summary>
        /// Eight columns with Zeros complement. DataPagamento at 137-144 uses the same shape.
        /// </summary>
        [MapAttribute("DataVencimento"), PropertyData(96, 8, ComplementEnum.Zeros)]
        public string DataVencimento
        {
            get
            {
                return dataVencimento;
            }
            set
            {
                dataVencimento = value;
            }
        }

        [PropertyData(104, 3, ComplementEnum.Branco), MapAttribute("CodigoMoeda")]
        public string Moeda
        {
            get
            {
                return moeda;
            }
            set
            {
                moeda = value;
            }
        }

        /// <summary>
        /// QuantidadeMoeda (107-121), ValorAPagar (122-136) and ValorPago (145-159) are 15 columns
        /// each. They are the only fields here that add "Double" to PropertyData and a second
        /// "...Specified" path plus 2 to MapAttribute, so a new value field should copy that shape.
        /// </summary>
        [MapAttribute("QuantidadeMoeda", "QuantidadeMoedaSpecified", 2), PropertyData(107, 15, ComplementEnum.Zeros, "Double")]
        public string QuantidadeMoeda
        {
            get
            {
                return quantidadeMoeda;
            }
            set
            {
                quantidadeMoeda = value;
            }
        }

        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2), PropertyData(122, 15, ComplementEnum.Zeros, "Double")]
        public string ValorAPagar
        {
            get
            {
                return valorAPagar;
            }
            set
            {
                valorAPagar = value;
            }
        }

        [MapAttribute("DataPagamento"), PropertyData(137, 8, ComplementEnum.Zeros)]
        public string DataPagamento
        {
            get
            {
                return dataPagamento;
            }
            set
            {
                dataPagamento = value;
            }
        }

        [MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2), PropertyData(145, 15, ComplementEnum.Zeros, "Double")]
        public string ValorPago
        {
            get
            {
                return valorPago;
            }
            set
            {
                valorPago = value;
            }
        }

        [PropertyData(160, 3, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Nine Zeros-complemented columns at 163-171, with no map path, between the fillers at
        /// 160-162 and 172-174.
        /// </summary>
        [PropertyData(163, 9, ComplementEnum.Zeros)]
        public string NotaFiscal
        {
            get
            {
                return notaFiscal;
            }
            set
            {
                notaFiscal = value;
            }
        }

        [PropertyData(172, 3, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The paths TituloNaEmpresa and TituloNoBanco used here and on NossoNumero (216-230) also
        /// appear on the segment Z record, but at columns 79-98 and 104-118.
        /// </summary>
        [MapAttribute("TituloNaEmpresa"), PropertyData(175, 20, ComplementEnum.Branco)]
        public string SeuNumero
        {
            get
            {
                return seuNumero;
            }
            set
            {
                seuNumero = value;
            }
        }

        [PropertyData(195, 21, ComplementEnum.Branco)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(216, 15, ComplementEnum.Branco), MapAttribute("TituloNoBanco")]
        public string NossoNumero
        {
            get
            {
                return nossoNumero;
            }
            set
            {
                nossoNumero = value;
            }
        }

        /// <summary>
        /// Closing ten columns, 231-240, mapped to "Ocorrencia" as in the header and the lote
        /// trailer.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.Branco), MapAttribute("Ocorrencia")]
        public string Ocorrencias
        {
            get
            {
                return ocorrencias;
            }
            set
            {
                ocorrencias = value;
            }
        }

        /// <summary>
        /// These three references carry no PropertyData, so they take no column in this record.
        /// They are typed by the base segment classes and return whatever was last assigned, null
        /// by default.
        /// </summary>
        public global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoW _loteDetailSegmentoW
        {
            get
            {
                return loteDetailSegmentoW;
            }
            set
            {
                loteDetailSegmentoW = value;
            }
        }

        public global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoZ _loteDetailSegmentoZ
        {
            get
            {
                return loteDetailSegmentoZ;
            }
            set
            {
                loteDetailSegmentoZ = value;
            }
        }

        public global::hubbancariomodelo.pagamentos._240.LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get
            {
                return loteDetailSegmentoB;
            }
            set
            {
                loteDetailSegmentoB = value;
            }
        }
        
    }
}
