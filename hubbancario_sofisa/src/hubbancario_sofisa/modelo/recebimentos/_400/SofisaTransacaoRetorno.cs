namespace hubbancario_sofisa.modelo.recebimentos._400
{
	using hubbancarioframework;

	/// <summary>
	/// Maps one detail line of the 400-column return file. PropertyData gives each field's start
	/// column and width, and the code-converting getters rewrite the bank's codes on read. Columns
	/// 280 to 400 are included up to 392-393 and 395-400; column 394 has no field here.
	/// </summary>
	public class SofisaTransacaoRetorno
	{
		public SofisaTransacaoRetorno()
		{
		}

		private string _CodigoInscricao;
		private string _DataOcorrencia;
		private string _DataVencimento;
		private string _EspecieDocumento;
		private string _CodMoeda;
		private string _DataCredito;
		/// <summary>
		/// Reads as "1" until NumeroDoRegistro is assigned.
		/// </summary>
		private string _numeroDoRegistro = "1";

		[PropertyData(1, 1, ComplementEnum.Zero)]
		public string CodigoRegistro
		{
			get
			{
				// Always "1", marking the line as a detail record.
				return "1";
			}
		}
		[PropertyData(2, 2, ComplementEnum.Zero)]
		[Map("Cedente.TipoInscricao")]
		public string CodigoInscricao
		{
			// Exact match only: "01" gives "1", "02" gives "2", and any other value, including "1"
			// or " 01", gives "0". Null gives "0" too.
			get
			{
				string retorno = "";
				if (_CodigoInscricao != null)
				{
					if (_CodigoInscricao == "01")
						retorno = "1";
					else
						if (_CodigoInscricao == "02")
						retorno = "2";
					else
						retorno = "0";
				}
				else
					return "0";
				return retorno;
			}
			set
			{
				_CodigoInscricao = value;
			}
		}

		/// <summary>
		/// Lenght: 14
		/// Position indicator: 004-0017
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(4, 14, ComplementEnum.Zero)]
		[Map("Cedente.NumeroCPFCGC")]
		public string NumeroCPFCGC
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 20
		/// Position indicator: 0018-0037
		/// Adjust: Direita
		/// Complement: Count
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(18, 20, ComplementEnum.Esquerda)]
		public string CodigoEmpresa
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 25
		/// Position indicator: 0038-0062
		/// Adjust: Direita
		/// Complement: Count
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("SeuNumero")]
		[PropertyData(38, 25, ComplementEnum.Esquerda)]
		public string SeuNumero
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 10
		/// Position indicator: 0063-0072
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("NossoNumero")]
		[PropertyData(63, 10, ComplementEnum.Zero)]
		public string NossoNumero
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 1
		/// Position indicator: 0073-0073
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(73, 1, ComplementEnum.Zero)]
		[Map("DigitoVerificadorNossoNumero")]
		public string DigitoVerificadorNossoNumero
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 9
		/// Position indicator: 0074-0082
		/// Complement: Count
		/// Type: Filler
		/// </summary>
		[PropertyData(74, 9, ComplementEnum.Esquerda)]
		public string Brancos0
		{
			get
			{
				// Constant blank filler with no setter, so whatever the file holds in these
				// columns is not kept.
				return "";
			}
		}

		/// <summary>
		/// Lenght: 3
		/// Position indicator: 0083-0085
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("Cedente.ContaBancaria.Carteira")]
		[PropertyData(83, 3, ComplementEnum.Zero)]
		public string NossaCarteira
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 9
		/// Position indicator: 0086-0094
		/// Complement: Not
		/// Type: Filler
		/// </summary>
		[PropertyData(86, 9, ComplementEnum.Zero)]
		public string Brancos1
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Lenght: 12
		/// Position indicator: 0095-0106
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("NossoNumeroCorresp")]
		[PropertyData(95, 12, ComplementEnum.Zero)]
		public string NossoNumeroCorrespondente
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 1
		/// Position indicator: 0107-0107
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("DVNossoNumeroCorresp")]
		[PropertyData(107, 1, ComplementEnum.Zero)]
		public string DVNossoNumeroCorresp
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 1
		/// Position indicator: 0108-0108
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("Carteira")]
		[PropertyData(108, 1, ComplementEnum.Esquerda)]
		public string Carteira
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 2
		/// Position indicator: 0109-0110
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(109, 2, ComplementEnum.Zero)]
		public string CodigoOcorrencia
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 6
		/// Position indicator: 0111-0116
		/// Adjust: Direita
		/// Complement: Count
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("DataOcorrencia")]
		[PropertyData(111, 6, ComplementEnum.Zero)]
		public string DataOcorrencia
		{
			// Expands DDMMYY by putting "20" before the year, so "150324" becomes "15032024".
			// Years are always taken as 20YY.
			get
			{
				int i;
				// Null, non-numeric and all-zero values collapse to "0". The getter writes that
				// "0" back into the field, so reading changes the stored state.
				if (_DataOcorrencia == null)
					_DataOcorrencia = "0";
				int.TryParse(_DataOcorrencia.Trim(), out i);
				if (i == 0)
					_DataOcorrencia = "0";
				// A non-zero value shorter than six characters makes Substring throw
				// ArgumentOutOfRangeException. A longer one is cut to its first six characters.
				if (!_DataOcorrencia.Trim().Equals("0"))
					return _DataOcorrencia.Substring(0, 2) + _DataOcorrencia.Substring(2, 2) + "20" + _DataOcorrencia.Substring(4, 2);
				else
					return _DataOcorrencia;
			}
			set
			{
				_DataOcorrencia = value;
			}
		}

		/// <summary>
		/// Lenght: 10
		/// Position indicator: 0117-0126
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("NumeroDocumento")]
		[PropertyData(117, 10, ComplementEnum.Esquerda)]
		public string NumeroDocumento
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 20
		/// Position indicator: 0127-0146
		/// Complement: Count
		/// Type: Filler
		/// </summary>
		[PropertyData(127, 20, ComplementEnum.Zero)]
		public string Brancos2
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Lenght: 6
		/// Position indicator: 0147-0152
		/// Adjust: Direita
		/// Complement: Count
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(147, 6, ComplementEnum.Zero)]
		[Map("DataVencimento")]
		public string DataVencimento
		{
			// Same expansion as DataOcorrencia, for example "311225" becomes "31122025". Null or
			// zero is stored back as "0".
			get
			{
				int i;
				if (_DataVencimento == null)
					_DataVencimento = "0";
				int.TryParse(_DataVencimento.Trim(), out i);
				if (i == 0)
					_DataVencimento = "0";
				// A non-zero value needs at least six characters, or Substring throws.
				if (!_DataVencimento.Trim().Equals("0"))
					return _DataVencimento.Substring(0, 2) + _DataVencimento.Substring(2, 2) + "20" + _DataVencimento.Substring(4, 2);
				else
					return _DataVencimento;
			}
			set
			{
				_DataVencimento = value;
			}
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0153-0165
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(153, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
		public string ValorDocumento
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 3
		/// Position indicator: 0166-0168
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("BancoCobrador")]
		[PropertyData(166, 3, ComplementEnum.Zero)]
		public string CodigoBanco
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 4
		/// Position indicator: 0169-0172
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(169, 4, ComplementEnum.Zero)]
		[Map("AgenciaCobradora")]
		public string AgenciaCobradora
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 1
		/// Position indicator: 0173-0173
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(173, 1, ComplementEnum.Zero)]
		[Map("DACAgenciaCobradora")]
		public string DACAgenciaCobradora
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 2
		/// Position indicator: 0174-0175
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(174, 2, ComplementEnum.Esquerda)]
		[Map("EspecieDocumento")]
		public string EspecieDocumento
		{
			// Translates the bank's document type code by exact match: 03 to 01, 01 to 02, 12 to
			// 04, 04 to 07, 02 to 12, 05 to 17 and 08 to 20. 31 passes through unchanged. Null or
			// any other code, including an unpadded "3", gives "99".
			get
			{
				string sret = "";
				if (_EspecieDocumento != null)
				{
					if (_EspecieDocumento == "03")
						sret = "01";
					else
						if (_EspecieDocumento == "01")
						sret = "02";
					else
							if (_EspecieDocumento == "12")
						sret = "04";
					else
								if (_EspecieDocumento == "04")
						sret = "07";
					else
									if (_EspecieDocumento == "02")
						sret = "12";
					else
										if (_EspecieDocumento == "05")
						sret = "17";
					else
											if (_EspecieDocumento == "08")
						sret = "20";
					else
												if (_EspecieDocumento == "31")
						sret = "31";
					else
						sret = "99";
				}
				else
					sret = "99";
				return sret;
			}
			set
			{
				_EspecieDocumento = value;
			}
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0176-0188
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(176, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorDespesaCobranca", "ValorDespesaCobrancaSpecified", 2)]
		public string ValorDespesaCobranca
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 26
		/// Position indicator: 0189-0214
		/// Complement: Count
		/// Type: Filler
		/// </summary>
		[PropertyData(189, 26, ComplementEnum.Zero)]
		public string Brancos3
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0215-0227
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(215, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorIOF", "ValorIOFSpecified", 2)]
		public string ValorIOF
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0228-0240
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(228, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
		public string ValorAbatimento
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0241-0253
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(241, 13, ComplementEnum.Zero, "Double")]
		public string ValorDesconto
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0254-0266
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(254, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorPago", "ValorPagoSpecified", 2)]
		public string ValorPago
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 0267-0279
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// format: Double
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(267, 13, ComplementEnum.Zero, "Double")]
		[Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
		public string ValorMoraJuros
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 13
		/// Position indicator: 280-0292
		/// Type: property
		/// </summary>
		[PropertyData(280, 13, ComplementEnum.Zero)]
		public string Complementacaozeros
		{
			get
			{
				// Constant "0" with no setter, so these 13 columns are not kept on read.
				return "0";
			}
		}

		/// <summary>
		/// Lenght: 84
		/// Position indicator: 293-376
		/// Complement: Count
		/// Type: Filler
		/// </summary>
		[PropertyData(293, 84, ComplementEnum.Esquerda)]
		public string Brancos4
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Lenght: 1
		/// Position indicator: 377-377
		/// Adjust: Direita
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("CodMoeda")]
		[PropertyData(377, 1, ComplementEnum.Esquerda)]
		public string CodMoeda
		{
			// Translates a one-digit currency code: 2 to 02, 3 to 05, 5 to 08 and 6 to 15. Both 1
			// and 0 give 09. Null or any other value gives "0". Every translated result is two
			// characters wide, while PropertyData declares a width of 1.
			get
			{
				string sret = "";
				if (_CodMoeda != null)
				{
					if (_CodMoeda == "2")
						sret = "02";
					else
						if (_CodMoeda == "3")
						sret = "05";
					else
							if (_CodMoeda == "5")
						sret = "08";
					else
								if (_CodMoeda == "6")
						sret = "15";
					else
									if (_CodMoeda == "1" || _CodMoeda == "0")
						sret = "09";
					else
											sret = "0";
				}
				else
					sret = "0";
				return sret;
			}
			set
			{
				_CodMoeda = value;
			}
		}

		/// <summary>
		/// Lenght: 8
		/// Position indicator: 378-385
		/// Complement: Not
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(378, 8, ComplementEnum.Zero)]
		public string RetornoErros
		{
			get; set;
		}

		/// <summary>
		/// Lenght: 6
		/// Position indicator: 386-391
		/// Adjust: Direita
		/// Complement: Count
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[Map("DataCredito")]
		[PropertyData(386, 6, ComplementEnum.Zero)]
		public string DataCredito
		{
			// Same DDMMYY to DDMM20YY expansion as the other dates, for example "010124" becomes
			// "01012024". A null, zero or non-numeric value is stored back as "0".
			get
			{
				int i;
				if (_DataCredito == null)
					_DataCredito = "0";
				int.TryParse(_DataCredito.Trim(), out i);
				if (i == 0)
					_DataCredito = "0";
				// A non-zero value must have at least six characters, or Substring throws.
				if (!_DataCredito.Trim().Equals("0"))
					return _DataCredito.Substring(0, 2) + _DataCredito.Substring(2, 2) + "20" + _DataCredito.Substring(4, 2);
				else
					return _DataCredito;
			}
			set
			{
				_DataCredito = value;
			}
		}

		/// <summary>
		/// Lenght: 2
		/// Position indicator: 0392-0393
		/// Type: property
		/// </summary>
		[PropertyData(392, 2, ComplementEnum.Zero)]
		public string Filler
		{
			get
			{
				return "0";
			}
		}

		/// <summary>
		/// Lenght: 6
		/// Position indicator: 395-400
		/// Type: property
		/// Obligatory: Yes
		/// </summary>
		[PropertyData(395, 6, ComplementEnum.Zero)]
		public string NumeroDoRegistro
		{
			// Returns "1" until a value has been assigned.
			get
			{
				return _numeroDoRegistro;
			}
			set
			{
				_numeroDoRegistro = value;
			}
		}

	}
}
