using hubbancariomodelo.recebimentos._240;
using hubbancariotipos;
using System;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
    /// <summary>
    /// Detail record, segment P, of the 240-column file, holding the bill data; the Segmento*
    /// properties at the end carry no PropertyData and so take up no columns.
    /// </summary>
    public class ObmelinSegmentoP : LoteDetailSegmentoP
    {
        /// <summary>
        ///   001-003 - Código do Banco
        /// </summary>
        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get
            {
                // Must match the bank code in the batch header.
                return "085";
            }
        }

        /// <summary>
        ///   004-007 - Código do Lote
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote { get; set; }

        /// <summary>
        ///   008-008 - Tipo de Registro
        /// </summary>
        [PropertyData(8, 1)]
        public string TipoDeRegistro
        {
            get
            {
                // Record type "3" marks a detail record, which sets it apart from the header's
                // "1".
                return "3";
            }
        }

        /// <summary>
        ///   009-013 - Número do Registro
        /// </summary>
        [PropertyData(9, 5)]
        public string NumeroDoRegistro { get; set; }

        /// <summary>
        ///   014-014 - Código de Segmento do Registro
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.Esquerda)]
        public string Segmento
        {
            get
            {
                // Segment letter that tells this record apart from the Q, R, S and Y segments
                // referenced below.
                return "P";
            }
        }

        /// <summary>
        ///   015-015 - Brancos
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Esquerda)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///   016-017 - CÓD. MOVIMENTO
        /// </summary>
        [PropertyData(16, 2)]
        [Map("TipoOcorrencia")]
        public string CodMovimento { get; set; }

        /// <summary>
        ///   018-022 - CÓDIGO DA AGÊNCIA MANTENEDORA DA CONTA
        /// </summary>
        [PropertyData(18, 5)]
        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        public string Agencia { get; set; }

        /// <summary>
        ///   023  - DÍGITO AGÊNCIA MANTENEDORA CONTA
        /// </summary>
        [PropertyData(23, 1)]
        [Map("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia { get; set; }

        /// <summary>
        ///   024-035 NÚMERO CONTA CORRENTE
        /// </summary>
        [PropertyData(24, 12)]
        [Map("Cedente.ContaBancaria.NumeroConta")]
        public string NumeroConta { get; set; }

        /// <summary>
        ///   036-036 DÍGITO DA CONTA CORRENTE
        /// </summary>
        [PropertyData(36, 1)]
        [Map("Cedente.ContaBancaria.DigitoConta")]
        public string DigitoConta { get; set; }

        /// <summary>
        ///   037-037 - DÍGITO VERIFICADOR AGÊNCIA/CONTA
        /// </summary>
        [PropertyData(37, 1, ComplementEnum.Esquerda)]
        [Map("Cedente.ContaBancaria.DigitoAgenciaConta")]
        public string DigitoAgenciaConta { get; set; }

        /// <summary>
        ///   038-057 - CÓD. TÍTULO COBRANÇA
        /// </summary>
        [PropertyData(38, 20, ComplementEnum.Esquerda)]
        [Map("NossoNumero")]
        public string NossoNumero { get; set; }

        /// <summary>
        /// Column 58 has no summary of its own; it sits between the 20-column NossoNumero (38-57)
        /// and FormaCadastramento (59).
        /// </summary>
        [Map("Carteira")]
        [PropertyData(58, 1)]
        public string Carteira { get; set; }


        /// <summary>
        ///   059-059 FORMA CADASTRAMENTO
        /// </summary>
        [PropertyData(59, 1)]
        public string FormaCadastramento
        {
            get
            {
                // Registration form and document type are both hardcoded to "1" and cannot be
                // mapped.
                return "1";
            }
        }

        /// <summary>
        ///   060-060TIPO DE DOCUMENTO
        /// </summary>
        [PropertyData(60, 1)]
        public string TipoDocumento
        {
            get
            {
                return "1";
            }
        }
        
        /// <summary>
        ///   061-061 EMISSÃO DE BLOQUETO
        /// </summary>
        [PropertyData(61, 1),Map("EmissaoBoleto")]
        //1 –Banco Emite 2 - Cliente emite 3 - Banco Pré Emite
        public string EmissaoBoleto { get; set; }

        /// <summary>
        ///   062-062 DISTRIBUIÇÃO BLOQUETO
        /// </summary>
        [PropertyData(62, 1),Map("DistribuicaoBoleto")]
        //1 Banco Distribui 2 Cliente Distribui
        public string DistribuicaoBoleto { get; set; }

        /// <summary>
        ///   063-077 NUM. DOCUMENTO(SEU NUMERO)
        /// </summary>
        [Map("SeuNumero")]
        [PropertyData(63, 15, ComplementEnum.Esquerda)]
        public string SeuNumero { get; set; }

        /// <summary>
        ///   078-085 DATA DE VENCIMENTO (ddmmaaaa)
        /// </summary>
        [Map("DataVencimento")]
        [PropertyData(78, 8)]
        public string Vencimento { get; set; }

        /// <summary>
        ///   086-100 VALOR NOMINAL DO TÍTULO
        /// </summary>
        [Map("ValorDocumento")]
        [PropertyData(86, 15, ComplementEnum.Zeros, TipoCampo.Double)]
        public string ValorDoTitulo { get; set; }

        /// <summary>
        ///   101-105 AGENCIA COBRADORA
        /// </summary>
        [Map("AgenciaCobradora")]
        [PropertyData(101, 5)]
        public string AgenciaCobradora { get; set; }

        /// <summary>
        ///   106-106 DÍGITO VERIF  AGENCIA COBRADORA
        /// </summary>
        [Map("DACAgenciaCobradora")]
        [PropertyData(106, 1)]
        public string DAC3 { get; set; }

        /// <summary>
        ///   107-108 ESPÉCIE DO TÍTULO
        /// </summary>
        [PropertyData(107, 2)]
        [Map("EspecieDocumento")]
        public string EspecieTitulo { get; set; }

        /// <summary>
        ///   109-109 ACEITE
        /// </summary>
        [PropertyData(109, 1, ComplementEnum.Esquerda)]
        [Map("AceiteDocumento")]
        public string Aceite { get; set; }

        /// <summary>
        ///   110-117 DATA DE EMISSÃO (ddmmaaaa)
        /// </summary>
        [PropertyData(110, 8)]
        [Map("DataDocumento")]
        public string DataEmissaoTitulo { get; set; }

        /// <summary>
        ///   118-118 CÓD.JUROS MULTA / MORA
        /// </summary>
        [PropertyData(118, 1)]
        [Map("TipoJuros")]
        public string TipoJuros { get; set; }

        /// <summary>
        ///   119-126 DATA JUROS MORA (ddmmaaaa)
        /// </summary>
        [PropertyData(119, 8)]
        [Map("DataMoraJuros")]
        public string DataJurosMora { get; set; }

        /// <summary>
        ///   127-141 JUROS MORA POR DIA/TAXA
        /// </summary>
        [PropertyData(127, 15, ComplementEnum.Zeros, TipoCampo.Double)]
        [Map("ValorMoraJuros")]
        public string JurosDe1Dia { get; set; }

        /// <summary>
        ///   142-142 COD. DESCONTO 1
        /// </summary>
        [PropertyData(142, 1)]
        public string TipoDesconto1 { get; set; }

        /// <summary>
        ///   143-150 DATA DO DESCONTO 1(ddmmaaaa)
        /// </summary>
        [PropertyData(143, 8)]
        public string Data1oDesconto { get; set; }

        /// <summary>
        ///   151-165 VALOR/PERCENTUAL A SER CONCEDIDO
        /// </summary>
        [PropertyData(151, 15, ComplementEnum.Zeros, TipoCampo.Double)]
        public string Valor1oDesconto { get; set; }

        /// <summary>
        ///   166-180 VALOR DO IOF A SER RECOLHIDO
        /// </summary>
        [PropertyData(166, 15, ComplementEnum.Zeros, TipoCampo.Double)]
        [Map("ValorIOF")]
        public string ValorIOF { get; set; }

        /// <summary>
        ///   181-195 VALOR DO ABATIMENTO
        /// </summary>
        [PropertyData(181, 15, ComplementEnum.Zeros, TipoCampo.Double)]
        [Map("ValorAbatimento")]
        public string ValorAbatimento { get; set; }

        /// <summary>
        ///   196-220 - USO DA EMPRESA
        /// </summary>
        [PropertyData(196, 25, ComplementEnum.Esquerda)]
        [Map("SeuNumeroCompleto")]
        public string SeuNumero2 { get; set; }

        /// <summary>
        ///   221-221 CÓD. DE PROTESTO
        /// </summary>
        [PropertyData(221, 1)]
        [Map("CodigoNegativacaoProtesto")]
        public string CodigoNegativacaoProtesto { get; set; }

        /// <summary>
        ///   222-223 PRAZO P/ BAIXA DEVOLUÇÃO
        /// </summary>
        [PropertyData(222, 2)]
        [Map("PrazoNegativacaoProtesto")]
        public string PrazoNegativacaoProtesto { get; set; }
        
        /// <summary>
        /// Column 224 holds the write-off code; the write-off term follows in columns 225 to 227.
        /// </summary>
        [PropertyData(224, 1)]
        [Map("CodigoBaixa")]
        public string CodigoBaixa { get; set; }

        /// <summary>
        /// Raw mapped value; the getter below normalizes it into a three-column field.
        /// </summary>
        private string _PrazoBaixa;

        [Map("PrazoBaixa")]
        [PropertyData(225,3,ComplementEnum.Esquerda)]
        public string PrazoBaixa {
            // Parses the stored term. A positive number is written left-aligned and padded with
            // trailing spaces, so 5 becomes "5  ". Null, empty, non-numeric, zero or negative
            // input becomes three blanks.
            get
            {
                //Caso o valor seja maior que zero retorno o preenchimento com 3 caracteres
                int prazo = 0;
                // The null check and Trim stop TryParse from failing on input like " 30 ", which
                // yields "30 ".
                if (int.TryParse((_PrazoBaixa ?? string.Empty).Trim(), out prazo))
                    if (prazo > 0)
                        return prazo.ToString().PadRight(3, ' ');
                // Default for any value that is not a positive integer, so the write-off term is
                // left blank.
                return "   ";
            }
            set
            {
                _PrazoBaixa = value;
            }
        }


        /// <summary>
        ///   228-229 Código da Moeda
        /// </summary>
        [PropertyData(228, 2)]
        public string CodMoeda
        {
            get
            {
                // Currency code written on every record; it has no setter.
                return "09";
            }
        }
        
        /// <summary>
        ///   Número do Contrato
        /// </summary>
        [Map("NumeroContrato")]
        [PropertyData(230, 10)]
        public string NumeroContrato { get; set; }

        /// <summary>
        ///   Brancos
        /// </summary>
        [PropertyData(240, 1, ComplementEnum.Esquerda)]
        public string Brancos2
        {
            // Column 240 closes the record; NumeroContrato fills 230 to 239.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Companion segments that belong to this bill; none of them is laid out in this record's
        /// columns.
        /// </summary>
        public LoteDetailSegmentoQ _loteDetailSegmentoQ { get; set; }

        public LoteDetailSegmentoR _loteDetailSegmentoR { get; set; }

        public LoteDetailSegmentoS _loteDetailSegmentoS { get; set; }

        public LoteDetailSegmentoY _loteDetailSegmentoY { get; set; }

        public LoteDetailSegmentoY01 _loteDetailSegmentoY01 { get; set; }

        public LoteDetailSegmentoY03 _loteDetailSegmentoY03 { get; set; }

        public LoteDetailSegmentoY04 _loteDetailSegmentoY04 { get; set; }

		public LoteDetailSegmentoY52 _loteDetailSegmentoY52 { get; set; }

        public LoteDetailSegmentoY53 _loteDetailSegmentoY53 { get; set; }
    }
}
