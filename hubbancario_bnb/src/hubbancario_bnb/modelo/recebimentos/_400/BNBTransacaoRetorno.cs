/*
 * Describes one detail record of a fixed-width receivables return file as string properties. Each
 * property is tagged with PropertyData, whose numbers line up as a start column, a width and a
 * padding side, and most also carry a MapAttribute naming the model path their value feeds. Read
 * that way, the fields cover columns 1 to 400 with no gap or overlap, ending at NumeroDoRegistro
 * (395, width 6). Plain properties just store what was set. The CodigoInscricao, TipoOcorrencia,
 * EspecieDocumento and date getters translate values on read, and some write the normalized value
 * back, so the stored field can change after the first read.
 */
namespace hubbancario_bnb.modelo.recebimentos._400
{
    using hubbancarioframework;
    using System;

    /// <summary>
    /// Has no constructor and no methods, so every backing field starts null. The getters treat
    /// that null differently: some substitute a default, while the plain ones return null.
    /// </summary>
    public class BNBTransacaoRetorno
    {
        private string _CodigoInscricao;
        private string _TipoOcorrencia;
        private string _DataOcorrencia;
        private string _DataVencimento;
        private string _EspecieDocumento;
        private string _cpfCNPJ;
        private string _agenciaCedente;
        private string _digContaCliente;
        private string _contaCliente;
        private string _NumeroDocumento;
        private string _NossoNumero;
        private string _DigitoVerificadorNossoNumero;
        private string _NumeroContrato;
        private string _Carteira;
        private string _SeuNumero;
        private string _NossoNumeroConfirmacao;
        private string _DigitoVerificadorNossoNumeroConfirmacao;
        private string _ValorDocumento;
        private string _BancoCobrador;
        private string _AgenciaCobradora;
        private string _TarifaCobranca;
        private string _ValorOutrasDespesas;
        private string _ValorJurosDesconto;
        private string _ValorIOC;
        private string _ValorAbatimento;
        private string _DescontoConsedido;
        private string _ValorPago;
        private string _ValorMoraJuros;
        private string _TabelaErros;
        private string _NumeroDoRegistro;

        /// <summary>
        /// Columns 18 to 21. Its MapAttribute path reaches into the model's Cedente.ContaBancaria
        /// object, as ContaCliente and DigContaCliente also do.
        /// </summary>
        [PropertyData(18, 4, ComplementEnum.RIGHT), MapAttribute("Cedente.ContaBancaria.CodigoAgencia", null, 0)]
        public string AgenciaCedente
        {
            get
            {
                return this._agenciaCedente;
            }
            set
            {
                this._agenciaCedente = value;
            }
        }

        /// <summary>
        /// This constant is getter-only and has no MapAttribute, so it only occupies columns 22 and
        /// 23. The value returned is one character long for a width of 2.
        /// </summary>
        [PropertyData(22, 2, ComplementEnum.RIGHT)]
        public string Zeros
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Columns 63 to 69, with its check digit at column 70 (0x46). NossoNumeroConfirmacao at
        /// column 127 names the same MapAttribute target, and the two check-digit properties
        /// likewise share one target.
        /// </summary>
        [PropertyData(63, 7, ComplementEnum.RIGHT), MapAttribute("NossoNumero", null, 0)]
        public string NossoNumero
        {
            get
            {
                return this._NossoNumero;
            }
            set
            {
                this._NossoNumero = value;
            }
        }

        [PropertyData(71, 10, ComplementEnum.RIGHT), MapAttribute("Cedente.NumeroContrato", null, 0)]
        public string NumeroContrato
        {
            get
            {
                return this._NumeroContrato;
            }
            set
            {
                this._NumeroContrato = value;
            }
        }

        /// <summary>
        /// Column 108; unlike its mapped neighbors it has no MapAttribute.
        /// </summary>
        [PropertyData(108, 1, ComplementEnum.RIGHT)]
        public string Carteira
        {
            get
            {
                return this._Carteira;
            }
            set
            {
                this._Carteira = value;
            }
        }

        /// <summary>
        /// Columns 117 to 126. With DataVencimento, it is one of the two mapped fields that use the
        /// LEFT complement; the other mapped fields use RIGHT.
        /// </summary>
        [MapAttribute("SeuNumero", null, 0), PropertyData(117, 10, ComplementEnum.LEFT)]
        public string SeuNumero
        {
            get
            {
                return this._SeuNumero;
            }
            set
            {
                this._SeuNumero = value;
            }
        }

