using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Classe que representa todos os campos do Trailer do Lote da arquivo Batida de Sequencial Remessa - Layout AB
    /// Layout baseado no item 22 (pag 1206 a 1208) do manual de especificações(V8.3) disponivel em:
    /// http://www62.bb.com.br/portalbb/DetalheLayout/10,22476,22477,24,1,50,6,2.bbb#layoutTribRecolhedor02
    /// </summary>
    public class BBTrailerLoteSeguimentoJ
    {
        /// <summary>
        /// Informe o código do banco ao qual o arquivo será enviado.
        /// Para Banco do Brasil utlize o codigo "001"
        /// </summary>
        [hubbancarioframework.PropertyData(
            1,
            3,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string CodigoDoBanco
        {
            // Same constant bank code as in BBTrailerLote. Get-only, so it can't be changed per
            // file.
            get { return "001"; }
        }

        /// <summary>
        /// This class repeats every field of BBTrailerLote with identical positions but has no base
        /// class. A layout change must be made in both places.
        /// </summary>
        private string _CodigoDoLote;
        /// <summary>
        /// Informe o código do lote.
        /// </summary>
        [hubbancarioframework.PropertyData(
            4, 
            4, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string CodigoDoLote
        {
            // Stored as given. It must fit the 4 positions that start at position 4.
            get { return _CodigoDoLote; }
            set { _CodigoDoLote = value; }
        }

        /// <summary>
        /// Tipo de Registro
        /// </summary>
        [hubbancarioframework.PropertyData(
            8,
            1,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string TipoDeRegistro
        {
            // Record type fixed at "5" for the trailer.
            get { return "5"; }
        }
        
        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(
            9, 
            9,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Brancos1
        {
            // Blanks for positions 9 through 17.
            get { return string.Empty; }
        }

        /// <summary>
        /// The caller provides the formatted record count. Nothing here derives it from the lot.
        /// </summary>
        private string _QtdeTotaisRegistrosNoLote;
        /// <summary>
        /// Quantidades de totais de registros no lote.
        /// </summary>
        [hubbancarioframework.PropertyData(
            18, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        ) ]
        public string QtdeTotaisRegistrosNoLote
        {
            // Returned unchanged. It must fit in 6 positions.
            get { return _QtdeTotaisRegistrosNoLote; }
            set { _QtdeTotaisRegistrosNoLote = value; }
        }

        /// <summary>
        /// Total of the detail amounts. The "Double" hint on the attribute asks for numeric
        /// formatting across 18 positions.
        /// </summary>
        private string _ValorTotaisDeValores;
        /// <summary>
        /// Somatório dos valores a pagar/creditar informados no Detalhe.
        /// </summary>
        [hubbancarioframework.PropertyData(
            24, 
            18, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA, 
            "Double" 
        ) ]
        public string ValorTotaisDeValores
        {
            // Returned as set. Decimal handling is left to whatever honours the "Double" hint.
            get { return _ValorTotaisDeValores; }
            set { _ValorTotaisDeValores = value; }
        }

        /// <summary>
        /// Não se aplica a este sistema. Preencher com zeros
        /// </summary>
        [hubbancarioframework.PropertyData( 
            42, 
            18, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA 
        ) ]
        public string QtdeTotaisDeMoedas
        {
            // Always "0", which pads out to 18 zeros.
            get { return "0"; }
            // Assignments are silently dropped so the field stays zero-filled.
            set { }
        }

        /// <summary>
        /// Mapped from "NumeroAvisoDebito". Six positions starting at 60.
        /// </summary>
        private string _NumeroAvisoDebito;
        /// <summary>
        /// Número do Aviso de Débito
        /// </summary>
        [hubbancarioframework.PropertyData(
            60, 
            6, 
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        ) ]
        [hubbancarioframework.MapAttribute("NumeroAvisoDebito")]
        public string NumeroAvisoDebito
        {
            get { return _NumeroAvisoDebito; }
            set { _NumeroAvisoDebito = value; }
        }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData( 
            66, 
            165,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Brancos2
        {
            // Blank filler from position 66 to 230, which keeps the 240-position total.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Mapped from "Ocorrencia". It takes the last 10 positions, 231 through 240.
        /// </summary>
        private string _Ocorrencias;
        /// <summary>
        /// Ocorrências
        /// </summary>
        [hubbancarioframework.PropertyData(
            231,
            10,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        [hubbancarioframework.MapAttribute("Ocorrencia")]
        public string Ocorrencias
        {
            // Returned without any code translation.
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }
    }
}
