using hubbancarioframework;
using hubbancariomodelo;
using hubbancariomodelo.recebimentos._240;
using hubbancariotipos;

namespace hubbancario_obmelin.modelo.recebimento._240
{
    /// <summary>
    /// Batch header record (record type "1") of the 240-column collection file; each PropertyData
    /// gives the start column and width, and the fields tile columns 1 to 240 with no gaps.
    /// </summary>
    public class ObmelinHeaderLote : HeaderLote
    {
        /// <summary>
        ///   001-003 - Código do Banco
        /// </summary>
        [PropertyData(1, 3)]
        public string CodigoDoBanco
        {
            get
            {
                // Fixed bank code; it has no setter, so a mapped value can never replace it, and
                // the same value opens every segment P record.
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
                // Record type "1" marks a batch header; segment P detail records carry "3" in this
                // same column.
                return "1";
            }
        }

        /// <summary>
        ///   009-009 - Tipo de Operação
        /// </summary>
        [PropertyData(9, 1, ComplementEnum.Esquerda)]
        public string TipoDeOperacao
        {
            get
            {
                return "R";
            }
        }

        /// <summary>
        ///   010-011 - Tipo de Serviço
        /// </summary>
        [PropertyData(10, 2)]
        public string TipoDeServico
        {
            get
            {
                return "01";
            }
        }

        /// <summary>
        ///   012-013 - Brancos
        /// </summary>
        [PropertyData(12, 2, ComplementEnum.Esquerda)]
        public string Brancos
        {
            get
            {
                // Blank filler; the Esquerda complement pads the empty string out to the full two
                // columns.
                return string.Empty;
            }
        }

        /// <summary>
        ///   014-016 - Lay out do Lote
        /// </summary>
        [PropertyData(14, 3)]
        public string LayoutDoLote
        {
            get
            {
                // Fixed batch layout version written in columns 14 to 16.
                return "045";
            }
        }

        

        /// <summary>
        ///   017-017 - Brancos Brancos
        /// </summary>
        [PropertyData(17, 1, ComplementEnum.Esquerda)]
        public string Brancos1
        {
            // Single blank column between the layout version and the company registration type.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///   018-018 - Tipo de Inscrição da Empresa
        /// </summary>
        [Map("Cedente.TipoInscricao"), PropertyData(18, 1)]
        public string TipoInscricao { get; set; }

        /// <summary>
        ///   019-033 - Número de Inscrição da Empresa
        /// </summary>
        [PropertyData(19, 15)]
        [Map("Cedente.NumeroCPFCGC")]
        public string Inscricao { get; set; }

        /// <summary>
        ///   034-053 - Código Convênio Banco
        /// </summary>
        [Map("Cedente.CodigoConvenio"), PropertyData(34, 20, ComplementEnum.Esquerda)]
        public string CodigoConvenio { get; set; }

        /// <summary>
        ///   054-058 - CÓD. AGÊNCIA BANCÁRIA
        /// </summary>
        [Map("Cedente.ContaBancaria.CodigoAgencia"), PropertyData(54, 5)]
        public string CodigoAgencia { get; set; }

        /// <summary>
        ///   059-059 - DÍGITO AGÊNCIA
        /// </summary>
        [Map("Cedente.ContaBancaria.DigitoAgencia"), PropertyData(59,1, ComplementEnum.Esquerda)]
        public string DigitoAgencia { get; set; }

        /// <summary>
        ///   060-071 - NÚMERO DA CONTA CORRENTE
        /// </summary>
        [Map("Cedente.ContaBancaria.NumeroConta"), PropertyData(60, 12)]
        public string NumeroConta { get; set; }

        /// <summary>
        ///   072-072 - DÍGITO DA CONTA
        /// </summary>
        [PropertyData(72, 1, ComplementEnum.Esquerda),Map("Cedente.ContaBancaria.DigitoConta")]
        public string DigitoConta { get; set; }

        /// <summary>
        ///   073-073 - DÍGITO VERIF. AG./CONTA
        /// </summary>
        [PropertyData(73, 1, ComplementEnum.Esquerda)]
        public string Brancos3
        {
            get
            {
                // Despite its summary, this column is always left blank and never carries an
                // agency/account check digit.
                return string.Empty;
            }
        }

        /// <summary>
        ///   074-103 - NOME DA ACUMULADORA GERADORA DO ARQUIVO
        /// </summary>
        [Map("Cedente.ContaBancaria.NomeCliente"),PropertyData(74, 30, ComplementEnum.Esquerda)]
        public string NomeCliente { get; set; }

        /// <summary>
        ///   104-143 - MENSAGEM 1
        /// </summary>
        [PropertyData(104, 40, ComplementEnum.Esquerda)]
        public string Mensagem1 { get; set; }

        /// <summary>
        ///   144-183 - MENSAGEM 2
        /// </summary>
        [PropertyData(144, 40, ComplementEnum.Esquerda)]
        public string Mensagem2 { get; set; }

        //            184-191 9(008) N° SEQUÊNCIA DA REMESSA NUMERO ARQUIVO
        [Map("NumeroArquivo")]
        [PropertyData(184, 8)]
        public string NumeroSequencialArquivo { get; set; }

        //            192-199 9(008) DATA GERAÇÃO DO ARQUIVO DATA ARQUIVO
        [PropertyData(192, 8),Map("DataArquivo")]
        public string DataArquivo { get; set; }

        //            200-207 9(008) DATA GERAÇÃO DO CRÉDITO DATA CREDITO
        [PropertyData(200, 8)]
        [Map("DataCredito")]
        public string DataCredito { get; set; }

        /// <summary>
        ///   208-240 - BRANCOS
        /// </summary>
        [PropertyData(208, 33, ComplementEnum.Esquerda)]
        public string Brancos4
        {
            // Trailing blank filler; a width of 33 starting at column 208 ends exactly at column
            // 240.
            get
            {
                return string.Empty;
            }
        }

        
    }
}
