/*
 * Holds the payer's email address for an online request, mapped to EMail with an extra argument of
 * 100, and stored unchanged.
 */
using hubbancarioframework;

namespace hubbancario_itauonline
{
    public class ItauOnlineGrupoEmailPagador
    {
        private string email;
        [MapAttribute("EMail", 100)]
        public string email_pagador
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }
    }
}
