/*
 * Defines plain containers for a reply. ItauOnlineResposta groups a list of error entries and a
 * list of success entries. Each error carries a code, a message and a list of per-field details.
 * beneficiario holds a beneficiary's bank account, identity and address. Every property is a
 * pass-through with no checks or reformatting.
 */
using System.Collections.Generic;
using hubbancariotipos;
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineResposta
    {
        private List<ItauOnlineRespostaErro> erroResp_;
        private List<ItauOnlineRespostaSucesso> sucessoResp_;

        /// <summary>
        /// Leaves both lists null, unlike ItauOnlineRespostaErro, which creates its own list, so
        /// erroResp and sucessoResp must be checked for null before iterating.
        /// </summary>
        public ItauOnlineResposta()
        {
        }

        /// <summary>
        /// Neither list has a MapAttribute, unlike the entry classes below, so these two properties
        /// are not tied to a key here.
        /// </summary>
        public List<ItauOnlineRespostaErro> erroResp
        {
            get { return erroResp_; }
            set { erroResp_ = value; }
        }

        public List<ItauOnlineRespostaSucesso> sucessoResp
        {
            get { return sucessoResp_; }
            set { sucessoResp_ = value; }
        }
    }

    /// <summary>
    /// One field-level detail of an error: the field name, its message and its value, all stored as
    /// given under keys equal to the property names.
    /// </summary>
    public class campos
    {
        string campo_;
        string mensagem_;
        string valor_;

        [MapAttribute("campo")]
        public string campo
        {
            get { return campo_; }
            set { campo_ = value; }
        }

        [MapAttribute("mensagem")]
        public string mensagem
        {
            get { return mensagem_; }
            set { mensagem_ = value; }
        }

        [MapAttribute("valor")]
        public string valor
        {
            get { return valor_; }
            set { valor_ = value; }
        }
    }

    public class ItauOnlineRespostaErro
    {
        private string codigo_;
        private string mensagem_;

        /// <summary>
        /// Creates an empty campos list so details can be appended without a null check; the code
        /// and message stay null until set.
        /// </summary>
        public ItauOnlineRespostaErro()
        {
            this.campos = new List<campos>();
        }

        [MapAttribute("codigo")]
        public string codigo
        {
            get { return codigo_; }
            set { codigo_ = value; }
        }

        [MapAttribute("mensagem")]
        public string mensagem
        {
            get { return mensagem_; }
            set { mensagem_ = value; }
        }

        /// <summary>
        /// An auto-property, unlike the other members here, which use explicit backing fields; the
        /// list element type shares the name campos with this property.
        /// </summary>
        [MapAttribute("campos")]
        public List<campos> campos { get; set; }
    }

    /// <summary>
    /// Thirteen string fields, each behind a pass-through property whose MapAttribute key equals
    /// the property name. This is a different type from ItauOnlineBeneficiario, which the header's
    /// beneficiario property holds.
    /// </summary>
    public class beneficiario
    {
        string codigo_banco_beneficiario_;
        string digito_verificador_banco_beneficiario_;
        string agencia_beneficiario_;
        string conta_beneficiario_;
        string digito_verificador_conta_beneficiario_;
        string cpf_cnpj_beneficiario_;
        string nome_razao_social_beneficiario_;
        string logradouro_beneficiario_;
        string bairro_beneficiario_;
        string complemento_beneficiario_;
        string cidade_beneficiario_;
        string uf_beneficiario_;
        string cep_beneficiario_;

        [MapAttribute("codigo_banco_beneficiario")]
        public string codigo_banco_beneficiario
        {
            get { return codigo_banco_beneficiario_; }
            set { codigo_banco_beneficiario_ = value; }
        }

        [MapAttribute("digito_verificador_banco_beneficiario")]
        public string digito_verificador_banco_beneficiario
        {
            get { return digito_verificador_banco_beneficiario_; }
            set { digito_verificador_banco_beneficiario_ = value; }
        }

        [MapAttribute("agencia_beneficiario")]
        public string agencia_beneficiario
        {
            get { return agencia_beneficiario_; }
            set { agencia_beneficiario_ = value; }
        }

        [MapAttribute("conta_beneficiario")]
        public string conta_beneficiario
        {
            get { return conta_beneficiario_; }
            set { conta_beneficiario_ = value; }
        }

        [MapAttribute("digito_verificador_conta_beneficiario")]
        public string digito_verificador_conta_beneficiario
        {
            get { return digito_verificador_conta_beneficiario_; }
            set { digito_verificador_conta_beneficiario_ = value; }
        }

        [MapAttribute("cpf_cnpj_beneficiario")]
        public string cpf_cnpj_beneficiario
        {
            get { return cpf_cnpj_beneficiario_; }
            set { cpf_cnpj_beneficiario_ = value; }
        }

        [MapAttribute("nome_razao_social_beneficiario")]
        public string nome_razao_social_beneficiario
        {
            get { return nome_razao_social_beneficiario_; }
            set { nome_razao_social_beneficiario_ = value; }
        }

        [MapAttribute("logradouro_beneficiario")]
        public string logradouro_beneficiario
        {
            get { return logradouro_beneficiario_; }
            set { logradouro_beneficiario_ = value; }
        }

        /// <summary>
        /// The only property in this class whose MapAttribute has a second argument, 15, the same
        /// as bairro_pagador.
        /// </summary>
        [MapAttribute("bairro_beneficiario", 15)]
        public string bairro_beneficiario
        {
            get { return bairro_beneficiario_; }
            set { bairro_beneficiario_ = value; }
        }

        [MapAttribute("complemento_beneficiario")]
        public string complemento_beneficiario
        {
            get { return complemento_beneficiario_; }
            set { complemento_beneficiario_ = value; }
        }

        [MapAttribute("cidade_beneficiario")]
        public string cidade_beneficiario
        {
            get { return cidade_beneficiario_; }
            set { cidade_beneficiario_ = value; }
        }

        [MapAttribute("uf_beneficiario")]
        public string uf_beneficiario
        {
            get { return uf_beneficiario_; }
            set { uf_beneficiario_ = value; }
        }

        [MapAttribute("cep_beneficiario")]
        public string cep_beneficiario
        {
            get { return cep_beneficiario_; }
            set { cep_beneficiario_ = value; }
        }
    }
}
