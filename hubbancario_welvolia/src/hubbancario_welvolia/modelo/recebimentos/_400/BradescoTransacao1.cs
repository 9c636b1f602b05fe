/*
 * Models one detail record of a fixed-width 400-column layout as string properties. Each property
 * carries a PropertyData attribute giving its starting column, its width and a fill option, and
 * most also carry a MapAttribute naming a dotted source path such as
 * Sacado.ContaBancaria.CodigoAgencia. The columns are contiguous: each position plus its width
 * equals the next position, from CodigoRegistro at column 1 to NumeroDoRegistro at 395 with width
 * 6, ending at column 400. Mapped values arrive through setters, and constant properties supply
 * fixed contents. The three date getters and EspecieDocumento transform the stored value on every
 * read, so a reader sees something different from what was set.
 */
using hubbancariocomum.extencoes;
using hubbancarioframework;

namespace hubbancario_welvolia.modelo.recebimentos._400
{
	/// <summary>
	/// There is no constructor, so every backing field starts null. Only the three date getters and
	/// EspecieDocumento substitute a value for null; every other getter returns null until it is
	/// assigned.
	/// </summary>
	public class BradescoTransacao1
	{ 
		/// <summary>
		/// The DataVencimento getter overwrites this field with "0" when it is null, zero or not
		/// numeric, so reading the property has a side effect.
		/// </summary>
		private string _DataVencimento;

		/// <summary>
		/// Holds the incoming species code untranslated; the getter converts it on each read.
		/// </summary>
		private string _EspecieDocumento;

		/// <summary>
		/// Rewritten to "0" by the DataDocumento getter under the same rules as _DataVencimento.
		/// </summary>
		private string _DataDocumento;

		/// <summary>
		/// Rewritten to "0" by the DataLimiteDesconto getter under the same rules as
		/// _DataVencimento.
		/// </summary>
		private string _DataLimiteDesconto;

        private string _CodigoAgencia;

        private string _DigitoAgencia;

        private string _RazaoContaCorrente;

        private string _NumeroConta;

        private string _DigitoConta;

        private string _Carteira;

        private string _CedenteCodigoAgencia;

        private string _CedenteNumeroConta;

        private string _CedenteDigitoConta;

        private string _NumeroControleParticipante;

        private string _Multa;

        private string _PercMulta;

        private string _NossoNumero;

        private string _DigitoVerificadorNossoNumero;

        private string _ValorBonificacaoDia;

        private string _EmissaoBoleto;

        private string _IdentEmiteBoletoDebAutom;

        private string _identEmiteBoletoDA;

        private string _EnderecamentoAvisoDebitoAutomatico;

        private string _QuantidadeParcelas;

        private string _TipoOcorrencia;

        private string _NumeroDocumento;

        private string _ValorDocumento;

        private string _Instrucao1;

        private string _Instrucao2;

        private string _ValorMoraJuros;

        private string _ValorDesconto;

        private string _ValorIOF;

        private string _ValorAbatimento;

        private string _TipoInscricao;

        private string _SacadoNumeroCPFCGC;

        private string _NomeSacado;

        private string _SacadoEndereco;

        private string _MensagemBoleto;

        private string _CEPSacado;

        private string _MensagemSacadorAvalista;

        private string _NumeroDoRegistro;

        /// <summary>
        /// Fixed "1" in column 1 with no setter, so mapping can never change the record code.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao1, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string CodigoRegistro => "1";

        /// <summary>
        /// Columns 2 to 6. This block, through DigitoConta at column 20, is read from the Sacado
        /// account, while the Carteira and Cedente properties below are read from the Cedente
        /// account.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao2, PropertyDataAttribute.TamanhoDefault.Tamanho5, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Sacado.ContaBancaria.CodigoAgencia")]
		public string CodigoAgencia
        {
            get => _CodigoAgencia;

            set => _CodigoAgencia = value;
        }

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao7, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("Sacado.ContaBancaria.DigitoAgencia")]
		public string DigitoAgencia
        {
            get => _DigitoAgencia;

            set => _DigitoAgencia = value;
        }

