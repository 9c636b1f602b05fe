/*
 * Keeps the data of one bank title record as raw strings and hands each value back as a
 * fixed-width text field when it is read. Setters store input unchanged, and all formatting
 * happens in the getters. The getters pad with zeros or spaces, cut to a set width, split combined
 * numbers into parts, and reshape digit dates and percentages. A MapAttribute path ties many
 * properties to a source field, and some paths feed more than one property, each taking its own
 * slice. Some getters store a default into the backing field on first read, while others have no
 * default and need a value set before they are read.
 */
using System;
using hubbancarioframework;

namespace hubbancario_bradescoonline
{
    /// <summary>
    /// Most number fields are zero-filled on the left and text fields are space-filled on the
    /// right. A value longer than its width is cut at the width rather than rejected.
    /// </summary>
    public class BradescoOnlineTitulos
    {
        /// <summary>
        /// All backing fields start null and change only through setters or through getters that
        /// store a default. Getters such as those for _nuCPFCNPJ, _nuTitulo, _vlNominalTitulo and
        /// _nomePagador call string methods straight on the field. Those fields must be set before
        /// they are read, or a NullReferenceException follows.
        /// </summary>
        private string _nuCPFCNPJ = null;
        private string _filialCPFCNPJ = null;
        private string _ctrlCPFCNPJ = null;
        private string _nuSequenciaContrato = null;
        private string _nuNegociacao = null;
        private string _eNuSequenciaContrato = null;
        private string _nuTitulo = null;
        private string _nuCliente = null;
        private string _dtEmissaoTitulo = null;
        private string _dtVencimentoTitulo = null;
        private string _vlNominalTitulo = null;
        private string _cdEspecieTitulo = null;
        private string _tpProtestoAutomaticoNegativacao = null;
        private string _prazoProtestoAutomaticoNegativacao = null;
        private string _controleParticipante = null;
        private string _cdPagamentoParcial = null;
        private string _qtdePagamentoParcial = null;
        private string _percentualJuros = null;
        private string _vlJuros = null;
        private string _qtdeDiasJuros = null;
        private string _percentualMulta = null;
        private string _vlMulta = null;
        private string _qtdeDiasMulta = null;
        private string _percentualDesconto1 = null;
        private string _vlDesconto1 = null;
        private string _dataLimiteDesconto1 = null;
        private string _percentualDesconto2 = null;
        private string _vlDesconto2 = null;
        private string _dataLimiteDesconto2 = null;
        private string _percentualDesconto3 = null;
        private string _vlDesconto3 = null;
        private string _dataLimiteDesconto3 = null;
        private string _prazoBonificacao = null;
        private string _percentualBonificacao = null;
        private string _vlBonificacao = null;
        private string _dtLimiteBonificacao = null;
        private string _vlAbatimento = null;
        private string _vlIOF = null;
        private string _nomePagador = null;
        private string _logradouroPagador = null;
        private string _nuLogradouroPagador = null;
        private string _complementoLogradouroPagador = null;
        private string _cepPagador = null;
        private string _complementoCepPagador = null;
        private string _bairroPagador = null;
        private string _municipioPagador = null;
        private string _ufPagador = null;
        private string _cdIndCpfcnpjPagador = null;
        private string _nuCpfcnpjPagador = null;
        private string _endEletronicoPagador = null;
        private string _nomeSacadorAvalista = null;
        private string _logradouroSacadorAvalista = null;
        private string _nuLogradouroSacadorAvalista = null;
        private string _complementoLogradouroSacadorAvalista = null;
        private string _cepSacadorAvalista = null;
        private string _complementoCepSacadorAvalista = null;
        private string _bairroSacadorAvalista = null;
        private string _municipioSacadorAvalista = null;
        private string _ufSacadorAvalista = null;
        private string _cdIndCpfcnpjSacadorAvalista = null;
        private string _nuCpfcnpjSacadorAvalista = null;
        private string _endEletronicoSacadorAvalista = null;

        /// <summary>
        /// Calls only the object base constructor, so every backing field keeps its null start
        /// value until it is assigned.
        /// </summary>
        public BradescoOnlineTitulos()
            : base()
        {
        }

