using System;

namespace hubbancario_bancobrasil.modelo.recebimentos._400
{
    /// <summary>
    /// Classe que representa todos os Campos do detalhes de cobrança - Layout 400
    /// </summary>
    public class BBDetalhes
    {
        /// <summary>
        /// Backing fields for properties whose getters normalise or translate the stored value.
        /// Some of those getters also write back to the field.
        /// </summary>
        private string _TipoOcorrencia;
        private string _DataVencimento;
        private string _EspecieDocumento;
        private string _DataEmissao;
        private string _DataDesconto;
        private string _ValorDesconto;
        private string _TipoInscricao;
        
        /// <summary>
        /// Identificação do Registro (sempre 7)
        /// </summary>
        [hubbancarioframework.PropertyData(   
            1, 
            1, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        ) ]
        public string CodigoRegistro
        {
            // Record identifier constant "7". Get-only.
            get
            {
                return "7";
            }
        }

        private string _CedenteTipoInscricao;
        /// <summary>
        /// Tipo de Inscrição do Beneficiário
        /// </summary>
        [hubbancarioframework.PropertyData( 
            2, 
            2,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Cedente.TipoInscricao")]
        public string CedenteTipoInscricao
        {
            // Written into 2 left-padded positions starting at 2. A one-digit code gains a leading
            // pad character.
            get { return _CedenteTipoInscricao; }
            set { _CedenteTipoInscricao = value; }
        }

        private string _NumeroCPFCGC;
        /// <summary>
        /// CPF/CNPJ do Beneficiário
        /// </summary>
        [hubbancarioframework.PropertyData(  
            4, 
            14, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Cedente.NumeroCPFCGC")]
        public string NumeroCPFCGC
        {
            // Beneficiary CPF/CNPJ in 14 positions. A CPF shorter than 14 digits is filled on the
            // left.
            get { return _NumeroCPFCGC; }
            set { _NumeroCPFCGC = value; }
        }

        private string _AgenciaCedente;
        /// <summary>
        /// Prefixo sua Agência
        /// </summary>
        [hubbancarioframework.PropertyData(18, 
            4, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
        public string AgenciaCedente
        {
            // Agency prefix in 4 positions starting at 18, left-padded.
            get { return _AgenciaCedente; }
            set { _AgenciaCedente = value; }
        }

        private string _DigitoAgencia;
        /// <summary>
        /// Dígito da Agência
        /// </summary>
        [hubbancarioframework.PropertyData( 
            22, 
            1,
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.DigitoAgencia")]
        public string DigitoAgencia
        {
            // One position padded on the right, so an empty check digit becomes a blank rather
            // than a zero.
            get { return _DigitoAgencia; }
            set { _DigitoAgencia = value; }
        }

        private string _ContaCliente;
        /// <summary>
        /// Conta Corrente
        /// </summary>
        [hubbancarioframework.PropertyData(  
            23, 
            8, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.NumeroConta")]
        public string ContaCliente
        {
            // Account number in 8 left-padded positions starting at 23.
            get { return _ContaCliente; }
            set { _ContaCliente = value; }
        }

        private string _DigContaCliente;
        /// <summary>
        /// Dígito da Conta Corrente
        /// </summary>
        [hubbancarioframework.PropertyData( 
            31, 
            1,
            hubbancarioframework.ComplementEnum.Direita
        ) ]
        [hubbancarioframework.MapAttribute("Cedente.ContaBancaria.DigitoConta")]
        public string DigContaCliente
        {
            // Single right-padded position. Empty yields a blank.
            get { return _DigContaCliente; }
            set { _DigContaCliente = value; }
        }

        private string _CodigoConvenio;
        /// <summary>
        /// Codigo Convenio
        /// </summary>
        [hubbancarioframework.PropertyData( 
            32, 
            7, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        public string CodigoConvenio
        {
            // Seven positions starting at 32. This property has no map attribute, so the caller
            // must set it directly.
            get { return _CodigoConvenio; }
            set { _CodigoConvenio = value; }
        }

        private string _CodigoControleEmpresa;
        /// <summary>
        /// Codigo de controle de empresa
        /// </summary>
        [hubbancarioframework.PropertyData(  
            39, 
            25, 
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("NumeroControleParticipante")]
        public string CodigoControleEmpresa
        {
            // Right-padded into 25 positions, so shorter control codes are followed by blanks.
            get { return _CodigoControleEmpresa; }
            set { _CodigoControleEmpresa = value; }
        }

        private string _Convenio;
        /// <summary>
        /// Número do Convênio
        /// </summary>
        [hubbancarioframework.PropertyData(
            64, 
            7, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "int"
        ) ]    
        public string Convenio
        {
            // The "int" hint marks this 7-position field for integer formatting. It must be set
            // directly because it has no map attribute.
            get { return _Convenio; }
            set { _Convenio = value; } 
        }

        private string _NossoNumero;
        /// <summary>
        /// Número Gerado pelo BB {10} com zeros em branco
        /// </summary>
        [hubbancarioframework.PropertyData(  
            71, 
            10, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "int"
        )]
        [hubbancarioframework.MapAttribute("NossoNumero")]
        public string NossoNumero
        {
            // Ten positions starting at 71 with the "int" hint. Values longer than 10 digits
            // conflict with the width.
            get { return _NossoNumero; }
            set { _NossoNumero = value; }
        }     
        
        /// <summary>
        /// Número da Parcela a seu critério pode ser utilizado “0”
        /// </summary>
        [hubbancarioframework.PropertyData(
            81, 
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        ) ]
        public string NumeroPrestacao
        {
            // Constant "0" that is left-padded, so it always emits "00".
            get { return "0"; }
        }
        
        /// <summary>
        /// Grupo de Valor
        /// </summary>
        [hubbancarioframework.PropertyData(
            83,
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        ) ]
        public string GrupoValor
        {
            // Constant "0", which emits "00" in positions 83 and 84.
            get { return "0"; }
        }
        
        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData( 
            85, 
            3,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Brancos
        {
            // Blanks for positions 85 through 87.
            get { return string.Empty; }
        }

        private string _IndMensagemSacAval;
        /// <summary>
        /// Indicativo de mensagem ou sacador/avalista
        /// </summary>
        [hubbancarioframework.PropertyData( 
            88, 
            1,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string IndMensagemSacAval
        {
            // Single right-padded position with no map attribute. Unset gives a blank.
            get { return _IndMensagemSacAval; }
            set { _IndMensagemSacAval = value; }
        }
        
        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(
            89, 
            3,
            hubbancarioframework.ComplementEnum.Direita
        ) ]
        public string Brancos1
        {
            // Blanks for positions 89 through 91.
            get { return string.Empty; }
        }

        private string _VariacaoCarteira;
        /// <summary>
        /// Variação
        /// </summary>
        [hubbancarioframework.PropertyData(
            92, 
            3, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string VariacaoCarteira
        {
            // Three left-padded positions starting at 92. Set directly, because it is not mapped.
            get { return _VariacaoCarteira; }
            set { _VariacaoCarteira = value; }
        }
        
        /// <summary>
        /// Zero
        /// </summary>
        [hubbancarioframework.PropertyData(
            95,
            1,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        ) ]
        public string ContaCaucao
        {
            // Constant "0" in position 95.
            get { return "0"; }
        }
        
        /// <summary>
        /// Zeros
        /// </summary>
        [hubbancarioframework.PropertyData(
            96, 
            6,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA 
        )]
        public string NumBordero
        {
            // Constant "0", emitted as six zeros in positions 96 through 101.
            get { return "0"; }
        }

        private string _TipoCobranca;
        /// <summary>
        /// Tipo de operação. (COBRANÇA/DESCONTOS)
        /// </summary>
        [hubbancarioframework.PropertyData(
            102, 
            5,
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("TipoCobranca")]
        public string TipoCobranca
        {
            // Right-padded into 5 positions. Text longer than 5 characters conflicts with the
            // width.
            get { return _TipoCobranca; }
            set { _TipoCobranca = value; }
        }

        private string _Carteira;
        /// <summary>
        /// Carteira 
        /// </summary>
        [hubbancarioframework.PropertyData( 
            107, 
            2,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        [hubbancarioframework.MapAttribute("Carteira")]
        public string Carteira
        {
            // Two left-padded positions starting at 107.
            get { return _Carteira; }
            set { _Carteira = value; }
        }

        /// <summary>
        /// Código da Ocorrência 
        /// Código de remessa Conforme Anexo 1
        /// </summary>
        [hubbancarioframework.PropertyData( 
            109, 
            2,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        [hubbancarioframework.MapAttribute("TipoOcorrencia")]
        public string TipoOcorrencia
        {
            // The setter stores the caller's code and this getter translates it on every read.
            // Repeated reads give the same result because the translation is never stored.
            get
            {
                // A value is looked up once in this list. One that already equals a bank code can
                // be translated again; for example, an incoming "07" becomes "31".
                if (_TipoOcorrencia != null)
                {
                    if (_TipoOcorrencia == "22") return "07"; //liquidacao(liquidacao normal  )
                    if (_TipoOcorrencia == "21") return "08"; //liquidacao(liquidacao parcial)
                    if (_TipoOcorrencia == "50") return "12"; //Outras Entradas( Banco postagem)
                    if (_TipoOcorrencia == "12") return "16"; //Encargo
                    if (_TipoOcorrencia == "07") return "31"; //alteração do cliente( Seu número )
                    if (_TipoOcorrencia == "17") return "32"; //Alteração de despesa de cartório
                    if (_TipoOcorrencia == "63") return "33"; //Marcado Cartório
                    if (_TipoOcorrencia == "16") return "34"; // despesa de cartório
                    if (_TipoOcorrencia == "64") return "35"; // Desmarcar cartório
                    if (_TipoOcorrencia == "15") return "36"; // Alteração Dados
                    if (_TipoOcorrencia == "65") return "37"; // Custas antecipadas
                    if (_TipoOcorrencia == "20") return "38"; // Instrução protesto eletronico
                    if (_TipoOcorrencia == "19") return "39"; // Confirmação de instrução de protesto
                    if (_TipoOcorrencia == "66") return "40"; // Alteração de rating
                    if (_TipoOcorrencia == "67") return "85"; // Especie DM/MR
                    if (_TipoOcorrencia == "68") return "86"; // Especie DM/MR confirmação
                    if (_TipoOcorrencia == "69") return "03"; // Entrada protesto confirmação
                    // Codes not listed are emitted unchanged, so they must already be valid in the
                    // bank's table.
                    return _TipoOcorrencia;
                }
                // A missing code means a new title entry. "00" is stored in the field so that
                // later reads also return it.
                _TipoOcorrencia = "00";   //Entrada de um novo titulo
                return _TipoOcorrencia; 
            }
            set
            {
                _TipoOcorrencia = value;
            }
        }
        
        private string _NumeroDocumento;
        /// <summary>
        /// Número do Título Dado Atribuído pelo BB.
        /// </summary>
        [hubbancarioframework.PropertyData(
            111, 
            10,
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("NumeroDocumento")]
        public string NumeroDocumento
        {
            // Right-padded into 10 positions, so short numbers are followed by blanks.
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }

        /// <summary>
        /// Data de Vencimento
        /// </summary>
        [hubbancarioframework.PropertyData(  
            121, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        [hubbancarioframework.MapAttribute("DataVencimento")]
        public string DataVencimento
        {
            // Turns the stored 8-digit date into 6 digits. It keeps digits 1-4 and 7-8 of the
            // left-zero-padded value; for example, "12345678" becomes "123478".
            get
            {
                int _data;
                // A null is replaced by "0" in the field itself, so the getter has a lasting side
                // effect.
                if (_DataVencimento == null) { _DataVencimento = "0"; }
                // Parse failure leaves the result at 0. Non-numeric text is therefore treated
                // exactly like a zero date.
                int.TryParse(_DataVencimento.Trim(), out _data);
                // Zero or unparsable input is replaced by "0" in the field. Left padding then
                // emits "000000".
                if (_data == 0) { _DataVencimento = "0"; }
                if(!_DataVencimento.Trim().Equals("0"))
                    return _DataVencimento.PadLeft(8, '0').Substring(0, 2) + _DataVencimento.PadLeft(8, '0').Substring(2, 2) + _DataVencimento.PadLeft(8, '0').Substring(6, 2);
                return _DataVencimento;
            }
            set
            {
                _DataVencimento = value;
            }
        }
        
        private string _ValorDocumento;
        /// <summary>
        /// Valor Nominal/Valor a ser cobrado
        /// </summary>
        [hubbancarioframework.PropertyData(  
            127, 
            13, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, 
            "Double" 
        ) ]        
        [hubbancarioframework.MapAttribute("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public string ValorDocumento
        {
            // Mapped with precision 2 from "ValorDocumento". Numeric formatting across 13
            // positions follows the "Double" hint.
            get { return _ValorDocumento; }
            set { _ValorDocumento = value; }
        }
        
        /// <summary>
        /// Número do Banco
        /// </summary>
        [hubbancarioframework.PropertyData( 
            140, 
            3, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string NumeroBanco
        {
            // Constant bank number in positions 140 through 142.
            get { return "001"; }
        }
        
        /// <summary>
        /// Zeros
        /// </summary>
        [hubbancarioframework.PropertyData(  
            143, 
            4, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA 
        )]
        public string PreAgCobra
        {
            // Constant "0", emitted as four zeros in positions 143 through 146.
            get { return "0"; }
        }
        
        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData( 
            147, 
            1,
            hubbancarioframework.ComplementEnum.Direita
        ) ]
        public string Brancos3
        {
            // A single blank at position 147.
            get { return string.Empty; }
        }

        /// <summary>
        /// Espécie
        /// </summary>
        [hubbancarioframework.PropertyData( 
            148, 
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA 
        )]
        [hubbancarioframework.MapAttribute("EspecieDocumento")]
        public string EspecieDocumento
        {
            // Converts the caller's document-kind code into the bank's code on each read. The
            // translation is not stored.
            get
            {
                // Again a single lookup. An input that equals an output code is still translated;
                // for example, "01" becomes "10".
                if (_EspecieDocumento != null)
                {
                    if (_EspecieDocumento == "02") return "01";
                    if (_EspecieDocumento == "12") return "02";
                    if (_EspecieDocumento == "16") return "03";
                    if (_EspecieDocumento == "17") return "04";
                    if (_EspecieDocumento == "07") return "05";
                    if (_EspecieDocumento == "26") return "06";
                    if (_EspecieDocumento == "01") return "10";
                    if (_EspecieDocumento == "04") return "12";
                    if (_EspecieDocumento == "19") return "13";
                    if (_EspecieDocumento == "20") return "15";
                    if (_EspecieDocumento == "29") return "25";
                    if (_EspecieDocumento == "27") return "26";
                    if (_EspecieDocumento == "28") return "27";
                    // Kinds not listed pass through unchanged.
                    return _EspecieDocumento;
                }
                // Null gives "00". Unlike the occurrence field, this default is not written back.
                return "00";
            }
            set
            {
                _EspecieDocumento = value;
            }
        }

        private string _AceiteDocumento;
        /// <summary>
        /// Aceite (Usar sempre “N”)
        /// </summary>
        [hubbancarioframework.PropertyData( 
            150, 
            1, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA 
        )]
        [hubbancarioframework.MapAttribute("AceiteDocumento")]
        public string AceiteDocumento
        {
            // Stored as given. One position that is left-padded.
            get { return _AceiteDocumento; }
            set { _AceiteDocumento = value; }
        }

        /// <summary>
        /// Data de Emissão
        /// </summary>
        [hubbancarioframework.PropertyData(
            151, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        [hubbancarioframework.MapAttribute("DataDocumento")]
        public string DataEmissao
        {
            // Same 8-to-6 digit slicing as the due date. For example, "12345678" becomes "123478",
            // and zero or non-numeric input becomes "0".
            get
            {
                int _data;
                // A null is replaced by "0" in the field, so the getter changes state.
                if (_DataEmissao == null) { _DataEmissao = "0"; }
                int.TryParse(_DataEmissao.Trim(), out _data);
                // Both a failed parse and a real zero are normalised to "0".
                if (_data == 0) { _DataEmissao = "0"; }
                if(!_DataEmissao.Trim().Equals("0"))
                    return _DataEmissao.PadLeft(8, '0').Substring(0, 2) + _DataEmissao.PadLeft(8, '0').Substring(2, 2) + _DataEmissao.PadLeft(8, '0').Substring(6, 2);
                return _DataEmissao;
            }
            set
            {
                _DataEmissao = value;
            }
        }

        private string _CodigoInstrucao1;
        /// <summary>
        /// Instrução 1 – ver anexo
        /// </summary>
        [hubbancarioframework.PropertyData( 
            157, 
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        ) ]        
        public string CodigoInstrucao1
        {
            // Two left-padded positions starting at 157. There is no mapping, so the caller must
            // set it.
            get { return _CodigoInstrucao1; }
            set { _CodigoInstrucao1 = value; }
        }

        private string _CodigoInstrucao2;
        /// <summary>
        /// Instrução 2 – idem
        /// </summary>
        [hubbancarioframework.PropertyData(
            159,
            2,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string CodigoInstrucao2
        {
            // Two left-padded positions starting at 159. The caller must set it directly.
            get { return _CodigoInstrucao2; }
            set { _CodigoInstrucao2 = value; }
        }

        private string _JurosDia;
        /// <summary>
        /// Juros Mora por Dia de Atraso
        /// </summary>
        [hubbancarioframework.PropertyData( 
            161, 
            13, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "Double"
        )]
        [hubbancarioframework.MapAttribute("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public string JurosDia
        {
            // Daily interest value, mapped with precision 2. Thirteen positions with the "Double"
            // hint.
            get { return _JurosDia; }
            set { _JurosDia = value; }
        }

        /// <summary>
        /// Data Limite Para Concessão de Desconto 
        /// </summary>
        [hubbancarioframework.PropertyData(  
            174, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string DataDesconto
        {
            // No date slicing here, unlike the due and issue dates. The value must already be 6
            // characters long.
            get
            {
                // A null is replaced by an empty string in the field. The empty value is then
                // left-padded to fill the field.
                if (_DataDesconto == null) return _DataDesconto = "";
                return _DataDesconto;
            }
            set
            {
                _DataDesconto = value;
            }
        }

        /// <summary>
        /// Valor do Desconto / Abatimento Esta opção (“/Abatimento=7/”), apresentará o percentual desconto fixo para o título.
        /// </summary>
        /// Se desconto combinado com o cliente por título :
        /// formatar o campo da seguinte maneira:
        /// 00 00 00 000 = 13 digitos
        /// NNNNNNNNNICCC, onde:
        /// A primeira parte do número até 3 últimas casas antes das vírgula(“NNNNNNNNNN”) é o valor do Desconto/Abatimento
        /// A segunda parte do número são as 3 últimas
        /// casas antes da vírgula(“CCC”) representam a casa das centésimas e valor do desconto.
        /// Ou seja, se o desconto é R$ 10,50
        /// ficará o campo desta maneira:
        /// 0000000010050 (Desconto R$ 10,50).
        /// Se o desconto for real, ex R$ 2,29:
        /// 0000000002290
        /// Esta opção (“/Abatimento=7/”), apresentará o percentual desconto fixo para o título.
        /// Formatar o campo da seguinte maneira:
        /// NNNIINNNNNICCC  * ** NNNIINNNNNIDDD *, onde:
        /// A primeira parte do número até 2 casas antes das vírgula(“NNN”) é a parte inteira onde por exemplo, 10 % é representado por 010
        /// A segunda parte do número até 5 casas antes das vírgula(“IINNNNN”) é o percentual inteiro ex, desconto 10 % é representado 00000
        /// A terceira parte do número até 3 casas antes das vírgula(“IDDD”) é o valor decimal do percentual
        ///  Se desconto for real ( R$ ) a primeira parte será sempre ZERO e a segunda parte  o valor  o número N será usado para  definir o  valor monetário.
        ///   Exemplo: R$ 2,99 00000000N299  -     “/Abatimento=3/” para desconto sobre o principal:
        ///   Para abatimento de 52%, formatar o campo da seguinte maneira:
        ///   0520000500520001000
        /// Se der “/Abatimento=1/”para desconto sobre abatimento antigo(“/Abatimento=0/”): Para desconto de 10,50, formatar o campo da seguinte maneira:
        /// 0105000000520001000
        /// 
        /// "/Abatimento=7/" or "/Abatimento=3/" desconto real, formatar o campo da seguinte maneira:
        /// Desconto = R$ 2,29
        /// Se o desconto é real, ex R$ 2,29: primeira parte é 0. exemplo: 00000002290
        [hubbancarioframework.PropertyData(  
            180, 
            13, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "Double"
        )]
        public string ValorDesconto
        {
            get
            {
                // A null becomes an empty string and is written back to the field.
                if (_ValorDesconto == null) return _ValorDesconto = "";
                // Returned as set. The caller is responsible for the 13-digit layout described
                // above.
                return _ValorDesconto;
            }
            set
            {
                _ValorDesconto = value;
            }
        }
        
        private string _ValorIOC;
        /// <summary>
        /// Valor do IOC Depois de 10 de outubro de 2007, não é utilizado pelo o sistema de COBRANÇA
        /// </summary>
        [hubbancarioframework.PropertyData(  
            193, 
            13, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "Double"
        )]
        [hubbancarioframework.MapAttribute("ValorIOC", "ValorIOCSpecified", 2)]
        public string ValorIOC
        {
            // Mapped with precision 2. Thirteen positions with the "Double" hint.
            get { return _ValorIOC; }
            set { _ValorIOC = value; }
        }

        private string _ValorAbatimento;
        /// <summary>
        /// Valor do Abatimento
        /// </summary>
        [hubbancarioframework.PropertyData(  
            206, 
            13, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, "Double"
        ) ]
        [hubbancarioframework.MapAttribute("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public string ValorAbatimento
        {
            // Mapped with precision 2 into 13 positions starting at 206.
            get { return _ValorAbatimento; }
            set { _ValorAbatimento = value; }
        }

        /// <summary>
        /// Código de Inscrição do Pagador
        /// </summary>
        [hubbancarioframework.PropertyData(  
            219, 
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Sacado.TipoInscricao")]
        public string TipoInscricao
        {
            // Widens the single-digit codes 0, 1 and 2 to two digits. Any other value is emitted
            // unchanged.
            get
            {
                if (_TipoInscricao != null)
                {
                    if (_TipoInscricao == "0") return "00"; //Isento
                    if (_TipoInscricao == "1") return "01"; //CPF
                    if (_TipoInscricao == "2") return "02"; // CNPJ
                    return _TipoInscricao;
                }
                else
                {
                    // A null defaults to "00" and is stored, so later reads return it without
                    // redoing the lookup.
                    _TipoInscricao = "00"; //Isento
                    return _TipoInscricao;
                }
            }
            set
            {
                _TipoInscricao = value;
            }
        }

        private string _NumeroCPFCGCSacado;
        /// <summary>
        /// NúmeroCNPJ/CPF do Pagador
        /// </summary>
        [hubbancarioframework.PropertyData(  
            221, 
            14, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Sacado.NumeroCPFCGC")]
        public string NumeroCPFCGCSacado
        {
            // Fourteen left-padded positions starting at 221.
            get { return _NumeroCPFCGCSacado; }
            set { _NumeroCPFCGCSacado = value; }
        }

        private string _NomeSacado;
        /// <summary>
        /// Nome do Pagador
        /// </summary>
        [hubbancarioframework.PropertyData( 
            235, 
            37,
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("Sacado.Nome")]
        public string NomeSacado
        {
            // Thirty-seven positions padded on the right. Longer names conflict with the width.
            get { return _NomeSacado; }
            set { _NomeSacado = value; }
        }
        
        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData( 
            272, 
            3,
            hubbancarioframework.ComplementEnum.Direita
        ) ]
        public string Brancos4
        {
            // Blanks for positions 272 through 274.
            get { return string.Empty; }
        }

        private string _Endereco;
        /// <summary>
        /// Endereco Pagador Rua/Av Nº casa/apto
        /// </summary>
        [hubbancarioframework.PropertyData( 
            275, 
            40,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Endereco
        {
            // Forty right-padded positions. There is no map attribute, so the caller must fill it.
            get { return _Endereco; }
            set { _Endereco = value; }
        }
        
        private string _Bairro;
        /// <summary>
        /// Endereco Pagador Bairro Pagador
        /// </summary>
        [hubbancarioframework.PropertyData( 
            315, 
            12,
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Bairro")]
        public string Bairro
        {
            // Only 12 positions, so longer district names conflict with the width.
            get { return _Bairro; }
            set { _Bairro = value; }
        }

        private string _CEPSacado;
        /// <summary>
        /// CEP Ex. 35800-000
        /// </summary>
        [hubbancarioframework.PropertyData( 
            327, 
            8, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA            
        )]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.CEP")]
        public string CEPSacado
        {
            // Eight left-padded positions. The hyphen in the example form would make a 9-character
            // value, so the value must hold digits only.
            get { return _CEPSacado; }
            set { _CEPSacado = value; }
        }

        private string _CidadeSacado;
        /// <summary>
        /// Cidade
        /// </summary>
        [hubbancarioframework.PropertyData(  
            335, 
            15, 
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Cidade")]
        public string CidadeSacado
        {
            // Fifteen right-padded positions starting at 335.
            get { return _CidadeSacado; }
            set { _CidadeSacado = value; }
        }

        private string _EstadoSacado;
        /// <summary>
        /// Estado
        /// </summary>
        [hubbancarioframework.PropertyData(  
            350, 
            2, 
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("Sacado.Endereco.Estado")]
        public string EstadoSacado
        {
            // Two positions that take the state abbreviation.
            get { return _EstadoSacado; }
            set { _EstadoSacado = value; }
        }
        
        private string _Mensagem;
         /// <summary>
        /// 40 pos usada no registro trailler tipo 9
        /// </summary>
        [hubbancarioframework.PropertyData(  
            352, 
            40, 
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Mensagem
        {
            // Forty right-padded positions starting at 352. It is not mapped.
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }
        
        private string _PrazoNegativacaoProtesto;
        /// <summary>
        /// Número de Dias Corridos
        /// </summary>
        [hubbancarioframework.PropertyData(
            392,
            2, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        ) ]
        [hubbancarioframework.MapAttribute("PrazoNegativacaoProtesto")]
        public string PrazoNegativacaoProtesto
        {
            // Number of days in two left-padded positions, so values above 99 don't fit.
            get { return _PrazoNegativacaoProtesto; }
            set { _PrazoNegativacaoProtesto = value; }
        }
        
        private string _IndPagamentoParcial;
        /// <summary>
        /// Aceite Pagamento em Parcial y(sim) n (nao)
        /// </summary>
        [hubbancarioframework.PropertyData(  
            394, 
            1, 
            hubbancarioframework.ComplementEnum.Direita
        )]
        [hubbancarioframework.MapAttribute("IndPagamentoParcial")]
        public string IndPagamentoParcial
        {
            // One right-padded position. Empty emits a blank.
            get { return _IndPagamentoParcial; }
            set { _IndPagamentoParcial = value; }
        }

        private string _NumeroDoRegistro;
        /// <summary>
        /// Numero Sequencial do registro
        /// </summary>
        [hubbancarioframework.PropertyData( 
            395, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string NumeroDoRegistro
        {
            // The caller must number the records in sequence. It takes the last positions, 395
            // through 400, which close the 400-position record.
            get { return _NumeroDoRegistro; }
            set { _NumeroDoRegistro = value; }
        }
    }
}