        [PropertyData(127, 7, ComplementEnum.RIGHT), MapAttribute("NossoNumero", null, 0)]
        public string NossoNumeroConfirmacao
        {
            get
            {
                return this._NossoNumeroConfirmacao;
            }
            set
            {
                this._NossoNumeroConfirmacao = value;
            }
        }

        /// <summary>
        /// 0x86 is column 134, right after the seven-column confirmation number at 127 to 133.
        /// </summary>
        [MapAttribute("DigitoVerificadorNossoNumero", null, 0), PropertyData(0x86, 1, ComplementEnum.RIGHT)]
        public string DigitoVerificadorNossoNumeroConfirmacao
        {
            get
            {
                return this._DigitoVerificadorNossoNumeroConfirmacao;
            }
            set
            {
                this._DigitoVerificadorNossoNumeroConfirmacao = value;
            }
        }

        [MapAttribute("DigitoVerificadorNossoNumero", null, 0), PropertyData(0x46, 1, ComplementEnum.RIGHT)]
        public string DigitoVerificadorNossoNumero
        {
            get
            {
                return this._DigitoVerificadorNossoNumero;
            }
            set
            {
                this._DigitoVerificadorNossoNumero = value;
            }
        }

        [MapAttribute("Cedente.TipoInscricao", null, 0), PropertyData(2, 2, ComplementEnum.RIGHT)]
        public string CodigoInscricao
        {
            get
            {
                // Rewrites the backing field before returning it: null becomes "0", "01" becomes
                // "1", "02" becomes "2", and anything else is returned as stored. Because the
                // shortened value is written back, reading "01" leaves "1" in the field, and every
                // later read returns "1".
                if (this._CodigoInscricao != null)
                {
                    if (this._CodigoInscricao == "01")
                    {
                        this._CodigoInscricao = "1";
                    }
                    if (this._CodigoInscricao == "02")
                    {
                        this._CodigoInscricao = "2";
                    }
                }
                else
                {
                    this._CodigoInscricao = "0";
                }
                return this._CodigoInscricao;
            }
            set
            {
                this._CodigoInscricao = value;
            }
        }

        /// <summary>
        /// Record-type marker at column 1; it is a constant, so there is no setter.
        /// </summary>
        [PropertyData(1, 1, ComplementEnum.RIGHT)]
        public string CodigoRegistro
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Empty filler for columns 135 to 146. Like Brancos1 (32 to 37), Brancos2 (81 to 107) and
        /// Brancos4 (173), it has no setter and no MapAttribute.
        /// </summary>
        [PropertyData(135, 12, ComplementEnum.LEFT)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(81, 27, ComplementEnum.LEFT)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(0xad, 1, ComplementEnum.LEFT)]
        public string Brancos4
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(32, 6, ComplementEnum.LEFT)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Columns 4 to 17, fourteen characters wide. CodigoInscricao, just before it, holds the
        /// registration kind that goes with this number.
        /// </summary>
        [MapAttribute("Cedente.NumeroCPFCGC", null, 0), PropertyData(4, 14, ComplementEnum.RIGHT)]
        public string NumeroCPFCGC
        {
            get
            {
                return this._cpfCNPJ;
            }
            set
            {
                this._cpfCNPJ = value;
            }
        }

        /// <summary>
        /// Columns 109 and 110 (0x6d).
        /// </summary>
        [PropertyData(0x6d, 2, ComplementEnum.RIGHT), MapAttribute("TipoOcorrencia", null, 0)]
        public string TipoOcorrencia
        {
            get
            {
                // Translates the stored occurrence code on each read without changing the field:
                // "07" reads as "22", "08" as "21", "12" as "50", "13" as "51", "32" as "52", "33"
                // as "53" and "99" as "4". Each branch returns at once, so no result goes through
                // the table a second time, and unlisted codes pass through as stored.
                if (this._TipoOcorrencia != null)
                {
                    if (this._TipoOcorrencia == "07")
                    {
                        return "22";
                    }
                    if (this._TipoOcorrencia == "08")
                    {
                        return "21";
                    }
                    if (this._TipoOcorrencia == "12")
                    {
                        return "50";
                    }
                    if (this._TipoOcorrencia == "13")
                    {
                        return "51";
                    }
                    if (this._TipoOcorrencia == "32")
                    {
                        return "52";
                    }
                    if (this._TipoOcorrencia == "33")
                    {
                        return "53";
                    }
                    if (this._TipoOcorrencia == "99")
                    {
                        return "4";
                    }
                    return this._TipoOcorrencia;
                }
                // Only the null case is written back. The field becomes "00", and later reads
                // return it through the pass-through branch.
                this._TipoOcorrencia = "00";
                return this._TipoOcorrencia;
            }
            set
            {
                this._TipoOcorrencia = value;
            }
        }

