/*
 * Describes one detail record of a fixed-width file. Each public property carries a PropertyData
 * start column and width, and these chain with no gaps from column 1 to column 400: for example,
 * start 18 plus width 4 gives the next start, 22. A property either returns a constant, holds a
 * value set through its Map path or directly, or translates the stored value into the bank's code
 * in its getter. Several getters write their normalised result back into the private backing
 * field, so the value read can differ from the value set. Setters never validate anything.
 */
using hubbancarioframework;
using System;

namespace hubbancario_bnb.modelo.recebimentos._400
{
	public class BNBTransacao
	{
        /// <summary>
        /// These are backing fields for the translating properties, and null means the value was
        /// never set. The Carteira, TipoOcorrencia, DataVencimento, DataEmissao, TipoInscricao and
        /// CodMoeda getters may overwrite their field on read; _EspecieDocumento is never
        /// overwritten.
        /// </summary>
        private string _TipoCobranca;
        private string _TipoOcorrencia;
        private string _DataVencimento;
        private string _EspecieDocumento;
        private string _DataEmissao;
        private string _TipoInscricao;
        private string _CodMoeda;

        /// <summary>
        /// The get-only properties have no setter, so nothing assigned from outside can change
        /// these columns. They are this one, the Brancos fillers, Zeros, the second-discount pair
        /// and NumeroBanco.
        /// </summary>
        [PropertyData(1,1,ComplementEnum.Zero)]
        public string CodigoRegistro { get { return "1"; } }

        [PropertyData(2, 16, ComplementEnum.Rigth)]
        public string Brancos { get { return string.Empty; } }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        [PropertyData(18, 4, ComplementEnum.Zero)]
        public string AgenciaCedente { get; set; }

        [PropertyData(22, 2, ComplementEnum.Zero)]
        public string Zeros { get { return "0"; } }

        [PropertyData(24, 7, ComplementEnum.Zero)]
        [Map("Cedente.ContaBancaria.NumeroConta")]
        public string ContaCliente { get; set; }

        [PropertyData(31, 1, ComplementEnum.Zero)]
        [Map("Cedente.ContaBancaria.DigitoConta")]
        public string DigContaCliente { get; set; }

        [Map("PercMulta")]
        [PropertyData(32, 2, ComplementEnum.Zero)]
        public string PercentualMulta { get; set; }

        [PropertyData(34, 4, ComplementEnum.Rigth)]
        public string Brancos1 { get { return string.Empty; } }

        [PropertyData(38, 25, ComplementEnum.Zero)]
        [Map("NumeroControleParticipante")]
        public string NumeroControleParticipante { get; set; }

        [PropertyData(63, 7, ComplementEnum.Zero, "int")]
        [Map("NossoNumero")]
        public string NossoNumero { get; set; }

        [PropertyData(70, 1, ComplementEnum.Zero, "int")]
        [Map("DigitoVerificadorNossoNumero")]
        public string DigitoVerificadorNossoNumero { get; set; }

        /// <summary>
        /// NumeroContrato has no Map, so it stays null unless assigned directly. The same holds for
        /// the instruction codes, DataDesconto, ValorDesconto, Endereco, Mensagem and
        /// NumeroDoRegistro.
        /// </summary>
        [PropertyData(71, 10, ComplementEnum.Zero)]
        public string NumeroContrato { get; set; }

        [PropertyData(81, 6, ComplementEnum.Zero)]
        public string SegundoDescontoData { get { return "0"; } }

        [PropertyData(87, 13, ComplementEnum.Zero)]
        public string SegundoDescontoValor { get { return "0"; } }

        [PropertyData(100, 8, ComplementEnum.Rigth)]
        public string Brancos2 { get { return string.Empty; } }

        [Map("TipoCobranca")]
        [PropertyData(108, 1, ComplementEnum.Zero)]
        public string Carteira
        {
            get
            {
                // Code "6" is rewritten to "I" and stored, so every later read also returns "I".
                // Any other value, including null, is returned as set.
                if (_TipoCobranca != null && _TipoCobranca == "6")
                    _TipoCobranca = "I";
                return _TipoCobranca;
            }
			set { _TipoCobranca = value; }
		}

