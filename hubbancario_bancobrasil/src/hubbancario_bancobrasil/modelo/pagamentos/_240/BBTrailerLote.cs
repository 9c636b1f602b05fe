using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Classe que representa todos os campos do Trailer do Lote da arquivo Batida de Sequencial Remessa - Layout AB
    /// 
    /// Layout baseado no item 22 (pag 1206 a 1208) do manual de especificações(V8.3) disponivel em:
    /// http://www62.bb.com.br/portalbb/DetalheLayout/10,22476,22477,24,1,50,6,2.bbb#layoutTribRecolhedor02
    /// </summary>
    public class BBTrailerLote : hubbancariomodelo.pagamentos._240.TrailerLote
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
            // Fixed at the bank code. There is no setter, so the value can't be overridden, and
            // the 3-position field always carries these three digits.
            get { return "001"; }
        }

        /// <summary>
        /// Backing field for the lot code. It is written out left-padded into the 4 positions that
        /// start at position 4.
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
            // Returned as stored. A value longer than 4 characters conflicts with the declared
            // width, so callers must keep it within 4 digits.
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
            // Record type is constant "5" for this trailer. Get-only, so the serializer always
            // emits it at position 8.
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
            // Empty text, padded on the right to fill positions 9 through 17 with blanks.
            get { return string.Empty; }
        }

        /// <summary>
        /// Record count for the lot. It is kept as text, so the caller supplies the number already
        /// formatted and within 6 digits.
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
            // No counting is done here. The value must match the lot the caller actually built.
            get { return _QtdeTotaisRegistrosNoLote; }
            set { _QtdeTotaisRegistrosNoLote = value; }
        }

        /// <summary>
        /// Sum of the detail amounts. The "Double" hint on the attribute marks it for numeric
        /// formatting in its 18 positions.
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
            // Returned untouched. Any scaling of decimals is left to the formatter that reads the
            // "Double" hint.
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
            // Always "0". Left padding turns it into 18 zeros at positions 42 through 59.
            get { return "0"; }
            // The setter discards its input, so assignments from mapping code never change the
            // zero fill.
            set { }
        }

        /// <summary>
        /// Filled by mapping from the "NumeroAvisoDebito" source. Left-padded into 6 positions
        /// starting at 60.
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
            // Blank filler for positions 66 through 230. Together with the 10-position field at
            // 231 it closes the record at position 240.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Occurrence codes, mapped from "Ocorrencia". This is the last field, covering positions
        /// 231 through 240.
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
            // Passed through without translation, unlike the occurrence field of the 400-position
            // detail.
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }
    }
}
