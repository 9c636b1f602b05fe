/*
 * Holds a response as mutable string properties on ItauOnlineRespostaSucesso, with nested objects
 * for beneficiario, pagador, sacador_avalista and moeda, plus a list of free-text entries. Each
 * property except the text list carries a MapAttribute whose key equals the property name. Most
 * accessors store and return their value unchanged; data_emissao alone rewrites its value on
 * assignment. The constructor creates every nested object and the list, so a fresh instance can be
 * filled field by field without null checks. Amounts and dates stay as strings, and nothing here
 * parses or validates them.
 */
using System.Collections.Generic;
using hubbancarioframework;
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancario_itauonline
{
/// <summary>
/// Eight string properties, each a plain pass-through to its backing field, so any assigned value,
/// including null or an empty string, is returned as is.
/// </summary>
public class pagador
{
    private string _cpf_cnpj_pagador;
    [MapAttribute("cpf_cnpj_pagador")]
public string cpf_cnpj_pagador
{
    get {
return _cpf_cnpj_pagador;
}
    set {
_cpf_cnpj_pagador = value;
}
}

    private string _nome_razao_social_pagador;
    [MapAttribute("nome_razao_social_pagador")]
public string nome_razao_social_pagador
{
    get {
return _nome_razao_social_pagador;
}
    set {
_nome_razao_social_pagador = value;
}
}

    private string _logradouro_pagador;
    [MapAttribute("logradouro_pagador")]
public string logradouro_pagador
{
    get {
return _logradouro_pagador;
}
    set {
_logradouro_pagador = value;
}
}

    private string _complemento_pagador;
    [MapAttribute("complemento_pagador")]
public string complemento_pagador
{
    get {
return _complemento_pagador;
}
    set {
_complemento_pagador = value;
}
}

    private string _bairro_pagador;
    /// <summary>
    /// bairro_pagador is the only property in pagador whose MapAttribute passes a second argument,
    /// 15; the others give just the key.
    /// </summary>
    [MapAttribute("bairro_pagador", 15)]
public string bairro_pagador
{
    get {
return _bairro_pagador;
}
    set {
_bairro_pagador = value;
}
}

    private string _cidade_pagador;
    [MapAttribute("cidade_pagador")]
public string cidade_pagador
{
    get {
return _cidade_pagador;
}
    set {
_cidade_pagador = value;
}
}

    private string _uf_pagador;
    [MapAttribute("uf_pagador")]
public string uf_pagador
{
    get {
return _uf_pagador;
}
    set {
_uf_pagador = value;
}
}

    private string _cep_pagador;
    [MapAttribute("cep_pagador")]
public string cep_pagador
{
    get {
return _cep_pagador;
}
    set {
_cep_pagador = value;
}
}
}


/// <summary>
/// Holds only a document number and a name under flat keys; ItauOnlineSacadorAvalista carries the
/// address fields under dotted Avalista keys.
/// </summary>
public class sacador_avalista
{
    private string _cpf_cnpj_sacador_avalista;
    [MapAttribute("cpf_cnpj_sacador_avalista")]
public string cpf_cnpj_sacador_avalista
{
    get {
return _cpf_cnpj_sacador_avalista;
}
    set {
_cpf_cnpj_sacador_avalista = value;
}
}

    private string _nome_razao_social_sacador_avalista;
    [MapAttribute("nome_razao_social_sacador_avalista")]
public string nome_razao_social_sacador_avalista
{
    get {
return _nome_razao_social_sacador_avalista;
}
    set {
_nome_razao_social_sacador_avalista = value;
}
}
}


/// <summary>
/// sigla_moeda, quantidade_moeda and cotacao_moeda are all kept as strings, so nothing here parses
/// them or checks them as numbers.
/// </summary>
public class moeda
{
    private string _sigla_moeda;
    [MapAttribute("sigla_moeda")]
public string sigla_moeda
{
    get {
return _sigla_moeda;
}
    set {
_sigla_moeda = value;
}
}

    private string _quantidade_moeda;
    [MapAttribute("quantidade_moeda")]
public string quantidade_moeda
{
    get {
return _quantidade_moeda;
}
    set {
_quantidade_moeda = value;
}
}

    private string _cotacao_moeda;
    [MapAttribute("cotacao_moeda")]
public string cotacao_moeda
{
    get {
return _cotacao_moeda;
}
    set {
_cotacao_moeda = value;
}
}
}


    /// <summary>
    /// Wraps a single string so that the response can carry a list of texts; each element of
    /// lista_texto_informacao_cliente_beneficiario is one of these objects.
    /// </summary>
    public class lista_texto_informacao_cliente_beneficiario
    {
        private string _texto_informacao_cliente_beneficiario;
        [MapAttribute("texto_informacao_cliente_beneficiario")]
        public string texto_informacao_cliente_beneficiario
        {
            get
            {
                return this._texto_informacao_cliente_beneficiario;
            }
            set
            {
                this._texto_informacao_cliente_beneficiario = value;
            }
        }

    }

    public class ItauOnlineRespostaSucesso
    {
    /// <summary>
    /// Every reference-typed member except the strings is created here, and the strings start as
    /// null. Because each setter accepts anything, a later assignment can put null back into a
    /// nested object, so non-null is only certain right after construction.
    /// </summary>
    public ItauOnlineRespostaSucesso()
    {
        this.beneficiario = new beneficiario();
        this.pagador = new pagador();
        this.sacador_avalista = new sacador_avalista();
        this.moeda = new moeda();
        // Starts as an empty list rather than null, so entries can be added immediately.
        this.lista_texto_informacao_cliente_beneficiario = new System.Collections.Generic.List<lista_texto_informacao_cliente_beneficiario>();
    }

        private beneficiario _beneficiario;
        [MapAttribute("beneficiario")]
public beneficiario beneficiario
        {
            get
            {
                return this._beneficiario;
            }
            set
            {
                this._beneficiario = value;
            }
        }

        private pagador _pagador;
        [MapAttribute("pagador")]
public pagador pagador
        {
            get
            {
                return this._pagador;
            }
            set
            {
                this._pagador = value;
            }
        }

        private sacador_avalista _sacador_avalista;
        [MapAttribute("sacador_avalista")]
public sacador_avalista sacador_avalista
        {
            get
            {
                return this._sacador_avalista;
            }
            set
            {
                this._sacador_avalista = value;
            }
        }

        private moeda _moeda;
        [MapAttribute("moeda")]
public moeda moeda
        {
            get
            {
                return this._moeda;
            }
            set
            {
                this._moeda = value;
            }
        }

        private string _especie_documento;
        [MapAttribute("especie_documento")]
public string especie_documento
        {
            get
            {
                return this._especie_documento;
            }
            set
            {
                this._especie_documento = value;
            }
        }

        /// <summary>
        /// vencimento_titulo is stored exactly as assigned, unlike data_emissao, so the two date
        /// fields may hold values in different forms.
        /// </summary>
        private string _vencimento_titulo;
        [MapAttribute("vencimento_titulo")]
public string vencimento_titulo
        {
            get
            {
                return this._vencimento_titulo;
            }
            set
            {
                this._vencimento_titulo = value;
            }
        }

        private string _tipo_carteira_titulo;
        [MapAttribute("tipo_carteira_titulo")]
public string tipo_carteira_titulo
        {
            get
            {
                return this._tipo_carteira_titulo;
            }
            set
            {
                this._tipo_carteira_titulo = value;
            }
        }

        /// <summary>
        /// nosso_numero and seu_numero are strings, so any leading zeros they carry are kept as
        /// given.
        /// </summary>
        private string _nosso_numero;
        [MapAttribute("nosso_numero")]
public string nosso_numero
        {
            get
            {
                return this._nosso_numero;
            }
            set
            {
                this._nosso_numero = value;
            }
        }

        private string _seu_numero;
        [MapAttribute("seu_numero")]
public string seu_numero
        {
            get
            {
                return this._seu_numero;
            }
            set
            {
                this._seu_numero = value;
            }
        }

        /// <summary>
        /// codigo_barras and numero_linha_digitavel are stored independently; nothing here checks
        /// that one agrees with the other.
        /// </summary>
        private string _codigo_barras;
        [MapAttribute("codigo_barras")]
public string codigo_barras
        {
            get
            {
                return this._codigo_barras;
            }
            set
            {
                this._codigo_barras = value;
            }
        }

        private string _numero_linha_digitavel;
        [MapAttribute("numero_linha_digitavel")]
public string numero_linha_digitavel
        {
            get
            {
                return this._numero_linha_digitavel;
            }
            set
            {
                this._numero_linha_digitavel = value;
            }
        }

        private string _local_pagamento;
        [MapAttribute("local_pagamento")]
public string local_pagamento
        {
            get
            {
                return this._local_pagamento;
            }
            set
            {
                this._local_pagamento = value;
            }
        }

        private string _data_processamento;
        [MapAttribute("data_processamento")]
public string data_processamento
        {
            get
            {
                return this._data_processamento;
            }
            set
            {
                this._data_processamento = value;
            }
        }

        /// <summary>
        /// data_emissao is the one property in this class whose setter changes its input.
        /// </summary>
        private string _data_emissao;
        [MapAttribute("data_emissao")]
public string data_emissao
        {
            get
            {
                return this._data_emissao;
            }
            set
            {
                // The field keeps the result of Rotinas.ConvertDataInvertida, not the raw value,
                // so reading data_emissao can return something other than what was assigned, and
                // assigning a value that was already converted runs it through the routine again.
                this._data_emissao = hubbancariocomum.Rotinas.ConvertDataInvertida(value);
            }
        }

        private string _uso_banco;
        [MapAttribute("uso_banco")]
public string uso_banco
        {
            get
            {
                return this._uso_banco;
            }
            set
            {
                this._uso_banco = value;
            }
        }

        /// <summary>
        /// The valor_ amounts are independent strings. valor_total_cobrado is not derived here from
        /// valor_titulo, the deductions or the additions, so each one must be set from the source.
        /// </summary>
        private string _valor_titulo;
        [MapAttribute("valor_titulo")]
public string valor_titulo
        {
            get
            {
                return this._valor_titulo;
            }
            set
            {
                this._valor_titulo = value;
            }
        }

        private string _valor_desconto;
        [MapAttribute("valor_desconto")]
public string valor_desconto
        {
            get
            {
                return this._valor_desconto;
            }
            set
            {
                this._valor_desconto = value;
            }
        }

        private string _valor_outra_deducao;
        [MapAttribute("valor_outra_deducao")]
public string valor_outra_deducao
        {
            get
            {
                return this._valor_outra_deducao;
            }
            set
            {
                this._valor_outra_deducao = value;
            }
        }

        private string _valor_juro_multa;
        [MapAttribute("valor_juro_multa")]
public string valor_juro_multa
        {
            get
            {
                return this._valor_juro_multa;
            }
            set
            {
                this._valor_juro_multa = value;
            }
        }

        private string _valor_outro_acrescimo;
        [MapAttribute("valor_outro_acrescimo")]
public string valor_outro_acrescimo
        {
            get
            {
                return this._valor_outro_acrescimo;
            }
            set
            {
                this._valor_outro_acrescimo = value;
            }
        }

        private string _valor_total_cobrado;
        [MapAttribute("valor_total_cobrado")]
public string valor_total_cobrado
        {
            get
            {
                return this._valor_total_cobrado;
            }
            set
            {
                this._valor_total_cobrado = value;
            }
        }

        /// <summary>
        /// Unlike every other property in this class, this list has no MapAttribute.
        /// </summary>
        private System.Collections.Generic.List<lista_texto_informacao_cliente_beneficiario> _lista_texto_informacao_cliente_beneficiario;
        public System.Collections.Generic.List<lista_texto_informacao_cliente_beneficiario> lista_texto_informacao_cliente_beneficiario
        {
            get
            {
                return this._lista_texto_informacao_cliente_beneficiario;
            }
            set
            {
                this._lista_texto_informacao_cliente_beneficiario = value;
            }
        }

        /// <summary>
        /// codigo_mensagem_erro is a plain string like the rest; nothing in this class reads it or
        /// acts on it.
        /// </summary>
        private string _codigo_mensagem_erro;
        [MapAttribute("codigo_mensagem_erro")]
public string codigo_mensagem_erro
        {
            get
            {
                return this._codigo_mensagem_erro;
            }
            set
            {
                this._codigo_mensagem_erro = value;
            }
        }

    }
}