        [MapAttribute("Sacado.ContaBancaria.RazaoContaCorrente")]
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao8, PropertyDataAttribute.TamanhoDefault.Tamanho5, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string RazaoContaCorrente
        {
            get => _RazaoContaCorrente;

            set => _RazaoContaCorrente = value;
        }

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao13, PropertyDataAttribute.TamanhoDefault.Tamanho7, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Sacado.ContaBancaria.NumeroConta")]
		public string NumeroConta
        {
            get => _NumeroConta;

            set => _NumeroConta = value;
        }

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao20, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("Sacado.ContaBancaria.DigitoConta")]
		public string DigitoConta
        {
            get => _DigitoConta;

            set => _DigitoConta = value;
        }

        /// <summary>
        /// A constant "0" in column 21. It fills the gap between DigitoConta (column 20) and
        /// Carteira (column 22), so the later positions stay aligned.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao21, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string Zero => "0";

        /// <summary>
        /// Columns 22 to 24; the value comes from the Cedente account even though it sits next to
        /// the Sacado fields.
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.Carteira")]
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao22, PropertyDataAttribute.TamanhoDefault.Tamanho3, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string Carteira
        {
            get => _Carteira;

            set => _Carteira = value;
        }

        /// <summary>
        /// Starts the Cedente account block at columns 25 to 29; CedenteNumeroConta and
        /// CedenteDigitoConta follow and run through column 37.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao25, PropertyDataAttribute.TamanhoDefault.Tamanho5, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
		public string CedenteCodigoAgencia
        {
            get => _CedenteCodigoAgencia;

            set => _CedenteCodigoAgencia = value;
        }

        [MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao30, PropertyDataAttribute.TamanhoDefault.Tamanho7, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string CedenteNumeroConta
        {
            get => _CedenteNumeroConta;

            set => _CedenteNumeroConta = value;
        }

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao37, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Cedente.ContaBancaria.DigitoConta")]
		public string CedenteDigitoConta
        {
            get => _CedenteDigitoConta;

            set => _CedenteDigitoConta = value;
        }

        /// <summary>
        /// A 25-column slot, columns 38 to 62. This is the widest field before the name and address
        /// fields.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao38, PropertyDataAttribute.TamanhoDefault.Tamanho25, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("NumeroControleParticipante")]
		public string NumeroControleParticipante
		{
			get => _NumeroControleParticipante;

            set => _NumeroControleParticipante = value;
		}

		/// <summary>
		/// A constant "000" that exactly fills its three columns, 63 to 65.
		/// </summary>
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao63, PropertyDataAttribute.TamanhoDefault.Tamanho3, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string BancoCameraCompensacao => "000";

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao66, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Multa")]
		public string Multa
        {
            get => _Multa;

            set => _Multa = value;
        }

        /// <summary>
        /// A 4-column slot, columns 67 to 70. It uses the three-argument MapAttribute form, which
        /// names a companion PercMultaSpecified member and the number 2, as the monetary fields
        /// below do.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao67, PropertyDataAttribute.TamanhoDefault.Tamanho4, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("PercMulta", "PercMultaSpecified", 2)]
		public string PercMulta
        {
            get => _PercMulta;

            set => _PercMulta = value;
        }

        /// <summary>
        /// An 11-column slot, columns 71 to 81; its check digit goes in column 82.
        /// </summary>
        [MapAttribute("NossoNumero")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao71, PropertyDataAttribute.TamanhoDefault.Tamanho11, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string NossoNumero
		{
			get => _NossoNumero;

            set => _NossoNumero = value;
		}

        [MapAttribute("DigitoVerificadorNossoNumero")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao82, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string DigitoVerificadorNossoNumero
        {
            get => _DigitoVerificadorNossoNumero;

            set => _DigitoVerificadorNossoNumero = value;
        }

        /// <summary>
        /// The first of six properties whose PropertyData has the fourth argument "Double". The
        /// others are ValorDocumento, ValorMoraJuros, ValorDesconto, ValorIOF and ValorAbatimento,
        /// and each pairs it with the three-argument MapAttribute.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao83, PropertyDataAttribute.TamanhoDefault.Tamanho10, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		[MapAttribute("ValorBonificacaoDia", "ValorBonificacaoDiaSpecified", 2)]
		public string ValorBonificacaoDia
        {
            get => _ValorBonificacaoDia;

            set => _ValorBonificacaoDia = value;
        }

        [MapAttribute("EmissaoBoleto")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao93, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string EmissaoBoleto
        {
            get => _EmissaoBoleto;

            set => _EmissaoBoleto = value;
        }

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao94, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("IdentEmiteBoletoDebAutom")]
		public string IdentEmiteBoletoDebAutom
        {
            get => _IdentEmiteBoletoDebAutom;

            set => _IdentEmiteBoletoDebAutom = value;
        }

        /// <summary>
        /// Returns an empty string for the 10-column slot 95 to 104, so whatever ends up in these
        /// columns depends only on how the declared width is filled.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao95, PropertyDataAttribute.TamanhoDefault.Tamanho10, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string Brancos0 => string.Empty;

        /// <summary>
        /// Has no MapAttribute, unlike IdentEmiteBoletoDebAutom at column 94, so it can only be set
        /// directly through its setter.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao105, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string identEmiteBoletoDA
        {
            get => _identEmiteBoletoDA;

            set => _identEmiteBoletoDA = value;
        }

        [MapAttribute("EnderecamentoAvisoDebitoAutomatico")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao106, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string EnderecamentoAvisoDebitoAutomatico
        {
            get => _EnderecamentoAvisoDebitoAutomatico;

            set => _EnderecamentoAvisoDebitoAutomatico = value;
        }

        /// <summary>
        /// A 2-column slot, columns 107 to 108.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao107, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("QuantidadeParcelas")]
		public string QuantidadeParcelas
        {
            get => _QuantidadeParcelas;

            set => _QuantidadeParcelas = value;
        }

        [MapAttribute("TipoOcorrencia")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao109, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string TipoOcorrencia
        {
            get => _TipoOcorrencia;

            set => _TipoOcorrencia = value;
        }

        [MapAttribute("NumeroDocumento")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao111, PropertyDataAttribute.TamanhoDefault.Tamanho10, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string NumeroDocumento
        {
            get => _NumeroDocumento;

            set => _NumeroDocumento = value;
        }

        /// <summary>
        /// A 6-column slot, columns 121 to 126. What is written here is the getter's output, not
        /// the raw value that was set.
        /// </summary>
        [MapAttribute("DataVencimento")]
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao121, PropertyDataAttribute.TamanhoDefault.Tamanho6, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string DataVencimento
		{
            // Normalizes the stored value, then either returns "0" or condenses the value to six
            // characters. Later reads see the normalized field.
            get

            {
                // Turns a null into "0" so that the Trim and TryParse calls below have a string to
                // work on.
                if (this._DataVencimento == null)
                    this._DataVencimento = "0";
                int result;
                // The Boolean return value is ignored. A failed parse leaves result at 0, so text
                // such as "2024-01-05" is treated the same as zero.
                int.TryParse(this._DataVencimento.Trim(), out result);
                // Empty, blank, all-zero and non-numeric values all collapse to "0" at this point,
                // and the original content is lost from the field.
                if (result == 0)
                    this._DataVencimento = "0";
                // Takes characters 0-1, 2-3 and 6-7 of the left-padded value and drops characters
                // 4-5. For example, "25122024" becomes "25" + "12" + "24" = "251224".
                if (!this._DataVencimento.Trim().Equals("0"))
                    return this._DataVencimento.PadLeft(6, '0').Substring(0, 2) + this._DataVencimento.PadLeft(6, '0').Substring(2, 2) + this._DataVencimento.PadLeft(6, '0').Substring(6, 2);
                // Can only be reached when the field holds exactly "0", because every value that
                // parses to non-zero takes the branch above.
                return this._DataVencimento;
            }
            set

            {
                this._DataVencimento = value;
            }
        }

        /// <summary>
        /// A 13-column slot, columns 127 to 139.
        /// </summary>
        [MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao127, PropertyDataAttribute.TamanhoDefault.Tamanho13, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		public string ValorDocumento
        {
            get => _ValorDocumento;

            set => _ValorDocumento = value;
        }

        /// <summary>
        /// A constant "0" declared with width 3. The value is shorter than its slot, which is also
        /// true for AgenciaCobradora (width 4).
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao140, PropertyDataAttribute.TamanhoDefault.Tamanho3, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string BancoCorresp => "0";

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao143, PropertyDataAttribute.TamanhoDefault.Tamanho4, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string AgenciaCobradora => "0";

        /// <summary>
        /// A one-column constant at column 147; EspecieDocumento follows at 148.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao147, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string DigAgenciaCobradora => "0";

        /// <summary>
        /// A 2-column slot, columns 148 to 149. The getter translates the incoming species code
        /// instead of returning it.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao148, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("EspecieDocumento")]
		public string EspecieDocumento
		{
			// Maps input codes to output codes: 01→03; 02, 03 and 06→01; 04 and 05→12; 07→04; 12
			// and 13→02; 17→05; 20→08; 31→31. For example, a stored "06" is read back as "01".
			get
			{
				string result = "";
				// Comparisons are exact string matches, so "1" or " 01" do not match "01" and fall
				// through to "99".
				if (this._EspecieDocumento != null)
				{
					if (this._EspecieDocumento == "01")
					{
						result = "03";
					}
					else if (this._EspecieDocumento == "02" || this._EspecieDocumento == "03" || this._EspecieDocumento == "06")
					{
						result = "01";
					}
					else if (this._EspecieDocumento == "04" || this._EspecieDocumento == "05")
					{
						result = "12";
					}
					else if (this._EspecieDocumento == "07")
					{
						result = "04";
					}
					else if (this._EspecieDocumento == "12" || this._EspecieDocumento == "13")
					{
						result = "02";
					}
					else if (this._EspecieDocumento == "17")
					{
						result = "05";
					}
					else if (this._EspecieDocumento == "20")
					{
						result = "08";
					}
					else if (this._EspecieDocumento == "31")
					{
						// "31" is the only code that passes through unchanged.
						result = "31";
					}
					else
					{
						// Any code not in the table becomes "99".
						result = "99";
					}
				} else
				{
					// A null species also yields "99", so this getter never returns null.
					result = "99";
				}
				return result;
			}
            set

            {
                this._EspecieDocumento = value;
            }
        }

        /// <summary>
        /// A fixed "N" in column 150.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao150, PropertyDataAttribute.TamanhoDefault.Tamanho1, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string Identificacao => "N";

        /// <summary>
        /// Columns 151 to 156, with the same normalize-and-condense logic as DataVencimento. For
        /// example, "01022024" becomes "010224", and a null or non-numeric value becomes "0".
        /// </summary>
        [MapAttribute("DataDocumento")]
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao151, PropertyDataAttribute.TamanhoDefault.Tamanho6, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string DataDocumento
		{
			get

            {
                if (this._DataDocumento == null)
                    this._DataDocumento = "0";
                int result;
                int.TryParse(this._DataDocumento.Trim(), out result);
                if (result == 0)
                    this._DataDocumento = "0";
                if (!this._DataDocumento.Trim().Equals("0"))
                    return this._DataDocumento.PadLeft(6, '0').Substring(0, 2) + this._DataDocumento.PadLeft(6, '0').Substring(2, 2) + this._DataDocumento.PadLeft(6, '0').Substring(6, 2);
                return this._DataDocumento;
			}
            set

            {
                this._DataDocumento = value;
            }
        }

		/// <summary>
		/// Instrucao1 and Instrucao2 (columns 157 to 160) have no MapAttribute and are filled only
		/// through their setters.
		/// </summary>
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao157, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string Instrucao1
		{
			get => _Instrucao1;

            set => _Instrucao1 = value;
		}

        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao159, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string Instrucao2
        {
            get => _Instrucao2;

            set => _Instrucao2 = value;
        }

        /// <summary>
        /// A 13-column slot, columns 161 to 173.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao161, PropertyDataAttribute.TamanhoDefault.Tamanho13, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		[MapAttribute("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
		public string ValorMoraJuros
        {
            get => _ValorMoraJuros;

            set => _ValorMoraJuros = value;
        }

        /// <summary>
        /// Read from Descontos.DataDesconto into columns 174 to 179. The getter repeats the
        /// DataVencimento logic, so an eight-character value such as "31122024" reads as "311224".
        /// </summary>
        [MapAttribute("Descontos.DataDesconto")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao174, PropertyDataAttribute.TamanhoDefault.Tamanho6, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string DataLimiteDesconto
		{
			get

            {
                if (this._DataLimiteDesconto == null)
                    this._DataLimiteDesconto = "0";
                int result;
                int.TryParse(this._DataLimiteDesconto.Trim(), out result);
                if (result == 0)
                    this._DataLimiteDesconto = "0";
                if (!this._DataLimiteDesconto.Trim().Equals("0"))
                    return this._DataLimiteDesconto.PadLeft(6, '0').Substring(0, 2) + this._DataLimiteDesconto.PadLeft(6, '0').Substring(2, 2) + this._DataLimiteDesconto.PadLeft(6, '0').Substring(6, 2);
                return this._DataLimiteDesconto;
			} 
			// Stores the raw value; the normalization to "0" or six characters happens on the next
			// read.
			set
			{
				_DataLimiteDesconto = value;
			}
		}

		/// <summary>
		/// Columns 180 to 192. Like DataLimiteDesconto, it reads its source from the Descontos
		/// path.
		/// </summary>
		[PropertyData(PropertyDataAttribute.NumeroDefault.Posicao180, PropertyDataAttribute.TamanhoDefault.Tamanho13, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		[MapAttribute("Descontos.ValorDesconto", "Descontos.ValorDescontoSpecified", 2)]
		public string ValorDesconto
        {
            get => _ValorDesconto;

            set => _ValorDesconto = value;
        }

        /// <summary>
        /// Columns 193 to 205.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao193, PropertyDataAttribute.TamanhoDefault.Tamanho13, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		[MapAttribute("ValorIOF", "ValorIOFSpecified", 2)]
		public string ValorIOF
        {
            get => _ValorIOF;

            set => _ValorIOF = value;
        }

        /// <summary>
        /// Columns 206 to 218; TipoInscricao starts right after it at 219.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao206, PropertyDataAttribute.TamanhoDefault.Tamanho13, PropertyDataAttribute.NumeroDefault.Complementar0, "Double")]
		[MapAttribute("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
		public string ValorAbatimento
        {
            get => _ValorAbatimento;

            set => _ValorAbatimento = value;
        }

        /// <summary>
        /// A 2-column slot, columns 219 to 220, read from Sacado.TipoInscricao.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao219, PropertyDataAttribute.TamanhoDefault.Tamanho2, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Sacado.TipoInscricao")]
		public string TipoInscricao
        {
            get => _TipoInscricao;

            set => _TipoInscricao = value;
        }

        /// <summary>
        /// A 14-column slot, columns 221 to 234.
        /// </summary>
        [MapAttribute("Sacado.NumeroCPFCGC")]
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao221, PropertyDataAttribute.TamanhoDefault.Tamanho14, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string SacadoNumeroCPFCGC
        {
            get => _SacadoNumeroCPFCGC;

            set => _SacadoNumeroCPFCGC = value;
        }

        /// <summary>
        /// A 40-column slot, columns 235 to 274.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao235, PropertyDataAttribute.TamanhoDefault.Tamanho40, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("Sacado.Nome")]
		public string NomeSacado
		{
			get => _NomeSacado;

            set => _NomeSacado = value;
		}

        /// <summary>
        /// A 40-column slot, columns 275 to 314. It has no MapAttribute, even though CEPSacado maps
        /// from Sacado.Endereco, so the caller must set it.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao275, PropertyDataAttribute.TamanhoDefault.Tamanho40, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string SacadoEndereco
        {
            get => _SacadoEndereco;

            set => _SacadoEndereco = value;
        }

        /// <summary>
        /// A 12-column slot, columns 315 to 326.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao315, PropertyDataAttribute.TamanhoDefault.Tamanho12, PropertyDataAttribute.NumeroDefault.Complementar1)]
		[MapAttribute("MensagemBoleto")]
		public string MensagemBoleto
        {
            get => _MensagemBoleto;

            set => _MensagemBoleto = value;
        }

        /// <summary>
        /// An 8-column slot, columns 327 to 334.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao327, PropertyDataAttribute.TamanhoDefault.Tamanho8, PropertyDataAttribute.NumeroDefault.Complementar0)]
		[MapAttribute("Sacado.Endereco.CEP")]
		public string CEPSacado
        {
            get => _CEPSacado;
            set => _CEPSacado = value;
        }

        /// <summary>
        /// A 60-column slot, columns 335 to 394. It has no MapAttribute.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao335, PropertyDataAttribute.TamanhoDefault.Tamanho60, PropertyDataAttribute.NumeroDefault.Complementar1)]
		public string MensagemSacadorAvalista
        {
            get => _MensagemSacadorAvalista;

            set => _MensagemSacadorAvalista = value;
        }

        /// <summary>
        /// The last slot, columns 395 to 400. It has no MapAttribute, so its value has to be
        /// assigned directly. Changing any width above means shifting every later position so that
        /// this field still ends at column 400.
        /// </summary>
        [PropertyData(PropertyDataAttribute.NumeroDefault.Posicao395, PropertyDataAttribute.TamanhoDefault.Tamanho6, PropertyDataAttribute.NumeroDefault.Complementar0)]
		public string NumeroDoRegistro
        {
            get => _NumeroDoRegistro;
            set => _NumeroDoRegistro = value;
        }
	}
}
