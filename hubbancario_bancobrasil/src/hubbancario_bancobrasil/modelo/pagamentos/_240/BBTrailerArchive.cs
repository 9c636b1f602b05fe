using System;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    /// <summary>
    /// Classe que representa todos os campos do Trailer de Arquivo do arquivo de pagamentos CNAB240.
    /// </summary>
    public class BBTrailerArchive : hubbancariomodelo.pagamentos._240.TrailerArchive
    {
        /// <summary>
        /// Código do banco: "001" para o Banco do Brasil.
        /// </summary>
        [hubbancarioframework.PropertyData(
            1,
            3,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string CodigoDoBanco
        {
            get { return "001"; }
        }

        /// <summary>
        /// Lote de serviço: "9999" no trailer de arquivo. The setter discards its input.
        /// </summary>
        [hubbancarioframework.PropertyData(
            4,
            4,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string CodigoDoLote
        {
            get { return "9999"; }
            set { }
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
            get { return "9"; }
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
            get { return string.Empty; }
        }

        private string _QtdeTotaisDeLotes;
        /// <summary>
        /// Quantidade de lotes do arquivo.
        /// </summary>
        [hubbancarioframework.PropertyData(
            18,
            6,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string QtdeTotaisDeLotes
        {
            get { return _QtdeTotaisDeLotes; }
            set { _QtdeTotaisDeLotes = value; }
        }

        private string _QtdeTotaisRegistros;
        /// <summary>
        /// Quantidade de registros do arquivo.
        /// </summary>
        [hubbancarioframework.PropertyData(
            24,
            6,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string QtdeTotaisRegistros
        {
            get { return _QtdeTotaisRegistros; }
            set { _QtdeTotaisRegistros = value; }
        }

        /// <summary>
        /// Quantidade de contas para conciliação (lotes). Não se aplica a pagamentos: zeros.
        /// </summary>
        [hubbancarioframework.PropertyData(
            30,
            6,
            hubbancarioframework.ComplementEnum.ZERO_ESQUERDA
        )]
        public string QtdeContasConciliacao
        {
            get { return "0"; }
        }

        /// <summary>
        /// Brancos
        /// </summary>
        [hubbancarioframework.PropertyData(
            36,
            205,
            hubbancarioframework.ComplementEnum.Direita
        )]
        public string Brancos2
        {
            get { return string.Empty; }
        }
    }
}
