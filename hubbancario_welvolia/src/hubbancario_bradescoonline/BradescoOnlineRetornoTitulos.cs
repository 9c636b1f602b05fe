/*
 * Carries one title record as a flat set of mostly string properties, most tagged with a Map
 * attribute that names a source field, often as a dotted path such as Cedente.Endereco.Rua. The
 * class has no methods of its own: callers fill it through setters and read it back through
 * getters. Four read-only properties return fixed literals. Three date properties rewrite their
 * stored text into an eight-character form each time they are read, and the bar code property
 * HTML-decodes its value on read. Several properties carry the same Map name as another property.
 */
using System;
using hubbancariomodelo;
using hubbancarioframework;

namespace hubbancario_bradescoonline
{
    public class BradescoOnlineRetornoTitulos
    {
        /// <summary>
        /// Backing fields for the properties that have bodies. The three date fields
        /// (_dtVencimento, _dtVencimentoBoleto, _dtLimitePagamentoBoleto) can be overwritten with
        /// "0" by their own getters; the rest only hold what was set.
        /// </summary>
        private System.String _negociacao;
        private System.String _cepBeneficiario;
        private System.String _cepComplementoBeneficiario;
        private System.String _cepPagador;
        private System.String _cepComplementoPagador;
        private System.String _cepSacadorAvalista;
        private System.String _cepComplementoSacadorAvalista;
        private System.String _dtVencimento;
        private System.String _cdBarras;
        private System.String _dtVencimentoBoleto;
        private System.String _dtLimitePagamentoBoleto;
        /// <summary>
        /// Only the parameterless constructor exists, so every string property starts as null and
        /// every Decimal property starts as 0 until something assigns it.
        /// </summary>
        public BradescoOnlineRetornoTitulos() { }

        /// <summary>
        /// cdErro takes the TipoOcorrencia Map name, while msgErro below has no Map attribute and
        /// stays null unless a caller sets it directly.
        /// </summary>
        [Map("TipoOcorrencia")]
        public System.String cdErro { get; set; }

        public System.String msgErro { get; set; }


        [Map("Carteira")]
        public System.String idProduto { get; set; }

        /// <summary>
        /// Plain wrapper over _negociacao with no Map attribute, so it is only filled by direct
        /// assignment.
        /// </summary>
        public System.String negociacao
        {
            get { return this._negociacao; }
            set { this._negociacao = value; }
        }

        /// <summary>
        /// Getter-only with a fixed literal. With no setter, no assignment or mapping can change
        /// it; tpContrato, cdProduto and qtdeCasasDecimaisMulta follow the same pattern.
        /// </summary>
        public System.String clubBanco
        {
            get { return "2269651"; }
        }

        public System.String tpContrato
        {
            get { return "48"; }
        }

        public System.String nuSequenciaContrato { get; set; }

        public System.String cdProduto
        {
            get { return "09"; }
        }

        [Map("NossoNumero")]
        public System.String nuTituloGerado { get; set; }

        [Map("Cedente.ContaBancaria.CodigoAgencia")]
        public System.String agenciaCreditoBeneficiario { get; set; }

        [Map("Cedente.ContaBancaria.NumeroConta")]
        public System.String contaCreditoBeneficiario { get; set; }

        [Map("Cedente.ContaBancaria.DigitoConta")]
        public System.String digCreditoBeneficiario { get; set; }

        /// <summary>
        /// The Map name here is identical to the property name, as with tpVencimento and
        /// tipoAbatimentoTitulo further down.
        /// </summary>
        [Map("cdCipTitulo")]
        public System.String cdCipTitulo { get; set; }

        public System.String statusTitulo { get; set; }

        public System.String descStatusTitulo { get; set; }

        [Map("Cedente.Nome")]
        public System.String nomeBeneficiario { get; set; }

        [Map("Cedente.Endereco.Rua")]
        public System.String logradouroBeneficiario { get; set; }

        [Map("Cedente.Endereco.Numero")]
        public System.String nuLogradouroBeneficiario { get; set; }

        [Map("Cedente.Endereco.Complemento")]
        public System.String complementoLogradouroBeneficiario { get; set; }