        /// <summary>
        /// Takes the first eight digits of a 14-digit number. filialCPFCNPJ and ctrlCPFCNPJ carry
        /// the same source path and take digits 9–12 and 13–14, so the three together rebuild the
        /// full value.
        /// </summary>
        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string nuCPFCNPJ
        {
            get
            {
                // "12345678000190" gives "12345678". An 11-digit "12345678901" is padded to
                // "00012345678901" and gives "00012345". PadLeft never shortens, so for a value
                // longer than 14 its leftmost eight characters are taken.
                return _nuCPFCNPJ.PadLeft(14, '0').Substring(0, 8);
            }
            set
            {
                _nuCPFCNPJ = value;
            }
        }

        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string filialCPFCNPJ
        {
            get
            {
                // "12345678000190" yields "0001". For "12345678901", the padded "00012345678901"
                // yields "6789".
                return _filialCPFCNPJ.PadLeft(14, '0').Substring(8, 4);
            }
            set
            {
                _filialCPFCNPJ = value;
            }
        }


        [MapAttribute("Cedente.NumeroCPFCGC")]
        public string ctrlCPFCNPJ
        {
            get
            {
                // Takes the last two characters of the padded 14, so "12345678000190" gives "90"
                // and "12345678901" gives "01".
                return _ctrlCPFCNPJ.PadLeft(14, '0').Substring(12, 2);
            }
            set
            {
                _ctrlCPFCNPJ = value;
            }
        }

        //Pertence à parte Fixa do Registro de Trailler
        public string cdTipoAcesso
        {
            // Has no setter or backing field, so it returns the same text whatever input was
            // mapped. The other constant properties below work the same way.
            get
            {
                return "2";
            }
        }
        //Pertence à parte Fixa do Registro de Trailler
        public string clubBanco
        {
            get
            {
                return "2269651";
            }
        }

        //Pertence à parte Fixa do Registro de Trailler
        public string cdTipoContrato
        {
            get
            {
                return "48";
            }
        }

        //Pertence à parte fixa do Registro Header
        public string nuSequenciaContrato
        {
            get
            {
                // Zeros fill the left up to ten characters, and a longer value keeps only its
                // first ten. "123" becomes "0000000123", while "123456789012" becomes
                // "1234567890", dropping the rightmost digits.
                return _nuSequenciaContrato.PadLeft(10, '0').Substring(0, 10);
            }
            set
            {
                _nuSequenciaContrato = value;
            }
        }

        public string idProduto
        {
            get
            {
                return "09";
            }
        }

        public string nuNegociacao
        {
            get
            {
                // Returned exactly as stored, with no padding, width check or null default. A
                // caller gets null if this was never set.
                return _nuNegociacao;
            }
            set
            {
                _nuNegociacao = value;
            }
        }

        public string cdBanco
        {
            get
            {
                return "237";
            }
        }

