/*
 * Lays out the simple DARF variant of the segment N tax block in columns 111 to 230, the same span
 * used by the DARF and GPS layouts. Unlike the DARF layout, both the receipt code and the
 * identification code are constants. The period, gross revenue and percentage come from the
 * Tributo.DarfSimples branch of the source. Each field starts where the previous one ends, so
 * changing a width means shifting every later start column.
 */
using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    public class BelterelLoteDetailSegmentoNDARFSimples : LoteDetailSegmentoN_DARF_Simples
    {
        #region campos declarados

        private string _tipoIdentificacaoContribuinte;
        private string _identificacaoContribuinte;
        private string _periodo;
        private string _receitaBruta;
        private string _percentual;
        private string _valorPrincipal;
        private string _multa;
        private string _jurosEncargos;

        #endregion
        
        [PropertyData(111, TamanhoOcorrencias.V6)]
        public string CodigoReceitaTributo
        {
            // Constant receipt code in six columns; it is not read from
            // Tributo.CodigoReceitaTributo as in the DARF and GPS layouts.
            get { return "6106"; }
        }


        [PropertyData(117, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoIdentificacaoContribuinte
        {
            get { return this._tipoIdentificacaoContribuinte; }
            set { this._tipoIdentificacaoContribuinte = value; }
        }

        [MapAttribute("Empresa.Inscricao")]
        [PropertyData(119, TamanhoOcorrencias.V14, ComplementEnum.Complement)]
        public string IdentificacaoContribuinte
        {
            get { return this._identificacaoContribuinte; }
            set { this._identificacaoContribuinte = value; }
        }


        [PropertyData(133, TamanhoOcorrencias.V2, ComplementEnum.Complement)]
        public string TipoDeRegistro
        {
            // Despite the name, this is the two-column identification at 133 that the DARF layout
            // sets to 16; here it is 18.
            get { return "18"; }
        }


        [MapAttribute("Tributo.DarfSimples.PeriodoApuracao")]
        [PropertyData(135, TamanhoOcorrencias.V8)]
        public string Periodo
        {
            get { return this._periodo; }
            set { this._periodo = value; }
        }


        [PropertyData(143, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        [MapAttribute("Tributo.DarfSimples.ValReceitaBruta", "Tributo.DarfSimples.ValReceitaBrutaSpecified", 2)]
        public string ReceitaBruta
        {
            get { return this._receitaBruta; }
            set { this._receitaBruta = value; }
        }


        /// <summary>
        /// The percentage gets only seven columns, 158 to 164, so the principal starts at 158 + 7 =
        /// 165 instead of 160 as in the DARF layout.
        /// </summary>
        [MapAttribute("Tributo.DarfSimples.PercReceitaBrutaAcum", "Tributo.DarfSimples.PercReceitaBrutaAcumSpecified", 2)]
        [PropertyData(158, TamanhoOcorrencias.V7, ComplementEnum.None, "Double")]
        public string Percentual
        {
            get { return this._percentual; }
            set { this._percentual = value; }
        }


        [MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(165, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string ValorPrincipal
        {
            get { return this._valorPrincipal; }
            set { this._valorPrincipal = value; }
        }


        [MapAttribute("ValorMulta", "ValorMultaSpecified", 2)]
        [PropertyData(180, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string Multa
        {
            get { return this._multa; }
            set { this._multa = value; }
        }


        [MapAttribute("ValorEncargos", "ValorEncargosSpecified", 2)]
        [PropertyData(195, TamanhoOcorrencias.V15, ComplementEnum.None, "Double")]
        public string JuroSEncargos
        {
            get { return this._jurosEncargos; }
            set { this._jurosEncargos = value; }
        }


        /// <summary>
        /// Twenty-one blanks, 210 + 21 = 231, are needed because this layout has no due date field
        /// and so its data ends earlier than the DARF one.
        /// </summary>
        [PropertyData(210, TamanhoOcorrencias.V21, ComplementEnum.Complement)]
        public string Brancos2
        {
            get { return string.Empty; }
        }
    }
}