        [Map("Cedente.Endereco.Bairro")]
        public System.String bairroBeneficiario { get; set; }

        /// <summary>
        /// The CEP and CEP-complement pairs for beneficiary, payer and guarantor have no Map
        /// attribute and simply store what is assigned, so they remain null unless a caller sets
        /// them.
        /// </summary>
        public System.String cepBeneficiario
        {
            get { return this._cepBeneficiario; }
            set { this._cepBeneficiario = value; }
        }

        public System.String cepComplementoBeneficiario
        {
            get { return this._cepComplementoBeneficiario; }
            set { this._cepComplementoBeneficiario = value; }
        }

        [Map("Cedente.Endereco.Cidade")]
        public System.String municipioBeneficiario { get; set; }

        [Map("Cedente.Endereco.Estado")]
        public System.String ufBeneficiario { get; set; }

        /// <summary>
        /// Carries the same Map name, Cedente.Nome, as nomeBeneficiario.
        /// </summary>
        [Map("Cedente.Nome")]
        public System.String razaoContaBeneficiario { get; set; }

        [Map("Sacado.Nome")]
        public System.String nomePagador { get; set; }

        [Map("Sacado.NumeroCPFCGC")]
        public System.String cpfcnpjPagador { get; set; }

        [Map("Sacado.Endereco.Rua")]
        public System.String enderecoPagador { get; set; }

        [Map("Sacado.Endereco.Bairro")]
        public System.String bairroPagador { get; set; }

        [Map("Sacado.Endereco.Cidade")]
        public System.String municipioPagador { get; set; }

        [Map("Sacado.Endereco.Estado")]
        public System.String ufPagador { get; set; }

        public System.String cepPagador
        {
            get { return this._cepPagador; }
            set { this._cepPagador = value; }
        }

        public System.String cepComplementoPagador
        {
            get { return this._cepComplementoPagador; }
            set { this._cepComplementoPagador = value; }
        }

        [Map("Sacado.EMail")]
        public System.String endEletronicoPagador { get; set; }

        [Map("Avalista.Nome")]
        public System.String nomeSacadorAvalista { get; set; }

        [Map("Avalista.NumeroCPFCGC")]
        public System.String cpfcnpjSacadorAvalista { get; set; }

        [Map("Avalista.Endereco.Rua")]
        public System.String enderecoSacadorAvalista { get; set; }

        [Map("Avalista.Endereco.Cidade")]
        public System.String municipioSacadorAvalista { get; set; }

        [Map("Avalista.Endereco.Estado")]
        public System.String ufSacadorAvalista { get; set; }

        public System.String cepSacadorAvalista
        {
            get { return this._cepSacadorAvalista; }
            set { this._cepSacadorAvalista = value; }
        }

        public System.String cepComplementoSacadorAvalista
        {
            get { return this._cepComplementoSacadorAvalista; }
            set { this._cepComplementoSacadorAvalista = value; }
        }

        [Map("SeuNumero")]
        public System.String numeroTitulo { get; set; }

        /// <summary>
        /// Stored and returned exactly as received, with no reformatting, unlike the three date
        /// properties with custom getters.
        /// </summary>
        [Map("DataArquivo")]
        public System.String dtRegistro { get; set; }

        [Map("EspecieDocumento")]
        public System.String especieDocumentoTitulo { get; set; }

        [Map("DescricaoEspecieDocumento")]
        public System.String descEspecie { get; set; }

        /// <summary>
        /// This Map form takes three arguments: the source name, a second name ending in Specified,
        /// and the number 2. The other value properties (vlTitulo, vlAbatimento, vlMulta,
        /// vlJurosAoDia, vlTituloEmitidoBoleto) use the same form.
        /// </summary>
        [Map("ValorIOF", "ValorIOFSpecified", 2)]
        public System.String vlIOF { get; set; }

        [Map("DataDocumento")]
        public System.String dtEmissao { get; set; }