        //Pertence à parte fixa do Registro Trailler
        public string eNuSequenciaContrato
        {
            get
            {
                // Uses its own backing field, separate from _nuSequenciaContrato, so each sequence
                // number must be set even when both hold the same value. Padding and cutting to
                // ten characters work as in nuSequenciaContrato.
                return _eNuSequenciaContrato.PadLeft(10, '0').Substring(0, 10);
            }
            set
            {
                _eNuSequenciaContrato = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string tpRegistro
        {
            get
            {
                return "1";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string cdProduto
        {
            get
            {
                return "0";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("NossoNumero")]
        public string nuTitulo
        {
            get
            {
                // Eleven characters, zero-filled on the left. A longer value keeps its leftmost
                // eleven, so "123" becomes "00000000123".
                return _nuTitulo.PadLeft(11, '0').Substring(0, 11);
            }
            set
            {
                _nuTitulo = value;
            }
        }


        [MapAttribute("SeuNumero")]
        public string nuCliente
        {
            get
            {
                // Treated as text rather than a number, so it is space-filled on the right: "AB12"
                // becomes "AB12" followed by seven spaces.
                return _nuCliente.PadRight(11, ' ').Substring(0, 11);
            }
            set
            {
                _nuCliente = value;
            }
        }

        //Data de Emissão do Título – Informar a data de emissão. 
        [MapAttribute("DataDocumento")]
        public string dtEmissaoTitulo
        {
            get
            {
                // Null is replaced by an empty string and stored back, so later reads see ""
                // instead of null.
                if (_dtEmissaoTitulo == null) _dtEmissaoTitulo = "";

                int i;
                // TryParse leaves i at 0 when the trimmed text is not a plain integer. Text with
                // dots or slashes, or more digits than an Int32 holds, is therefore handled like
                // an empty date.
                Int32.TryParse(_dtEmissaoTitulo.Trim(), out i);

                // Clearing the field here is permanent. A zero, all-zero or unparsable value is
                // lost from the object on the first read, and every later read returns "".
                if (i == 0) _dtEmissaoTitulo = "";

                // The value is zero-filled to eight digits and split into groups of 2, 2 and 4
                // joined by dots. "1234567" pads to "01234567" and comes out as "01.23.4567". A
                // nine-digit value is not shortened, so it is split on its first eight characters.
                if (!_dtEmissaoTitulo.Trim().Equals(""))
                    return _dtEmissaoTitulo.PadLeft(8, '0').Substring(0, 2) + "." + _dtEmissaoTitulo.PadLeft(8, '0').Substring(2, 2) + "." + _dtEmissaoTitulo.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dtEmissaoTitulo;
            }

            set
            {
                _dtEmissaoTitulo = value;
            }
        }

        // Informar a data de vencimento Quando for vencimento a vista informar 000000
        [MapAttribute("DataVencimento")]
        public string dtVencimentoTitulo
        {
            get
            {
                // Follows the same steps as dtEmissaoTitulo. Null, or a value that parses to zero
                // such as "000000", becomes "" and is stored back. Anything else comes back as
                // two, two and four digits joined by dots.
                if (_dtVencimentoTitulo == null) _dtVencimentoTitulo = "";
                int i;
                Int32.TryParse(_dtVencimentoTitulo.Trim(), out i);

                if (i == 0) _dtVencimentoTitulo = "";

                if (!_dtVencimentoTitulo.Trim().Equals(""))
                    return _dtVencimentoTitulo.PadLeft(8, '0').Substring(0, 2) + "." + _dtVencimentoTitulo.PadLeft(8, '0').Substring(2, 2) + "." + _dtVencimentoTitulo.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dtVencimentoTitulo;
            }

            set
            {
                _dtVencimentoTitulo = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string tpVencimento
        {
            get
            {
                return "0";
            }
        }

        [MapAttribute("ValorDocumento")]
        public string vlNominalTitulo
        {
            get
            {
                // A 17-character amount, zero-filled on the left: "1500" becomes thirteen zeros
                // followed by "1500". Characters are kept as given, so any decimal separator stays
                // in the output and counts toward the width.
                return _vlNominalTitulo.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlNominalTitulo = value;
            }
        }

        [MapAttribute("EspecieDocumento")]
        public string cdEspecieTitulo
        {
            get
            {
                // A two-character code: "2" becomes "02", and a longer value keeps its first two
                // characters.
                return _cdEspecieTitulo.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _cdEspecieTitulo = value;
            }
        }

        [MapAttribute("CodigoNegativacaoProtesto")]
        public string tpProtestoAutomaticoNegativacao
        {
            get
            {
                // When unset, the default "0" is stored and then padded, so the output is "00".
                if (_tpProtestoAutomaticoNegativacao == null) _tpProtestoAutomaticoNegativacao = "0";
                return _tpProtestoAutomaticoNegativacao.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _tpProtestoAutomaticoNegativacao = value;
            }
        }

        [MapAttribute("PrazoNegativacaoProtesto")]
        public string prazoProtestoAutomaticoNegativacao
        {
            get
            {
                if (_prazoProtestoAutomaticoNegativacao == null) _prazoProtestoAutomaticoNegativacao = "0";
                return _prazoProtestoAutomaticoNegativacao.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _prazoProtestoAutomaticoNegativacao = value;
            }
        }

        [MapAttribute("NumeroControleParticipante")]
        public string controleParticipante
        {
            get
            {
                // A single space is stored as the default, and the padding then widens it to 25
                // spaces.
                if (_controleParticipante == null) _controleParticipante = " ";
                return _controleParticipante.PadRight(25, ' ').Substring(0, 25);
            }
            set
            {
                _controleParticipante = value;
            }
        }

        [MapAttribute("IndPagamentoParcial")]
        public string cdPagamentoParcial
        {
            get
            {
                if (_cdPagamentoParcial == null) _cdPagamentoParcial = " ";
                // PadRight to one changes only an empty string, which becomes one space. Substring
                // keeps just the first character, so "SN" reads as "S".
                return _cdPagamentoParcial.PadRight(1, ' ').Substring(0, 1);
            }
            set
            {
                _cdPagamentoParcial = value;
            }
        }

        [MapAttribute("QuantidadePagamentoParcial")]
        public string qtdePagamentoParcial
        {
            get
            {
                if (_qtdePagamentoParcial == null) _qtdePagamentoParcial = "0";
                // Three digits, zero-filled: "5" gives "005" and null gives "000".
                return _qtdePagamentoParcial.PadLeft(3, '0').Substring(0, 3);
            }
            set
            {
                _qtdePagamentoParcial = value;
            }
        }

        //Informar a percentual de juros
        [MapAttribute("PercJuros")]
        public string percentualJuros
        {
            get
            {
                // An unset value becomes "0", which is stored back and skips the reformatting
                // below.
                if (_percentualJuros == null) _percentualJuros = "0";
                // Only the exact text "0" takes the short path. "0.0" and "00" both go through the
                // formatting and come out as "00000000".
                if (!_percentualJuros.Equals("0"))
                {
                    // A dot is appended when none is present, so a whole number splits into an
                    // integer part and an empty decimal part. A comma is not a separator, so "2,5"
                    // stays entirely in the integer part.
                    string valor = _percentualJuros.Contains(".") ? _percentualJuros : _percentualJuros + ".";
                    int ind = valor.IndexOf(".");
                    string inteiro = valor.Substring(0, ind);
                    string decimais = valor.Substring(ind + 1);

                    // The integer part is zero-filled to three and the decimals right-filled to
                    // five. "2.5" gives "002" + "50000" = "00250000", and "12" gives "012" +
                    // "00000". Neither part is cut, so a longer integer or more than five decimals
                    // makes the result wider than eight.
                    inteiro = inteiro.PadLeft(3, '0');
                    decimais = decimais.PadRight(5, '0');
                    // The reformatted value is returned and the stored one is kept.
                    return inteiro + decimais;
                }
                // Reached only for the bare "0", which comes back as one character instead of the
                // eight the other branch builds.
                return _percentualJuros;
            }
            set
            {
                _percentualJuros = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("ValorMoraJuros")]
        public string vlJuros
        {
            get
            {
                // Uses the same 17-character zero-filled layout as vlNominalTitulo and likewise
                // has no null default.
                return _vlJuros.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlJuros = value;
            }
        }

        //Informar o período devido para cobrança de juros
        [MapAttribute("QtdeDiasJuros")]
        public string qtdeDiasJuros
        {
            get
            {
                if (_qtdeDiasJuros == null) _qtdeDiasJuros = "0";
                // Two digits: null gives "00", "5" gives "05", and "123" keeps "12".
                return _qtdeDiasJuros.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _qtdeDiasJuros = value;
            }
        }

        //Informar o percentual que incidirá sobre o título no caso de atraso
        [MapAttribute("PercMulta")]
        public string percentualMulta
        {
            get
            {
                // The setter has already wrapped the input, so the getter only pads and cuts.
                // Without a null default, it needs an assignment before it is read.
                return _percentualMulta.PadLeft(8, '0').Substring(0, 8);
            }
            set
            {
                // Wraps the input in a leading "0" and three trailing zeros, and the getter then
                // pads it to eight. "2" is stored as "02000" and read as "00002000"; "25" becomes
                // "0025000" and reads "00025000". "123456" is stored as "0123456000" and cut to
                // "01234560". Assigning null stores "0000", because concatenation treats null as
                // empty.
                _percentualMulta = "0" + value + "000";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("ValorMulta")]
        public string vlMulta
        {
            get
            {
                return _vlMulta.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlMulta = value;
            }
        }

        //Informar o período devido para cobrança de multa
        [MapAttribute("QtdeDiasMulta")]
        public string qtdeDiasMulta
        {
            get
            {
                if (_qtdeDiasMulta == null) _qtdeDiasMulta = "0";
                // Same two-digit rule as qtdeDiasJuros, so "00" when unset.
                return _qtdeDiasMulta.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _qtdeDiasMulta = value;
            }
        }

        //Informar o percentual de desconto 1
        public string percentualDesconto1
        {
            get
            {
                if (_percentualDesconto1 == null) _percentualDesconto1 = "0";
                // Unlike percentualMulta, this has a null default, so an unassigned discount reads
                // as "00000000".
                return _percentualDesconto1.PadLeft(8, '0').Substring(0, 8);
            }
            set
            {
                // Wrapped like percentualMulta: input "5" is kept as "05000" and read as
                // "00005000". The second and third discount percentages use the same layout.
                _percentualDesconto1 = "0" + value + "000";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string vlDesconto1
        {
            get
            {
                if (_vlDesconto1 == null) _vlDesconto1 = "0";
                // When unset, "0" is stored and the getter returns seventeen zeros.
                return _vlDesconto1.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlDesconto1 = value;
            }
        }

        //Informar a data limite de desconto 1, Quando for caso de não ter desconto informar 000000
        public string dataLimiteDesconto1
        {
            get
            {
                // Follows the same rules as dtEmissaoTitulo. An unset value, or "000000" (which
                // parses to zero), is stored and returned as "".
                if (_dataLimiteDesconto1 == null) _dataLimiteDesconto1 = "";
                int tst;
                Int32.TryParse(_dataLimiteDesconto1.Trim(), out tst);

                if (tst == 0) _dataLimiteDesconto1 = "";

                if (!_dataLimiteDesconto1.Trim().Equals(""))
                    return _dataLimiteDesconto1.PadLeft(8, '0').Substring(0, 2) + "." + _dataLimiteDesconto1.PadLeft(8, '0').Substring(2, 2) + "." + _dataLimiteDesconto1.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dataLimiteDesconto1;
            }
            set
            {
                _dataLimiteDesconto1 = value;
            }
        }

        //Informar o percentual de desconto 2
        public string percentualDesconto2
        {
            get
            {
                if (_percentualDesconto2 == null) _percentualDesconto2 = "0";
                return _percentualDesconto2.PadLeft(8, '0').Substring(0, 8);
            }
            set
            {
                _percentualDesconto2 = "0" + value + "000";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string vlDesconto2
        {
            get
            {
                if (_vlDesconto2 == null) _vlDesconto2 = "0";
                // Reads as seventeen zeros when unset, like vlDesconto1.
                return _vlDesconto2.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlDesconto2 = value;
            }
        }

        //Informar a data limite de desconto 2, Quando for caso de não ter desconto informar 000000
        public string dataLimiteDesconto2
        {
            get
            {
                // Parsed, cleared and split exactly like dataLimiteDesconto1.
                if (_dataLimiteDesconto2 == null) _dataLimiteDesconto2 = "";

                int tst;
                Int32.TryParse(_dataLimiteDesconto2.Trim(), out tst);

                if (tst == 0) _dataLimiteDesconto2 = "";

                if (!_dataLimiteDesconto2.Trim().Equals(""))
                    return _dataLimiteDesconto2.PadLeft(8, '0').Substring(0, 2) + "." + _dataLimiteDesconto2.PadLeft(8, '0').Substring(2, 2) + "." + _dataLimiteDesconto2.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dataLimiteDesconto2;
            }
            set
            {
                _dataLimiteDesconto2 = value;
            }
        }

        //Informar o percentual de desconto 3
        public string percentualDesconto3
        {
            get
            {
                if (_percentualDesconto3 == null) _percentualDesconto3 = "0";
                return _percentualDesconto3.PadLeft(8, '0').Substring(0, 8);
            }
            set
            {
                _percentualDesconto3 = "0" + value + "000";
            }
        }

        //Pertence à parte fixa do Registro de Transação
        public string vlDesconto3
        {
            get
            {
                if (_vlDesconto3 == null) _vlDesconto3 = "0";
                return _vlDesconto3.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlDesconto3 = value;
            }
        }

        //Informar a data limite de desconto 3, Quando for caso de não ter desconto informar 000000
        public string dataLimiteDesconto3
        {
            get
            {
                // Parsed, cleared and split exactly like dataLimiteDesconto1.
                if (_dataLimiteDesconto3 == null) _dataLimiteDesconto3 = "";

                int tst;
                Int32.TryParse(_dataLimiteDesconto3.Trim(), out tst);

                if (tst == 0) _dataLimiteDesconto3 = "";

                if (!_dataLimiteDesconto3.Trim().Equals(""))
                    return _dataLimiteDesconto3.PadLeft(8, '0').Substring(0, 2) + "." + _dataLimiteDesconto3.PadLeft(8, '0').Substring(2, 2) + "." + _dataLimiteDesconto3.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dataLimiteDesconto3;
            }
            set
            {
                _dataLimiteDesconto3 = value;
            }
        }

        //Informar a quantidade de dias que será antecipada a cobrança de Bonificação. 
        [MapAttribute("IdentPrazoBonificacao")]
        public string prazoBonificacao
        {
            get
            {
                if (_prazoBonificacao == null) _prazoBonificacao = "0";
                // A two-digit count of days, returned as "00" when unset.
                return _prazoBonificacao.PadLeft(2, '0').Substring(0, 2);
            }
            set
            {
                _prazoBonificacao = value;
            }
        }

        //percentual de bonificação, Caso não queira fazer uso dessa cobrança enviar 000000
        [MapAttribute("PercBonificacao")]
        public string percentualBonificacao
        {
            get
            {
                if (_percentualBonificacao == null) _percentualBonificacao = "0";
                return _percentualBonificacao.PadLeft(8, '0').Substring(0, 8);
            }
            set
            {
                // Input "1" is stored as "01000" and read as "00001000". Only an unassigned field
                // falls back to the getter's "0" default and reads as "00000000".
                _percentualBonificacao = "0" + value + "000";
            }
        }

        //Valor da bonificação 
        [MapAttribute("ValorBonificacaoDia")]
        public string vlBonificacao
        {
            get
            {
                if (_vlBonificacao == null) _vlBonificacao = "0";
                // Reads as seventeen zeros when unset.
                return _vlBonificacao.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlBonificacao = value;
            }
        }

        //Informar a data limite em que poderá ocorrer a bonificação
        [MapAttribute("DataLimiteBonificacao")]
        public string dtLimiteBonificacao
        {
            get
            {
                // Parsed and split like the other date getters, and a zero or unparsable value is
                // cleared from the field for good.
                if (_dtLimiteBonificacao == null) _dtLimiteBonificacao = "";

                int tst;
                Int32.TryParse(_dtLimiteBonificacao.Trim(), out tst);

                if (tst == 0) _dtLimiteBonificacao = "";

                if (!_dtLimiteBonificacao.Trim().Equals(""))
                    return _dtLimiteBonificacao.PadLeft(8, '0').Substring(0, 2) + "." + _dtLimiteBonificacao.PadLeft(8, '0').Substring(2, 2) + "." + _dtLimiteBonificacao.PadLeft(8, '0').Substring(4, 4);
                else
                    return _dtLimiteBonificacao;
            }
            set
            {
                _dtLimiteBonificacao = value;
            }
        }

        [MapAttribute("ValorAbatimento")]
        public string vlAbatimento
        {
            get
            {
                // Has no null default, so a value must be assigned before this 17-character amount
                // is read. vlIOF below behaves the same way.
                return _vlAbatimento.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlAbatimento = value;
            }
        }

        [MapAttribute("ValorIOF")]
        public string vlIOF
        {
            get
            {
                return _vlIOF.PadLeft(17, '0').Substring(0, 17);
            }
            set
            {
                _vlIOF = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Nome")]
        public string nomePagador
        {
            get
            {
                // Seventy characters, space-filled on the right and cut at 70. With no null
                // default, it must be set before it is read.
                return _nomePagador.PadRight(70, ' ').Substring(0, 70);
            }
            set
            {
                _nomePagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Rua")]
        public string logradouroPagador
        {
            get
            {
                // Uses the same 70-character text layout as nomePagador and likewise needs a value
                // before reading.
                return _logradouroPagador.PadRight(70, ' ').Substring(0, 70);
            }
            set
            {
                _logradouroPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Numero")]
        public string nuLogradouroPagador
        {
            get
            {
                // Ten characters of left-aligned text, so "42" becomes "42" followed by eight
                // spaces.
                return _nuLogradouroPagador.PadRight(10, ' ').Substring(0, 10);
            }
            set
            {
                _nuLogradouroPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Complemento")]
        public string complementoLogradouroPagador
        {
            get
            {
                // Unlike the other text fields, null yields an empty string instead of fifteen
                // spaces, and nothing is stored back into the field.
                String cmpl="";
                if (_complementoLogradouroPagador != null)
                    cmpl = _complementoLogradouroPagador.PadRight(15, ' ').Substring(0, 15);
                else
                    cmpl = "";
                return cmpl;
            }
            set
            {
                _complementoLogradouroPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.CEP")]
        public string cepPagador
        {
            get
            {
                // Takes the first five of an eight-digit zero-filled value, and
                // complementoCepPagador takes the last three from the same source path. "1234567"
                // pads to "01234567", giving "01234" here and "567" there.
                return _cepPagador.PadLeft(8, '0').Substring(0, 5);
            }
            set
            {
                _cepPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.CEP")]
        public string complementoCepPagador
        {
            get
            {
                // The slice assumes exactly eight characters. A value with a dash such as
                // "12345-678" has nine, so positions six to eight give "-67" while cepPagador
                // gives "12345".
                return _complementoCepPagador.PadLeft(8, '0').Substring(5, 3);
            }
            set
            {
                _complementoCepPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Bairro")]
        public string bairroPagador
        {
            get
            {
                // The stored single-space default is padded to forty spaces.
                if (_bairroPagador == null) _bairroPagador = " ";
                return _bairroPagador.PadRight(40, ' ').Substring(0, 40);
            }
            set
            {
                _bairroPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Cidade")]
        public string municipioPagador
        {
            get
            {
                if (_municipioPagador == null) _municipioPagador = " ";
                return _municipioPagador.PadRight(30, ' ').Substring(0, 30);
            }
            set
            {
                _municipioPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.Endereco.Estado")]
        public string ufPagador
        {
            get
            {
                if (_ufPagador == null) _ufPagador = " ";
                return _ufPagador.PadRight(2, ' ').Substring(0, 2);
            }
            set
            {
                _ufPagador = value;
            }
        }

        //Informar 1 para CPF, 2 para CNPJ e 3 para Outros
        [MapAttribute("Sacado.TipoInscricao")]
        public string cdIndCpfcnpjPagador
        {
            get
            {
                if (_cdIndCpfcnpjPagador == null) _cdIndCpfcnpjPagador = "0";
                // Keeps only the first character. PadLeft to one affects only an empty string,
                // which becomes "0", and null also reads as "0".
                return _cdIndCpfcnpjPagador.PadLeft(1, '0').Substring(0, 1);
            }
            set
            {
                _cdIndCpfcnpjPagador = value;
            }
        }

        //Informar o campo com CNPJ ou CPF, no caso de CPF com 9 dígitos, implementar o código com o número 0, Exemplo: Suponhamos o CPF 123.456.789-01. Na hora de implementar, informar 0123456789 e assim preencherá todo o campo. Observação: No caso de outros preencher com Zeros. 
        [MapAttribute("Sacado.NumeroCPFCGC")]
        public string nuCpfcnpjPagador
        {
            get
            {
                if (_nuCpfcnpjPagador == null) _nuCpfcnpjPagador = "0";
                // Fourteen characters, zero-filled on the left: an 11-digit "12345678901" becomes
                // "00012345678901". A longer value keeps its first fourteen characters.
                return _nuCpfcnpjPagador.PadLeft(14, '0').Substring(0, 14);
            }
            set
            {
                _nuCpfcnpjPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Sacado.EMail")]
        public string endEletronicoPagador
        {
            get
            {
                if (_endEletronicoPagador == null) _endEletronicoPagador = " ";
                // Null stores a single space, so an unset address reads as 70 spaces.
                return _endEletronicoPagador.PadRight(70, ' ').Substring(0, 70);
            }
            set
            {
                _endEletronicoPagador = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Avalista.Nome")]
        public string nomeSacadorAvalista
        {
            get
            {
                if (_nomeSacadorAvalista == null) _nomeSacadorAvalista = " ";
                // Like the other Avalista text fields, null becomes a single space padded to the
                // width. An empty Avalista block therefore yields blank fields instead of an
                // exception.
                return _nomeSacadorAvalista.PadRight(40, ' ').Substring(0, 40);
            }
            set
            {
                _nomeSacadorAvalista = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Avalista.Endereco.Rua")]
        public string logradouroSacadorAvalista
        {
            get
            {
                if (_logradouroSacadorAvalista == null) _logradouroSacadorAvalista = " ";
                return _logradouroSacadorAvalista.PadRight(40, ' ').Substring(0, 40);
            }
            set
            {
                _logradouroSacadorAvalista = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Avalista.Endereco.Numero")]
        public string nuLogradouroSacadorAvalista
        {
            get
            {
                if (_nuLogradouroSacadorAvalista == null) _nuLogradouroSacadorAvalista = " ";
                return _nuLogradouroSacadorAvalista.PadRight(10, ' ').Substring(0, 10);
            }
            set
            {
                _nuLogradouroSacadorAvalista = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Avalista.Endereco.Complemento")]
        public string complementoLogradouroSacadorAvalista
        {
            get
            {
                if (_complementoLogradouroSacadorAvalista == null) _complementoLogradouroSacadorAvalista = " ";
                return _complementoLogradouroSacadorAvalista.PadRight(15, ' ').Substring(0, 15);
            }
            set
            {
                _complementoLogradouroSacadorAvalista = value;
            }
        }

        [MapAttribute("Avalista.Endereco.CEP")]
        public string cepSacadorAvalista
        {
            get
            {
                if (_cepSacadorAvalista == null) _cepSacadorAvalista = "0";
                // Unlike cepPagador, zeros are added on the right: "1234567" becomes "12345670",
                // giving "12345" here and "670" in complementoCepSacadorAvalista. Null stores "0",
                // which reads as "00000".
                return _cepSacadorAvalista.PadRight(8, '0').Substring(0, 5);
            }
            set
            {
                _cepSacadorAvalista = value;
            }
        }

        [MapAttribute("Avalista.Endereco.CEP")]
        public string complementoCepSacadorAvalista
        {
            get
            {
                if (_complementoCepSacadorAvalista == null) _complementoCepSacadorAvalista = "0";
                // Uses the same right-filled eight digits but takes positions six to eight, and
                // null reads as "000".
                return _complementoCepSacadorAvalista.PadRight(8, '0').Substring(5, 3);
            }
            set
            {
                _complementoCepSacadorAvalista = value;
            }
        }

        [MapAttribute("Avalista.Endereco.Bairro")]
        public string bairroSacadorAvalista
        {
            get
            {
                if (_bairroSacadorAvalista == null) _bairroSacadorAvalista = " ";
                return _bairroSacadorAvalista.PadRight(40, ' ').Substring(0, 40);
            }
            set
            {
                _bairroSacadorAvalista = value;
            }
        }

        //Pertence à parte fixa do Registro de Transação
        [MapAttribute("Avalista.Endereco.Cidade")]
        public string municipioSacadorAvalista
        {
            get
            {
                if (_municipioSacadorAvalista == null) _municipioSacadorAvalista = " ";
                // Forty characters here, while municipioPagador uses thirty.
                return _municipioSacadorAvalista.PadRight(40, ' ').Substring(0, 40);
            }
            set
            {
                _municipioSacadorAvalista = value;
            }
        }

        [MapAttribute("Avalista.Endereco.Estado")]
        public string ufSacadorAvalista
        {
            get
            {
                if (_ufSacadorAvalista == null) _ufSacadorAvalista = " ";
                return _ufSacadorAvalista.PadRight(2, ' ').Substring(0, 2);
            }
            set
            {
                _ufSacadorAvalista = value;
            }
        }

        //1= CPF, 2= CNPJ e 3= Outros
        [MapAttribute("Avalista.TipoInscricao")]
        public string cdIndCpfcnpjSacadorAvalista
        {
            get
            {
                if (_cdIndCpfcnpjSacadorAvalista == null) _cdIndCpfcnpjSacadorAvalista = "0";
                // Same one-character rule as cdIndCpfcnpjPagador, so null or an empty string reads
                // as "0".
                return _cdIndCpfcnpjSacadorAvalista.PadLeft(1, '0').Substring(0, 1);
            }
            set
            {
                _cdIndCpfcnpjSacadorAvalista = value;
            }
        }

        // Informar o campo com CNPJ ou CPF,
        // no caso de CPF com 9 dígitos, implementar o código com o número 0,
        // Exemplo: Suponhamos o CPF 123.456.789-01.
        // Na hora de implementar, informar 0123456789
        // e assim preencherá todo o campo.
        // Observação: No caso de outros preencher com Zeros.
        [MapAttribute("Avalista.NumeroCPFCGC")]
        public string nuCpfcnpjSacadorAvalista
        {
            get
            {
                if (_nuCpfcnpjSacadorAvalista == null) _nuCpfcnpjSacadorAvalista = "0";
                // Fourteen characters, zero-filled on the left, and null reads as fourteen zeros.
                return _nuCpfcnpjSacadorAvalista.PadLeft(14, '0').Substring(0, 14);
            }
            set
            {
                _nuCpfcnpjSacadorAvalista = value;
            }
        }

        [MapAttribute("Avalista.EMail")]
        public string endEletronicoSacadorAvalista
        {
            get
            {
                if (_endEletronicoSacadorAvalista == null) _endEletronicoSacadorAvalista = " ";
                // Null stores a single space, which is padded to 70 spaces.
                return _endEletronicoSacadorAvalista.PadRight(70, ' ').Substring(0, 70);
            }
            set
            {
                _endEletronicoSacadorAvalista = value;
            }
        }
    }
}