        [PropertyData(38, 25, ComplementEnum.RIGHT), MapAttribute("NumeroDocumento", null, 0)]
        public string NumeroDocumento
        {
            get
            {
                return this._NumeroDocumento;
            }
            set
            {
                this._NumeroDocumento = value;
            }
        }

        [PropertyData(111, 6, ComplementEnum.RIGHT), MapAttribute("DataOcorrencia", null, 0)]
        public string DataOcorrencia
        {
            get
            {
                int num;
                // Null is replaced by "0" first, so the Trim calls below always have a string to
                // work on.
                if (this._DataOcorrencia == null)
                {
                    this._DataOcorrencia = "0";
                }
                // The TryParse result is ignored, so a value that is not an integer leaves num at
                // 0 and is treated like zero. For example, "ABCDEF" and "000000" both end up
                // stored as "0".
                int.TryParse(this._DataOcorrencia.Trim(), out num);
                if (num == 0)
                {
                    this._DataOcorrencia = "0";
                }
                // For a non-zero value, "20" is inserted after the fourth character: "151020"
                // becomes "15" + "10" + "20" + "20" = "15102020". The substrings use the untrimmed
                // field, so it must hold at least six characters starting at index 0. A shorter
                // non-zero value such as "12345" makes Substring throw
                // ArgumentOutOfRangeException.
                if (!this._DataOcorrencia.Trim().Equals("0"))
                {
                    return (((this._DataOcorrencia.Substring(0, 2) + this._DataOcorrencia.Substring(2, 2)) + "20") + this._DataOcorrencia.Substring(4, 2));
                }
                return this._DataOcorrencia;
            }
            set
            {
                this._DataOcorrencia = value;
            }
        }

        [PropertyData(24, 7, ComplementEnum.RIGHT), MapAttribute("Cedente.ContaBancaria.NumeroConta", null, 0)]
        public string ContaCliente
        {
            get
            {
                return this._contaCliente;
            }
            set
            {
                this._contaCliente = value;
            }
        }

        [MapAttribute("Cedente.ContaBancaria.DigitoConta", null, 0), PropertyData(31, 1, ComplementEnum.RIGHT)]
        public string DigContaCliente
        {
            get
            {
                return this._digContaCliente;
            }
            set
            {
                this._digContaCliente = value;
            }
        }

        [PropertyData(147, 6, ComplementEnum.LEFT), MapAttribute("DataVencimento", null, 0)]
        public string DataVencimento
        {
            get
            {
                int num;
                // Follows the same steps as DataOcorrencia. A null, non-integer or zero value is
                // stored back as "0". Any other value gets "20" inserted after its fourth
                // character, giving eight characters for this six-column field, and it must have
                // at least six characters.
                if (this._DataVencimento == null)
                {
                    this._DataVencimento = "0";
                }
                int.TryParse(this._DataVencimento.Trim(), out num);
                if (num == 0)
                {
                    this._DataVencimento = "0";
                }
                if (!this._DataVencimento.Trim().Equals("0"))
                {
                    return (((this._DataVencimento.Substring(0, 2) + this._DataVencimento.Substring(2, 2)) + "20") + this._DataVencimento.Substring(4, 2));
                }
                return this._DataVencimento;
            }
            set
            {
                this._DataVencimento = value;
            }
        }