        /* dtvencimento fica vazio para boleto com vexcimento indeterminado */
        [Map("DataVencimento")]
        public System.String dtVencimento
        {
            get
            {
                // A null, empty or whitespace-only stored value is replaced by "0" in the field
                // itself. After the first read the field is therefore never null, and a later
                // blank assignment is replaced again on the next read.
                if (this._dtVencimento == null || this._dtVencimento.Trim().Equals("")) this._dtVencimento = "0";
                // PadLeft(10, '0') makes the text at least ten characters long, so the Substring
                // calls never run past the end. They keep characters 0-1, 3-4 and 6-9 and drop
                // positions 2 and 5. For example, "25/12/2024" gives "25122024". "25/12/2024
                // 10:00:00" also gives "25122024", because longer text is not cut before slicing.
                // The "0" placeholder pads to "0000000000" and yields "00000000".
                return this._dtVencimento.PadLeft(10, '0').Substring(0, 2) + this._dtVencimento.PadLeft(10, '0').Substring(3, 2) + this._dtVencimento.PadLeft(10, '0').Substring(6, 4);
            }
            set
            {
                // The setter stores the value untouched; conversion happens only when the value is
                // read.
                this._dtVencimento = value;
            }
        }
        

        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public System.String vlTitulo { get; set; }

        [Map("ValorAbatimento", "ValorAbatimentoSpecified", 2)]
        public System.String vlAbatimento { get; set; }

        [Map("DataProtesto")]
        public System.String dtInstrucaoProtestoNegativacao { get; set; }

        [Map("DiasProtesto")]
        public System.String diasInstrucaoProtestoNegativacao { get; set; }

        [Map("DataMulta")]
        public System.String dtMulta { get; set; }

        [Map("ValorMulta", "ValorMultaSpecified", 2)]
        public System.String vlMulta { get; set; }

        public System.String qtdeCasasDecimaisMulta
        {
            get { return "2"; }
        }

        [Map("Multa")]
        public System.String cdValorMulta { get; set; }

        [Map("DescricaoCodMulta")]
        public System.String descCdMulta { get; set; }

        [Map("DataMoraJuros")]
        public System.String dtJuros { get; set; }

        [Map("ValorMoraJuros", "ValorMoraJurosSpecified", 2)]
        public System.String vlJurosAoDia { get; set; }

        /// <summary>
        /// The three discount blocks have no Map attributes. Their amounts are Decimal rather than
        /// string, so an amount that was never set reads as 0 instead of null.
        /// </summary>
        public System.String dtDesconto1Bonificacao { get; set; }

        public Decimal vlDesconto1Bonificacao { get; set; }

        public System.String qtdeCasasDecimaisDesconto1Bonificacao { get; set; }

        public System.String cdValorDesconto1Bonificacao { get; set; }

        public System.String descCdDesconto1Bonificacao { get; set; }

        public System.String dtDesconto2 { get; set; }

        public Decimal vlDesconto2 { get; set; }

        public System.String qtdeCasasDecimaisDesconto2 { get; set; }

        public System.String cdValorDesconto2 { get; set; }

        public System.String descCdDesconto2 { get; set; }

        public System.String dtDesconto3 { get; set; }

        public Decimal vlDesconto3 { get; set; }

        public System.String qtdeCasasDecimaisDesconto3 { get; set; }

        public System.String cdValorDesconto3 { get; set; }

        public System.String descCdDesconto3 { get; set; }

        /// <summary>
        /// Day counts are kept as strings, like every other numeric field except the discount
        /// amounts.
        /// </summary>
        [Map("QtdeDiasDispensaMulta")]
        public System.String diasDispensaMulta { get; set; }

        [Map("QtdeDiasDispensaJuros")]
        public System.String diasDispensaJuros { get; set; }

        [Map("CodigoBarras")]
        public System.String cdBarras
        {
            get
            {
                // The value is decoded on every read, and the stored value stays as received.
                // Entities such as "&amp;" come back as "&". A null value returns null.
                return System.Web.HttpUtility.HtmlDecode(this._cdBarras);
            }
            set
            {
                this._cdBarras = value;
            }
        }

        /// <summary>
        /// Stored as received; unlike cdBarras, it is not HTML-decoded on read.
        /// </summary>
        [Map("LinhaDigitavel")]
        public System.String linhaDigitavel { get; set; }