        [Map("TipoOcorrencia")]
        [PropertyData(109, 2, ComplementEnum.Zero)]
        public string TipoOcorrencia
        {
            get
            {
                // Codes 21, 22 and 50 to 54 are translated on every read without touching the
                // field, so the value given to the setter is kept. For example, 50 reads as 12 and
                // 54 reads as 99. Unlisted codes pass through unchanged.
                if (_TipoOcorrencia != null)
                {
                    if(_TipoOcorrencia == "22") //Conceder abatimento
                        return "07";
                    if (_TipoOcorrencia == "21") //Cancelar cobrança
                        return "08";
                    if (_TipoOcorrencia == "50") //Protestar
                        return "12";
                    if (_TipoOcorrencia == "51") //Sustar protesto
                        return "13";
                    if (_TipoOcorrencia == "52") //Solicitar a resituição do cgc/cpf
                        return "32";
                    if (_TipoOcorrencia == "53") //Modificar seu número
                        return "33";
                    if (_TipoOcorrencia == "54") //Código de instrução
                        return "99";

                    return _TipoOcorrencia;
                }
                else
                {
                    // Null is replaced by "00" and stored, so this column is never read as null.
                    _TipoOcorrencia = "00";
                    return _TipoOcorrencia;
                }
            }
			set { _TipoOcorrencia = value; }
		}

        [Map("SeuNumero")]
        [PropertyData(111, 10, ComplementEnum.Zero)]
        public string SeuNumero { get; set; }

        [PropertyData(121, 6, ComplementEnum.Zero)]
        [Map("DataVencimento")]
        public string DataVencimento
        {
            get
            {
                int result;
                // Null, non-numeric text, zero and numbers beyond int range all collapse to "0"
                // and are stored.
                if (_DataVencimento == null)
                    _DataVencimento = "0";
                int.TryParse(_DataVencimento.Trim(), out result);
                if (result == 0)
                    _DataVencimento = "0";
                
                // A non-zero value keeps characters 0-1, 2-3 and 6-7 of the left-zero-padded
                // string and drops 4-5. For example, "12345678" gives "12" + "34" + "78" =
                // "123478".
                if(!_DataVencimento.Trim().Equals("0"))
                    return _DataVencimento.PadLeft(6, '0').Substring(0, 2) + _DataVencimento.PadLeft(6, '0').Substring(2, 2) + _DataVencimento.PadLeft(6, '0').Substring(6, 2);
                return _DataVencimento;
            }
            set { _DataVencimento = value; }
        }

        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        [PropertyData(127, 13, ComplementEnum.Zero, "Double")]
        public string ValorDocumento { get; set; }

        [PropertyData(140, 3, ComplementEnum.Zero)]
        public string NumeroBanco { get { return "0"; } }

        [Map("AgenciaCobradora")]
        [PropertyData(143, 4, ComplementEnum.Zero)]
        public string AgenciaCobradora { get; set; }

        [PropertyData(147, 1, ComplementEnum.Rigth)]
        public string Brancos3 { get { return string.Empty; } }

        [PropertyData(148, 2, ComplementEnum.Zero)]
        [Map("EspecieDocumento")]
        public string EspecieDocumento
        {
            get
            {
                // Document kinds are translated on read only, leaving the field as set: 01 reads
                // as 03 and 12 reads as 02. Null reads as "00", but unlike TipoOcorrencia it is
                // not stored.
                if (_EspecieDocumento != null)
                {
                    if (_EspecieDocumento == "01")
                        return "03";
                    if (_EspecieDocumento == "02")
                        return "01";
                    if (_EspecieDocumento == "12") 
                        return "02";
                    if (_EspecieDocumento == "04")
                        return "06";
                    if (_EspecieDocumento == "36")
                        return "04";
                    if (_EspecieDocumento == "17")
                        return "05";
                    if (_EspecieDocumento == "99")
                        return "19"; // Outros
                    return _EspecieDocumento;
                }
                else
                    return "00";
            }
            set { _EspecieDocumento = value; } 
        }

        [Map("AceiteDocumento")]
        [PropertyData(150, 1, ComplementEnum.Zero)]
        public string AceiteDocumento { get; set; }

        [Map("DataDocumento")]
        [PropertyData(151, 6, ComplementEnum.Zero)]
        public string DataEmissao
        {
            get
            {
                int result;

                // Uses the same normalisation as DataVencimento: null, unparseable or zero values
                // become a stored "0".
                if(_DataEmissao == null)
                    _DataEmissao = "0";
                int.TryParse(_DataEmissao.Trim(), out result);
                if (result == 0)
                    _DataEmissao = "0";
                
                // Non-zero values keep characters 0-1, 2-3 and 6-7 of the padded string, so
                // "12345678" reads as "123478".
                if(!_DataEmissao.Trim().Equals("0"))
                    return _DataEmissao.PadLeft(6, '0').Substring(0, 2) + _DataEmissao.PadLeft(6, '0').Substring(2, 2) + _DataEmissao.PadLeft(6, '0').Substring(6, 2);
                return _DataEmissao;
            }
            set { _DataEmissao = value; }
        }