        /// <summary>
        /// Columns 153 to 165. This is the first of the money fields tagged "Double" in
        /// PropertyData. Every one of those except DescontoConsedido also names a companion
        /// ...Specified member and passes 2 in its MapAttribute. The property itself only stores
        /// and returns the raw string.
        /// </summary>
        [PropertyData(153, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public string ValorDocumento
        {
            get
            {
                return this._ValorDocumento;
            }
            set
            {
                this._ValorDocumento = value;
            }
        }

        /// <summary>
        /// Columns 166 to 168 (0xa6), followed by AgenciaCobradora at columns 169 to 172 (0xa9).
        /// </summary>
        [PropertyData(0xa6, 3, ComplementEnum.RIGHT), MapAttribute("BancoCobrador", null, 0)]
        public string BancoCobrador
        {
            get
            {
                return this._BancoCobrador;
            }
            set
            {
                this._BancoCobrador = value;
            }
        }

        [MapAttribute("AgenciaCobradora", null, 0), PropertyData(0xa9, 4, ComplementEnum.RIGHT)]
        public string AgenciaCobradora
        {
            get
            {
                return this._AgenciaCobradora;
            }
            set
            {
                this._AgenciaCobradora = value;
            }
        }

        /// <summary>
        /// Columns 174 and 175 (0xae). The one-column blank Brancos4 at column 173 sits just before
        /// it.
        /// </summary>
        [MapAttribute("EspecieDocumento", null, 0), PropertyData(0xae, 2, ComplementEnum.RIGHT)]
        public string EspecieDocumento
        {
            get
            {
                // Translates the stored kind code on each read: "03" reads as "01", "01" as "02",
                // "02" as "12", "06" as "04", "04" as "36", "05" as "17" and "19" as "99". Each
                // branch returns at once, so codes are not chained: a stored "01" yields "02", not
                // "12". Unlisted codes pass through, and null yields "00" without touching the
                // field.
                if (this._EspecieDocumento != null)
                {
                    if (this._EspecieDocumento == "03")
                    {
                        return "01";
                    }
                    if (this._EspecieDocumento == "01")
                    {
                        return "02";
                    }
                    if (this._EspecieDocumento == "02")
                    {
                        return "12";
                    }
                    if (this._EspecieDocumento == "06")
                    {
                        return "04";
                    }
                    if (this._EspecieDocumento == "04")
                    {
                        return "36";
                    }
                    if (this._EspecieDocumento == "05")
                    {
                        return "17";
                    }
                    if (this._EspecieDocumento == "19")
                    {
                        return "99";
                    }
                    return this._EspecieDocumento;
                }
                return "00";
            }
            set
            {
                this._EspecieDocumento = value;
            }
        }

        /// <summary>
        /// Columns 176 to 188. The property name differs from its MapAttribute target,
        /// ValorDespesaCobranca.
        /// </summary>
        [PropertyData(0xb0, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorDespesaCobranca", "ValorDespesaCobrancaSpecified", 2)]
        public string TarifaCobranca
        {
            get
            {
                return this._TarifaCobranca;
            }
            set
            {
                this._TarifaCobranca = value;
            }
        }

        [PropertyData(0xbd, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorOutrasDespesas", "ValorOutrasDespesasSpecified", 2)]
        public string ValorOutrasDespesas
        {
            get
            {
                return this._ValorOutrasDespesas;
            }
            set
            {
                this._ValorOutrasDespesas = value;
            }
        }

        [PropertyData(0xca, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorJurosDesconto", "ValorJurosDescontoSpecified", 2)]
        public string ValorJurosDesconto
        {
            get
            {
                return this._ValorJurosDesconto;
            }
            set
            {
                this._ValorJurosDesconto = value;
            }
        }

        [PropertyData(0xd7, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorIOC", "ValorIOCSpecified", 2)]
        public string ValorIOC
        {
            get
            {
                return this._ValorIOC;
            }
            set
            {
                this._ValorIOC = value;
            }
        }

        [MapAttribute("ValorAbatimento", "ValorAbatimentoSpecified", 2), PropertyData(0xe4, 13, ComplementEnum.RIGHT, "Double")]
        public string ValorAbatimento
        {
            get
            {
                return this._ValorAbatimento;
            }
            set
            {
                this._ValorAbatimento = value;
            }
        }

        /// <summary>
        /// Columns 241 to 253. It is tagged "Double" like its neighbors but has no MapAttribute.
        /// </summary>
        [PropertyData(0xf1, 13, ComplementEnum.RIGHT, "Double")]
        public string DescontoConsedido
        {
            get
            {
                return this._DescontoConsedido;
            }
            set
            {
                this._DescontoConsedido = value;
            }
        }

        [PropertyData(0xfe, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorPago", "ValorPagoSpecified", 2)]
        public string ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                this._ValorPago = value;
            }
        }

        [PropertyData(0x10b, 13, ComplementEnum.RIGHT, "Double"), MapAttribute("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public string ValorMoraJuros
        {
            get
            {
                return this._ValorMoraJuros;
            }
            set
            {
                this._ValorMoraJuros = value;
            }
        }

        /// <summary>
        /// Columns 280 to 394, since 0x73 is 115 wide. It uses the PropertyData form with a
        /// trailing false instead of a type name, and has no MapAttribute.
        /// </summary>
        [PropertyData(280, 0x73, ComplementEnum.LEFT, false)]
        public string TabelaErros
        {
            get
            {
                return this._TabelaErros;
            }
            set
            {
                this._TabelaErros = value;
            }
        }

        /// <summary>
        /// Columns 395 to 400 (0x18b), the last field of the record.
        /// </summary>
        [PropertyData(0x18b, 6, ComplementEnum.RIGHT)]
        public string NumeroDoRegistro
        {
            get
            {
                return this._NumeroDoRegistro;
            }
            set
            {
                this._NumeroDoRegistro = value;
            }
        }
    }
}
