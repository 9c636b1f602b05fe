/*
 * Holds the payer's identity, address and e-mail list as plain pass-through properties, and no
 * setter checks or reformats its input. The map keys are dotted paths rooted at Sacado, several
 * with a second numeric argument.
 */
using System.Collections.Generic;
using hubbancariotipos;
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlinePagador
    {
        private string cpf_cnpj_pagador_;
        private string nome_pagador_;
        private string logradouro_pagador_;
        private string bairro_pagador_;
        private string cidade_pagador_;
        private string uf_pagador_;
        private string cep_pagador_;
        private List<ItauOnlineGrupoEmailPagador> grupo_email_pagador_;

        /// <summary>
        /// Only the e-mail list is created here, so it can be appended to at once; every string
        /// property stays null until assigned.
        /// </summary>
        public ItauOnlinePagador()
        {
            grupo_email_pagador = new List<ItauOnlineGrupoEmailPagador>();
        }
        /// <summary>
        /// The document number is kept as given, with no stripping of punctuation and no CPF/CNPJ
        /// check-digit validation here.
        /// </summary>
        [MapAttribute("Sacado.NumeroCPFCGC")]
        public string cpf_cnpj_pagador
        {
            get { return cpf_cnpj_pagador_; }
            set { cpf_cnpj_pagador_ = value; }
        }

        [MapAttribute("Sacado.Nome",30)]
        public string nome_pagador
        {
            get { return nome_pagador_; }
            set { nome_pagador_ = value; }
        }

        [MapAttribute("Sacado.Endereco.Rua", 40)]
        public string logradouro_pagador
        {
            get { return logradouro_pagador_; }
            set { logradouro_pagador_ = value; }
        }

        [MapAttribute("Sacado.Endereco.Bairro", 15)]
        public string bairro_pagador
        {
            get { return bairro_pagador_; }
            set { bairro_pagador_ = value; }
        }

        [MapAttribute("Sacado.Endereco.Cidade", 20)]
        public string cidade_pagador
        {
            get { return cidade_pagador_; }
            set { cidade_pagador_ = value; }
        }

        [MapAttribute("Sacado.Endereco.Estado",2)]
        public string uf_pagador
        {
            get { return uf_pagador_; }
            set { uf_pagador_ = value; }
        }

        /// <summary>
        /// Unlike the other address fields, the postal code carries no second MapAttribute
        /// argument.
        /// </summary>
        [MapAttribute("Sacado.Endereco.CEP")]
        public string cep_pagador
        {
            get { return cep_pagador_; }
            set { cep_pagador_ = value; }
        }

        public List<ItauOnlineGrupoEmailPagador> grupo_email_pagador
        {
            get { return grupo_email_pagador_; }
            set { grupo_email_pagador_ = value; }
        }
    }
}