        [PropertyData(157, 2, ComplementEnum.Zero)]
        public string CodigoInstrucao1 { get; set; }

        [PropertyData(159, 2, ComplementEnum.Zero)]
        public string CodigoInstrucao2 { get; set; }

        [PropertyData(161, 13, ComplementEnum.Zero, "Double")]
        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public string JurosDia { get; set; }

        [PropertyData(174, 6, ComplementEnum.Zero)]
        public string DataDesconto { get; set; }

        [PropertyData(180, 13, ComplementEnum.Zero, "Double")]
        public string ValorDesconto { get; set; }

        [Map("ValorIOC", "ValorIOCSpecified", 2)]
        [PropertyData(193, 13, ComplementEnum.Zero, "Double")]
        public string ValorIOC { get; set; }

        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        [PropertyData(206, 13, ComplementEnum.Zero, "Double")]
        public string ValorAbatimento { get; set; }

        [PropertyData(219, 2, ComplementEnum.Zero)]
        [Map("Sacado.TipoInscricao")]
        public string TipoInscricao
        {
            get
            {
                // Inscription type 1 or 2 is widened to two digits on read without being stored.
                // Any other non-null value passes through unchanged.
                if (_TipoInscricao != null)
                {
                    if (_TipoInscricao == "1")
                        return "01";
                    if (_TipoInscricao == "2")
                        return "02";
                    return _TipoInscricao;
                }
                else
                {
                    // Null becomes "00" and is stored back into the field.
                    _TipoInscricao = "00";
                    return _TipoInscricao;
                }
            }
            set { _TipoInscricao = value; }
        }


        [PropertyData(221, 14, ComplementEnum.Zero)]
        [Map("Sacado.NumeroCPFCGC")]
        public string NumeroCPFCGCSacado { get; set; }

        [Map("Sacado.Nome")]
        [PropertyData(235, 40, ComplementEnum.Rigth)]
        public string NomeSacado { get; set; }

        [PropertyData(275, 40, ComplementEnum.Rigth)]
        public string Endereco { get; set; }

        [Map("Sacado.Endereco.Complemento")]
        [PropertyData(315, 12, ComplementEnum.Rigth)]
        public string ComplementoSacado { get; set; }

        [Map("Sacado.Endereco.CEP")]
        [PropertyData(327, 8, ComplementEnum.Zero)]
        public string CEPSacado { get; set; }

        [Map("Sacado.Endereco.Cidade")]
        [PropertyData(335, 15, ComplementEnum.Rigth)]
        public string CidadeSacado { get; set; }

        [Map("Sacado.Endereco.Estado")]
        [PropertyData(350, 2, ComplementEnum.Rigth)]
        public string EstadoSacado { get; set; }

        [PropertyData(352, 40, ComplementEnum.Rigth)]
        public string Mensagem { get; set; }

        [Map("PrazoNegativacaoProtesto")]
        [PropertyData(392, 2, ComplementEnum.Zero)]
        public string PrazoNegativacaoProtesto { get; set; }

        [Map("CodMoeda")]
        [PropertyData(394, 1, ComplementEnum.Rigth, "int")]
        public string CodMoeda {
			get
			{
				// Currency "09" (real) is written as the bank's "0". Null or empty (no CodMoeda)
				// also becomes "0", and both cases are stored back into the field.
				if (!string.IsNullOrEmpty(_CodMoeda))
				{
					if (_CodMoeda == "09")//09	Moeda do plano Real (real efetivo)
						_CodMoeda = "0";//	Real (R$)
				}
				else
					_CodMoeda = "0";
				// Any other non-empty code is returned exactly as it was set.
				return _CodMoeda;
			}
			set { _CodMoeda = value; }
		}

        /// <summary>
        /// These six columns, 395 to 400, close the 400-column record. There is no Map here, so the
        /// sequence number must be assigned directly.
        /// </summary>
        [PropertyData (395, 6, ComplementEnum.Zero)]
        public string NumeroDoRegistro { get; set; }
    }
}