        [Map("Cedente.CodigoConvenio")]
        public System.String cdAcessorioEscrituralEmpresa { get; set; }

        [Map("tpVencimento")]
        public System.String tpVencimento { get; set; }

        [Map("CodInstrucao1")]
        public System.String indInstrucaoProtesto { get; set; }

        [Map("tipoAbatimentoTitulo")]
        public System.String tipoAbatimentoTitulo { get; set; }

        [Map("TipoJuros")]
        public System.String cdValorJuros { get; set; }

        /// <summary>
        /// tpDesconto1, tpDesconto2 and tpDesconto3 all carry the same Map name,
        /// Descontos.Desconto.TipoDesconto, so nothing in the attributes distinguishes the three.
        /// </summary>
        [Map("Descontos.Desconto.TipoDesconto")]
        public System.String tpDesconto1 { get; set; }

        [Map("Descontos.Desconto.TipoDesconto")]
        public System.String tpDesconto2 { get; set; }

        [Map("Descontos.Desconto.TipoDesconto")]
        public System.String tpDesconto3 { get; set; }

        [Map("NumeroControleParticipante")]
        public System.String nuControleParticipante { get; set; }


        [Map("QtdeDiasJuros")]
        public System.String diasJuros { get; set; }

        /// <summary>
        /// Has no Map attribute, unlike cdValorJuros, which takes TipoJuros.
        /// </summary>
        public System.String cdJuros { get; set; }

        [Map("Cedente.NumeroCPFCGC")]
        public System.String cpfcnpjBeneficiario { get; set; }

        /// <summary>
        /// Uses the same Map arguments as vlTitulo.
        /// </summary>
        [Map("ValorDocumento", "ValorDocumentoSpecified", 2)]
        public System.String vlTituloEmitidoBoleto { get; set; }

        [Map("DataVencimento")]
        public System.String dtVencimentoBoleto
        {
            get
            {
                // Follows the same blank-to-"0" and slicing rules as dtVencimento and carries the
                // same DataVencimento Map name. Its backing field is separate, though, so each
                // property must be set on its own before the two getters can agree.
                if (this._dtVencimentoBoleto == null || this._dtVencimentoBoleto.Trim().Equals("")) this._dtVencimentoBoleto = "0";
                return this._dtVencimentoBoleto.PadLeft(10, '0').Substring(0, 2) + this._dtVencimentoBoleto.PadLeft(10, '0').Substring(3, 2) + this._dtVencimentoBoleto.PadLeft(10, '0').Substring(6, 4);
            }
            set
            {
                this._dtVencimentoBoleto = value;
            }
        }


        [Map("BoletoDDA")]
        public System.String indTituloPertenceBaseTitulos { get; set; }


        [Map("DataLimitePagamento")]
        public System.String dtLimitePagamentoBoleto
        {
            get
            {
                // Applies the same rule to the payment-limit date: text such as "05/01/2025" reads
                // back as "05012025", and a blank value reads back as "00000000".
                if (this._dtLimitePagamentoBoleto == null || this._dtLimitePagamentoBoleto.Trim().Equals("")) this._dtLimitePagamentoBoleto = "0";
                return this._dtLimitePagamentoBoleto.PadLeft(10, '0').Substring(0, 2) + this._dtLimitePagamentoBoleto.PadLeft(10, '0').Substring(3, 2) + this._dtLimitePagamentoBoleto.PadLeft(10, '0').Substring(6, 4);
            }
            set
            {
                this._dtLimitePagamentoBoleto = value;
            }
        }

        /// <summary>
        /// Has no Map attribute, unlike cdCipTitulo, so it is filled only by direct assignment.
        /// </summary>
        public System.String cdIdentificacaoTituloDDACIP { get; set; }

        [Map("IndPagamentoParcial")]
        public System.String indPagamentoParcial { get; set; }

        /// <summary>
        /// The partial-payment count is kept as text; nothing here parses or checks it against
        /// indPagamentoParcial.
        /// </summary>
        [Map("QuantidadePagamentoParcial")]
        public System.String qtdePagamentoParciais { get; set; }
    }
}
