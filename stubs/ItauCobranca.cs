// STAND-IN: the Itaú collection REST API that the itau plugin's online registration calls
// (BeltaroEnviarRecebimentos with LayoutArquivo 4): POST /itau/token (client credentials, Basic
// client_id:client_secret) and POST /itau/boleto (one title as JSON, access_token and itau-chave
// headers). It knows one client (Cliente/Segredo/Chave below, the ones in the settings' itau filial
// row), registers a title built from the request (nosso número, DACs, barcode and digitable line
// computed from agency, account, wallet, due date and amount) and answers the bank's error shape
// {"codigo","mensagem","campos":[{"campo","mensagem","valor"}]} for what it refuses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace stubs
{
    public static class ItauCobranca
    {
        public const string Cliente = "hubbancario-itau";
        public const string Segredo = "segredo-itau";
        public const string Chave = "chave-itau";

        /// <summary>
        /// Tokens are never removed from this set, so in this stub Boleto accepts a token for as
        /// long as the process runs, even though Token answers expires_in 300. Under OAuth 2.0,
        /// expires_in is the token's lifetime in seconds, and a real authorization server stops
        /// accepting the token once that time has passed.
        /// </summary>
        private static readonly HashSet<string> tokens = new HashSet<string>();
        private static int proximoNossoNumero = 10000000;

        public static void Atende(string rota, HttpListenerRequest pedido, string corpo, ref int status, ref string resposta)
        {
            if (pedido.HttpMethod != "POST")
            {
                status = 405;
                resposta = Erro("405", "Metodo nao permitido", null);
            }
            else if (rota == "/itau/token")
                Token(pedido, corpo, ref status, ref resposta);
            else if (rota == "/itau/boleto")
                Boleto(pedido, corpo, ref status, ref resposta);
        }

        /// <summary>
        /// Client credentials grant: the Basic pair must be the known client and the form must ask
        /// for grant_type=client_credentials.
        /// </summary>
        private static void Token(HttpListenerRequest pedido, string corpo, ref int status, ref string resposta)
        {
            string autorizacao = pedido.Headers["Authorization"] ?? "";
            string par = "";
            try
            {
                if (autorizacao.StartsWith("Basic "))
                    par = Encoding.UTF8.GetString(Convert.FromBase64String(autorizacao.Substring(6).Trim()));
            }
            catch (FormatException) { }

            if (par != Cliente + ":" + Segredo)
            {
                status = 401;
                resposta = Erro("401", "Cliente nao autorizado", null);
                return;
            }
            if (!corpo.Split('&').Contains("grant_type=client_credentials"))
            {
                status = 400;
                resposta = Erro("400", "grant_type invalido", null);
                return;
            }

            string token = Guid.NewGuid().ToString("N");
            lock (tokens)
                tokens.Add(token);
            status = 200;
            resposta = new JavaScriptSerializer().Serialize(new Dictionary<string, object>
            {
                { "access_token", token }, { "token_type", "Bearer" }, { "expires_in", 300 }
            });
        }

        /// <summary>
        /// Registers one title: checks the token and the key, validates the title and answers it
        /// registered, or the error shape with one entry per refused field.
        /// </summary>
        private static void Boleto(HttpListenerRequest pedido, string corpo, ref int status, ref string resposta)
        {
            bool autorizado;
            lock (tokens)
                autorizado = tokens.Contains(pedido.Headers["access_token"] ?? "");
            if (!autorizado)
            {
                status = 401;
                resposta = Erro("401", "Token invalido ou expirado", null);
                return;
            }
            if (pedido.Headers["itau-chave"] != Chave)
            {
                status = 403;
                resposta = Erro("403", "Chave nao autorizada", null);
                return;
            }

            Dictionary<string, object> titulo;
            try
            {
                titulo = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(corpo);
            }
            catch (ArgumentException)
            {
                titulo = null;
            }
            if (titulo == null)
            {
                status = 400;
                resposta = Erro("400", "Corpo invalido", null);
                return;
            }

            Dictionary<string, object> beneficiario = Grupo(titulo, "beneficiario");
            Dictionary<string, object> pagador = Grupo(titulo, "pagador");
            Dictionary<string, object> avalista = Grupo(titulo, "sacador_avalista");
            Dictionary<string, object> moeda = Grupo(titulo, "moeda");

            string agencia = Digitos(Texto(beneficiario, "agencia_beneficiario"), 4);
            string conta = Digitos(Texto(beneficiario, "conta_beneficiario"), 5);
            string carteira = Digitos(Texto(titulo, "tipo_carteira_titulo"), 3);
            if (carteira == "000")
                carteira = "109";
            decimal valor = Valor(Texto(titulo, "valor_cobrado"));
            decimal abatimento = Valor(Texto(titulo, "valor_abatimento"));
            DateTime vencimento;
            bool vencimentoValido = DateTime.TryParseExact(Texto(titulo, "data_vencimento"), "yyyy-MM-dd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out vencimento);

            List<Dictionary<string, object>> campos = new List<Dictionary<string, object>>();
            if (Texto(pagador, "cpf_cnpj_pagador").Trim() == "")
                campos.Add(Campo("cpf_cnpj_pagador", "Documento do pagador obrigatorio", Texto(pagador, "cpf_cnpj_pagador")));
            if (Texto(pagador, "nome_pagador").Trim() == "")
                campos.Add(Campo("nome_pagador", "Nome do pagador obrigatorio", Texto(pagador, "nome_pagador")));
            if (Texto(beneficiario, "agencia_beneficiario").Trim() == "" || Texto(beneficiario, "conta_beneficiario").Trim('0', ' ') == "")
                campos.Add(Campo("conta_beneficiario", "Agencia e conta do beneficiario obrigatorias", Texto(beneficiario, "conta_beneficiario")));
            if (!vencimentoValido)
                campos.Add(Campo("data_vencimento", "Data de vencimento invalida", Texto(titulo, "data_vencimento")));
            if (valor <= 0 || valor > 99999999.99m)
                campos.Add(Campo("valor_cobrado", "Valor do titulo invalido", Texto(titulo, "valor_cobrado")));
            if (campos.Count > 0)
            {
                status = 400;
                resposta = Erro("400", "Titulo nao registrado", campos);
                return;
            }

            string nossoNumero = Digitos(Texto(titulo, "nosso_numero"), 8);
            if (nossoNumero == "00000000")
                lock (tokens)
                    nossoNumero = (proximoNossoNumero++).ToString();
            string codigoBarras = CodigoBarras(agencia, conta, carteira, nossoNumero, vencimento, valor);
            decimal desconto = 0;
            object descontos;
            if (titulo.TryGetValue("grupo_desconto", out descontos) && descontos is ArrayList && ((ArrayList)descontos).Count > 0)
                desconto = Valor(Texto(((ArrayList)descontos)[0] as Dictionary<string, object>, "valor_desconto"));

            status = 200;
            resposta = new JavaScriptSerializer().Serialize(new Dictionary<string, object>
            {
                { "beneficiario", new Dictionary<string, object> {
                    { "codigo_banco_beneficiario", "341" }, { "digito_verificador_banco_beneficiario", "7" },
                    { "agencia_beneficiario", agencia }, { "conta_beneficiario", conta },
                    { "digito_verificador_conta_beneficiario", Modulo10(agencia + conta).ToString() },
                    { "cpf_cnpj_beneficiario", Texto(beneficiario, "cpf_cnpj_beneficiario") },
                    { "nome_razao_social_beneficiario", "" }, { "logradouro_beneficiario", "" }, { "bairro_beneficiario", "" },
                    { "complemento_beneficiario", "" }, { "cidade_beneficiario", "" }, { "uf_beneficiario", "" }, { "cep_beneficiario", "" } } },
                { "pagador", new Dictionary<string, object> {
                    { "cpf_cnpj_pagador", Texto(pagador, "cpf_cnpj_pagador") }, { "nome_razao_social_pagador", Texto(pagador, "nome_pagador") },
                    { "logradouro_pagador", Texto(pagador, "logradouro_pagador") }, { "complemento_pagador", "" },
                    { "bairro_pagador", Texto(pagador, "bairro_pagador") }, { "cidade_pagador", Texto(pagador, "cidade_pagador") },
                    { "uf_pagador", Texto(pagador, "uf_pagador") }, { "cep_pagador", Texto(pagador, "cep_pagador") } } },
                { "sacador_avalista", new Dictionary<string, object> {
                    { "cpf_cnpj_sacador_avalista", Texto(avalista, "cpf_cnpj_sacador_avalista") },
                    { "nome_razao_social_sacador_avalista", Texto(avalista, "nome_sacador_avalista") } } },
                { "moeda", new Dictionary<string, object> {
                    { "sigla_moeda", "R$" }, { "quantidade_moeda", Texto(moeda, "quantidade_moeda") }, { "cotacao_moeda", "" } } },
                { "especie_documento", Texto(titulo, "especie") },
                { "vencimento_titulo", vencimento.ToString("yyyy-MM-dd") },
                { "tipo_carteira_titulo", carteira },
                { "nosso_numero", nossoNumero },
                { "seu_numero", Texto(titulo, "seu_numero") },
                { "codigo_barras", codigoBarras },
                { "numero_linha_digitavel", LinhaDigitavel(codigoBarras) },
                { "local_pagamento", "PAGAVEL EM QUALQUER BANCO ATE O VENCIMENTO" },
                { "data_processamento", DateTime.Today.ToString("yyyy-MM-dd") },
                { "data_emissao", Texto(titulo, "data_emissao") == "" ? DateTime.Today.ToString("yyyy-MM-dd") : Texto(titulo, "data_emissao") },
                { "uso_banco", "" },
                { "valor_titulo", Texto2(valor) },
                { "valor_desconto", Texto2(desconto) },
                { "valor_outra_deducao", Texto2(abatimento) },
                { "valor_juro_multa", Texto2(0) },
                { "valor_outro_acrescimo", Texto2(0) },
                { "valor_total_cobrado", Texto2(valor - abatimento) },
                { "lista_texto_informacao_cliente_beneficiario", new object[0] },
                { "codigo_mensagem_erro", "" }
            });
        }

        /// <summary>
        /// Itaú barcode (44 digits): bank 341, currency 9, general DAC (modulus 11), due date
        /// factor, amount in cents (10) and the free field: wallet, nosso número, its DAC
        /// (modulus 10 of agency, account, wallet and nosso número), agency, account, DAC of agency
        /// and account, "000".
        /// </summary>
        public static string CodigoBarras(string agencia, string conta, string carteira, string nossoNumero, DateTime vencimento, decimal valor)
        {
            string campoLivre = carteira + nossoNumero + Modulo10(agencia + conta + carteira + nossoNumero)
                + agencia + conta + Modulo10(agencia + conta) + "000";
            string semDac = "3419" + FatorVencimento(vencimento).ToString("0000")
                + ((long)decimal.Round(valor * 100)).ToString("0000000000") + campoLivre;
            return semDac.Substring(0, 4) + Modulo11(semDac) + semDac.Substring(4);
        }

        /// <summary>
        /// The 47 digits of the digitable line: three fields of the barcode with their modulus 10
        /// DACs, the general DAC, then the due date factor and the amount.
        /// </summary>
        public static string LinhaDigitavel(string codigoBarras)
        {
            string campo1 = codigoBarras.Substring(0, 4) + codigoBarras.Substring(19, 5);
            string campo2 = codigoBarras.Substring(24, 10);
            string campo3 = codigoBarras.Substring(34, 10);
            return campo1 + Modulo10(campo1) + campo2 + Modulo10(campo2) + campo3 + Modulo10(campo3)
                + codigoBarras.Substring(4, 1) + codigoBarras.Substring(5, 14);
        }

        /// <summary>
        /// Days since 1997-10-07; from 2025-02-22 the factor starts again at 1000.
        /// </summary>
        private static int FatorVencimento(DateTime vencimento)
        {
            int fator = (vencimento.Date - new DateTime(1997, 10, 7)).Days;
            while (fator > 9999)
                fator -= 9000;
            return fator;
        }

        private static int Modulo10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--, peso = 3 - peso)
            {
                int produto = (numero[i] - '0') * peso;
                soma += produto / 10 + produto % 10;
            }
            return (10 - soma % 10) % 10;
        }

        private static int Modulo11(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
                soma += (numero[i] - '0') * peso;
            int dac = 11 - soma % 11;
            return dac == 0 || dac == 1 || dac > 9 ? 1 : dac;
        }

        /// <summary>
        /// An amount as the plugin sends it: decimal text ("000000001234.56") or digits with two
        /// implied places; anything else is 0.
        /// </summary>
        private static decimal Valor(string texto)
        {
            decimal valor;
            texto = (texto ?? "").Trim().Replace(',', '.');
            if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor))
                return 0;
            return texto.Contains(".") ? valor : valor / 100;
        }

        private static string Texto2(decimal valor)
        {
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>The last n digits of a text, zero-filled on the left.</summary>
        private static string Digitos(string texto, int n)
        {
            string digitos = new string((texto ?? "").Where(char.IsDigit).ToArray()).PadLeft(n, '0');
            return digitos.Substring(digitos.Length - n);
        }

        private static Dictionary<string, object> Grupo(Dictionary<string, object> json, string nome)
        {
            object valor;
            return json.TryGetValue(nome, out valor) && valor is Dictionary<string, object> ? (Dictionary<string, object>)valor : new Dictionary<string, object>();
        }

        private static string Texto(Dictionary<string, object> json, string nome)
        {
            object valor;
            if (json == null || !json.TryGetValue(nome, out valor) || valor == null)
                return "";
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        private static Dictionary<string, object> Campo(string campo, string mensagem, string valor)
        {
            return new Dictionary<string, object> { { "campo", campo }, { "mensagem", mensagem }, { "valor", valor } };
        }

        private static string Erro(string codigo, string mensagem, List<Dictionary<string, object>> campos)
        {
            return new JavaScriptSerializer().Serialize(new Dictionary<string, object>
            {
                { "codigo", codigo }, { "mensagem", mensagem }, { "campos", (object)campos ?? new object[0] }
            });
        }
    }
}
