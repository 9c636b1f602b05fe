/*
 * Describes the batch header record of the 240-column payment layout as a flat set of string
 * properties. Each property's PropertyData gives a start column and a width, and the spans chain
 * with no gaps or overlaps. The bank code, record type, operation, layout code and every Brancos
 * filler are read-only constants. The other fields are plain getters and setters over private
 * fields, several also tagged with a MapAttribute dotted path under Empresa. The class holds
 * values only and does no formatting or validation, so whatever a caller assigns is what the
 * getter returns.
 */
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    /// <summary>
    /// Every field is typed as string, numeric ones included (Inscricao, Agencia, CEP), so values
    /// are stored as given with no conversion or length check.
    /// </summary>
    public class ItauHeaderLote : 
        global::hubbancariomodelo.pagamentos._240.HeaderLote
    {
        /// <summary>
        /// Backing fields exist only for settable properties and start null; the fixed-value
        /// properties have none.
        /// </summary>
        private string codigoDoLote;
        private string tipoDePagamento;
        private string formaDePagamento;
        private string tipoInscricao;
        private string inscricao;
        private string indentificacaoDoLancamento;
        private string agencia;
        private string conta;
        private string dac;
        private string nomeDaEmpresa;
        private string finalidadeDoLote;
        private string historicoCC;
        private string enderecoDaEmpresa;
        private string numero;
        private string complemento;
        private string cidade;
        private string cep;
        private string estados;
        private string ocorrencias;

        /// <summary>
        /// Read PropertyData as start column then width: (1, 3) covers columns 1-3, and each next
        /// field starts where the last ended (4 + 4 = 8, then 8 + 1 = 9), ending with (231, 10), so
        /// the record fills columns 1-240 exactly. Moving or resizing one field means shifting
        /// every later start.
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
        /// Record type is fixed at "1" here, while the detail segments return "3", the lote trailer
        /// "5" and the archive trailer "9".
        /// </summary>
        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(9, 1, ComplementEnum.Branco)]
        public string TipoDeOperacao
        {
            get
            {
                return "C";
            }
        }

        [PropertyData(10, 2, ComplementEnum.Zeros)]
        public string TipoDePagamento
        {
            get
            {
                return tipoDePagamento;
            }
            set
            {
                tipoDePagamento = value;
            }
        }

        [PropertyData(12, 2, ComplementEnum.Zeros)]
        public string FormaDePagamento
        {
            get
            {
                return formaDePagamento;
            }
            set
            {
                formaDePagamento = value;
            }
        }

        [PropertyData(14, 3, ComplementEnum.Zeros)]
        public string LayoutDoLote
        {
            get
            {
                return "040";
            }
        }

        /// <summary>
        /// One-column filler at column 17 with no setter, so it always yields an empty string.
        /// </summary>
        [PropertyData(17, 1, ComplementEnum.Branco)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Besides its column this carries the dotted path Empresa.TipoInscricao. Fields with no
        /// MapAttribute (CodigoDoLote, TipoDePagamento, FormaDePagamento,
        /// IndentificacaoDoLancamento, FinalidadeDoLote, HistoricoCC) have nothing but their
        /// setters to receive values.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Zeros), MapAttribute("Empresa.TipoInscricao")]
        public string TipoInscricao
        {
            get
            {
                return tipoInscricao;
            }
            set
            {
                tipoInscricao = value;
            }
        }

        /// <summary>
        /// Fourteen columns, 19 to 32, with Zeros complement.
        /// </summary>
        [MapAttribute("Empresa.Inscricao"), PropertyData(19, 14, ComplementEnum.Zeros)]
        public string Inscricao
        {
            get
            {
                return inscricao;
            }
            set
            {
                inscricao = value;
            }
        }

        /// <summary>
        /// Columns 33-36 with Branco complement and no map path; the 16-column Brancos2 filler
        /// after it takes columns 37-52.
        /// </summary>
        [PropertyData(33, 4, ComplementEnum.Branco)]
        public string IndentificacaoDoLancamento
        {
            get
            {
                return indentificacaoDoLancamento;
            }
            set
            {
                indentificacaoDoLancamento = value;
            }
        }

        [PropertyData(37, 16, ComplementEnum.Branco)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Agencia (53-57), Conta (59-70) and DAC (72) are separated by the one-column fillers at
        /// 58 and 71, and all three map under Empresa.Convenio.
        /// </summary>
        [MapAttribute("Empresa.Convenio.Agencia"), PropertyData(53, 5, ComplementEnum.Zeros)]
        public string Agencia
        {
            get
            {
                return agencia;
            }
            set
            {
                agencia = value;
            }
        }

        [PropertyData(58, 1, ComplementEnum.Branco)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [MapAttribute("Empresa.Convenio.NumeroConta"), PropertyData(59, 12, ComplementEnum.Zeros)]
        public string Conta
        {
            get
            {
                return conta;
            }
            set
            {
                conta = value;
            }
        }

        [PropertyData(71, 1, ComplementEnum.Branco)]
        public string Brancos4
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(72, 1, ComplementEnum.Zeros), MapAttribute("Empresa.Convenio.DigitoAgenciaConta")]
        public string DAC
        {
            get
            {
                return dac;
            }
            set
            {
                dac = value;
            }
        }

        /// <summary>
        /// Thirty columns, 73 to 102, followed by two unmapped Branco text fields: FinalidadeDoLote
        /// (103-132) and HistoricoCC (133-142).
        /// </summary>
        [MapAttribute("Empresa.NomeEmpresa"), PropertyData(73, 30, ComplementEnum.Branco)]
        public string NomeDaEmpresa
        {
            get
            {
                return nomeDaEmpresa;
            }
            set
            {
                nomeDaEmpresa = value;
            }
        }

        [PropertyData(103, 30, ComplementEnum.Branco)]
        public string FinalidadeDoLote
        {
            get
            {
                return finalidadeDoLote;
            }
            set
            {
                finalidadeDoLote = value;
            }
        }

        [PropertyData(133, 10, ComplementEnum.Branco)]
        public string HistoricoCC
        {
            get
            {
                return historicoCC;
            }
            set
            {
                historicoCC = value;
            }
        }

        /// <summary>
        /// The address block runs from column 143 to 222, and each of its fields maps under
        /// Empresa.Endereco. Numero (173-177) and CEP (213-220) use Zeros, while the others use
        /// Branco.
        /// </summary>
        [PropertyData(143, 30, ComplementEnum.Branco), MapAttribute("Empresa.Endereco.Rua")]
        public string EnderecoDaEmpresa
        {
            get
            {
                return enderecoDaEmpresa;
            }
            set
            {
                enderecoDaEmpresa = value;
            }
        }

        [MapAttribute("Empresa.Endereco.Numero"), PropertyData(173, 5, ComplementEnum.Zeros)]
        public string Numero
        {
            get
            {
                return numero;
            }
            set
            {
                numero = value;
            }
        }

        [PropertyData(178, 15, ComplementEnum.Branco), MapAttribute("Empresa.Endereco.Complemento")]
        public string Complemento
        {
            get
            {
                return complemento;
            }
            set
            {
                complemento = value;
            }
        }

        [PropertyData(193, 20, ComplementEnum.Branco), MapAttribute("Empresa.Endereco.Cidade")]
        public string Cidade
        {
            get
            {
                return cidade;
            }
            set
            {
                cidade = value;
            }
        }

        [PropertyData(213, 8, ComplementEnum.Zeros), MapAttribute("Empresa.Endereco.CEP")]
        public string CEP
        {
            get
            {
                return cep;
            }
            set
            {
                cep = value;
            }
        }

        [MapAttribute("Empresa.Endereco.Estado"), PropertyData(221, 2, ComplementEnum.Branco)]
        public string Estados
        {
            get
            {
                return estados;
            }
            set
            {
                estados = value;
            }
        }

        /// <summary>
        /// Eight-column filler at 223-230, placed just before the closing Ocorrencias field.
        /// </summary>
        [PropertyData(223, 8, ComplementEnum.Branco)]
        public string Brancos
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Last ten columns, 231-240. Its path "Ocorrencia" has no Empresa prefix, and the same
        /// path and span appear on the segment O detail and the lote trailer.
        /// </summary>
        [MapAttribute("Ocorrencia"), PropertyData(231, 10, ComplementEnum.Branco)]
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
    }
}
