/*
 * Sends a batch of receivable titles to a bank's online boleto web API, one title per request, and
 * returns an XML-serialized response. BeltaroEnviarRecebimentos fills missing title fields from
 * batch-level cedente data, validates and sorts the titles, and resolves endpoint URLs and
 * environment from the parameter XML. It takes credentials from the request's Complementos or from
 * filial entries, then asks SolicitaToken for one token for the whole batch. Each title is
 * normalized by TrataCampo, mapped to an ItauOnlineHeaderTitulo, serialized to JSON and posted by
 * Transmite. SolicitaToken and Transmite report through instance fields, which the main method
 * resets at the start of each call and reads after the loop to build messages, an optional JSON
 * file and the final XML.
 */
namespace hubbancario
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using hubbancariocomum;
    using System.Security.Cryptography.X509Certificates;
    using static hubbancariocomum.Rotinas;
    using hubbancariotipos;
    using hubbancarioframework;
    using hubbancario_itauonline;
    using System.Web.Script.Serialization;
    using System.Net;
    using System.IO;
    using System.Text;
    using System.Linq;
    using System.Xml.Serialization;

    public class BeltaroEnviarRecebimentosImplOnline
    {
        private StringBuilder arqRet;
        /// <summary>
        /// Response object built across the whole call: Transmite writes the last HTTP status into
        /// Status, and the main method fills ListaMensagemRetorno and Arquivo before serializing it
        /// to XML.
        /// </summary>
        private BeltaroEnviarRecebimentosResposta respHub;
        /// <summary>
        /// Failure entries added by SolicitaToken and by Transmite when the bank answers with an
        /// error; the main method treats a non-empty list as "not fully successful" when deciding
        /// whether to write the success message.
        /// </summary>
        private List<listaRetorno> retornos;
        /// <summary>
        /// A single entry instance reused for every failure: each failure overwrites its mensagem
        /// and adds the same reference to retornos again.
        /// </summary>
        private listaRetorno itemRetorno;
        /// <summary>
        /// Error entries from both the validation loop and Transmite; each becomes one line of
        /// ListaMensagemRetorno and is also included in the JSON written on success.
        /// </summary>
        private List<ItauOnlineRespostaErro> listErroResp;
        /// <summary>
        /// Parsed success bodies from Transmite, one per title the bank accepted; a non-empty list
        /// triggers writing the JSON file or Arquivo bytes.
        /// </summary>
        private List<ItauOnlineRespostaSucesso> listSucessoResp;

        /// <summary>
        /// Entry point for one batch. The per-call fields are reset first, so the instance must
        /// finish one call before the next starts. Requires envio.Titulos and envio.Cedente to be
        /// non-null, since both are dereferenced in the first loop. On success resposta receives
        /// the XML of respHub; on any exception it is rethrown and resposta keeps its previous
        /// value.
        /// </summary>
        public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
        {
            try
            { 
                // Every list below is recreated here, so nothing from a previous call on this
                // instance leaks into this batch's messages.
                arqRet = new StringBuilder();
                Log.WriteLine("Inicio Processando... BeltaroEnviarRecebimentos");

                respHub = new BeltaroEnviarRecebimentosResposta();
                retornos = new System.Collections.Generic.List<listaRetorno>();
                itemRetorno = new listaRetorno();
                ItauOnlineResposta onlineResposta = new ItauOnlineResposta();
                onlineResposta.sucessoResp = new List<ItauOnlineRespostaSucesso>();
                onlineResposta.erroResp = new List<ItauOnlineRespostaErro>();
                listSucessoResp = new List<ItauOnlineRespostaSucesso>();   
                listErroResp = new List<ItauOnlineRespostaErro>();
                ItauOnlineRespostaErro jsonRespErro = new ItauOnlineRespostaErro();
                JavaScriptSerializer serialJson = new JavaScriptSerializer();

                //Validacoes e ajustes iniciais
                for (int i = 0; i < envio.Titulos.Length; i++)
                {
                    // Defaults make every sort key used later non-null. TipoRegistroServico falls
                    // back to "01" and TipoCobranca to empty, so titles without them sort
                    // together.
                    if (envio.Titulos[i].TipoCobranca == null) envio.Titulos[i].TipoCobranca = "";
                    if (envio.Titulos[i].TipoRegistroServico == null) envio.Titulos[i].TipoRegistroServico = "01";
                    // Missing title-level cedente data is inherited from the batch-level
                    // envio.Cedente, field by field. A field absent in both becomes "", so the
                    // ThenBy chain below never meets a null Cedente or ContaBancaria.
                    if (envio.Titulos[i].Cedente == null) envio.Titulos[i].Cedente = new BeltaroEnviarRecebimentosEnvioTituloCedente();
                    if (envio.Titulos[i].Cedente.TipoInscricao == null)
                    {
                        if (envio.Cedente.TipoInscricao == null)
                            envio.Titulos[i].Cedente.TipoInscricao = "";
                        else
                            envio.Titulos[i].Cedente.TipoInscricao = envio.Cedente.TipoInscricao;
                    }
                    if (envio.Titulos[i].Cedente.NumeroCPFCGC == null)
                    {
                        if (envio.Cedente.NumeroCPFCGC == null)
                            envio.Titulos[i].Cedente.NumeroCPFCGC = "";
                        else
                            envio.Titulos[i].Cedente.NumeroCPFCGC = envio.Cedente.NumeroCPFCGC;
                    }
                    // Each bank account field follows the same rule: keep the title's own value,
                    // otherwise copy envio.Cedente.ContaBancaria's value, otherwise use "" (also
                    // when the batch has no ContaBancaria at all).
                    if (envio.Titulos[i].Cedente.ContaBancaria == null) envio.Titulos[i].Cedente.ContaBancaria = new BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria();
                    if (envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.CodigoAgencia == null)
                            envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.CodigoAgencia != null)
                            envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia = envio.Cedente.ContaBancaria.CodigoAgencia;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgencia == null) 
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgencia != null) 
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgencia = envio.Cedente.ContaBancaria.DigitoAgencia;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.NumeroConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.NumeroConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.NumeroConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.NumeroConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.NumeroConta = envio.Cedente.ContaBancaria.NumeroConta;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoConta = envio.Cedente.ContaBancaria.DigitoConta;
                    }
                    if (envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta == null)
                    {
                        if (envio.Cedente.ContaBancaria == null || envio.Cedente.ContaBancaria.DigitoAgenciaConta == null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta = "";
                        else if (envio.Cedente.ContaBancaria != null && envio.Cedente.ContaBancaria.DigitoAgenciaConta != null)
                            envio.Titulos[i].Cedente.ContaBancaria.DigitoAgenciaConta = envio.Cedente.ContaBancaria.DigitoAgenciaConta;
                    }
                    // A title with no discounts gets a single discount entry with TipoDesconto
                    // "0", so the grupo_desconto mapping later always has at least one element to
                    // send.
                    if (envio.Titulos[i].Descontos == null)
                    {
                        envio.Titulos[i].Descontos = new BeltaroEnviarRecebimentosEnvioTituloDesconto[1];
                        envio.Titulos[i].Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
                        envio.Titulos[i].Descontos[0].TipoDesconto = "0";
                    }
                    //TipoAutorizacaoRecebimento obrigatório! de 1 até 4 referente método linxenviarrecebimentos
                    if (envio.Titulos[i].TipoAutorizacaoRecebimento == null)
                    {
                        // Validation problems are only collected as error messages carrying the
                        // document number; the title stays in the batch and is still transmitted
                        // in the loop below.
                        listErroResp.Add(new ItauOnlineRespostaErro() { mensagem = "Tag: TipoAutorizacaoRecebimento obrigatória! Doc.: " + envio.Titulos[i].NumeroDocumento });
                    }
                    else
                    {
                        // Only the exact strings "1" to "4" pass. For example " 1" or "01" fail
                        // and produce the "aceita apenas os valores" message.
                        if ((envio.Titulos[i].TipoAutorizacaoRecebimento != "1") & (envio.Titulos[i].TipoAutorizacaoRecebimento != "2") & (envio.Titulos[i].TipoAutorizacaoRecebimento != "3") & (envio.Titulos[i].TipoAutorizacaoRecebimento != "4"))
                        {
                            listErroResp.Add(new ItauOnlineRespostaErro() { mensagem = "Tag: TipoAutorizacaoRecebimento aceita apenas os valores 1,2,3 ou 4! Doc.: " + envio.Titulos[i].NumeroDocumento });
                        }
                    }
                    if (envio.Titulos[i].TipoValorPercentualRecebimento == null)
                    {
                        envio.Titulos[i].TipoValorPercentualRecebimento = "";
                    }
                }
                if (retornos.Count > 0)
                {
                    throw (new Exception("Erro na validação de campos!"));
                }

                //Ordena por TipoRegistroServico, TipoCobranca, Cedente TipoInscricao, Cedente NumeroCPFCGC, ContaBancaria CodigoAgencia, ContaBancaria DigitoAgencia,ContaBancaria NumeroConta, ContaBancaria DigitoConta, ContaBancaria DigitoAgenciaConta
                var query = envio.Titulos.OrderBy(p => p.TipoRegistroServico).ThenBy(p => p.TipoCobranca).ThenBy(p => p.Cedente.TipoInscricao).ThenBy(p => p.Cedente.NumeroCPFCGC).ThenBy(p => p.Cedente.ContaBancaria.CodigoAgencia).ThenBy(p => p.Cedente.ContaBancaria.DigitoAgencia).ThenBy(p => p.Cedente.ContaBancaria.NumeroConta).ThenBy(p => p.Cedente.ContaBancaria.DigitoConta).ThenBy(p => p.Cedente.ContaBancaria.DigitoAgenciaConta);
                // OrderBy/ThenBy is a stable sort, so titles with identical keys keep their
                // original relative order. From here on the titles are transmitted in this sorted
                // order, which groups them by service type, collection type and cedente account.
                envio.Titulos = query.ToArray();

                // listItemOnline is not read further down; onlineTitulo is replaced on each loop
                // pass by the mapped title.
                List<ItauOnlineHeaderTitulo> listItemOnline = new List<ItauOnlineHeaderTitulo>();
                ItauOnlineHeaderTitulo onlineTitulo = new ItauOnlineHeaderTitulo();
                string urlToken = "";
                string urlBoleto = "";
                // Environment flag copied into each title's tipo_ambiente: 1 when a homologation
                // boleto endpoint is chosen, 2 for production, 0 when no entry matched.
                int numAmbiente = 0;

                //Busca endereços serviços e definição de ambiente
                parametros parametros = BeltaroParametros.carregaParametrosHubBancarioXML();

                //Primeiro busca endereco serviço de pertencer a tag bancos, pois assim possibilita implementar mais regras, caso o XML fique maior
                if (parametros.bancos != null)
                {
                    // With a bancos section, only entries with bank code "341" are scanned, and
                    // the filial branch is skipped entirely for URLs. Within the url list a later
                    // matching entry overwrites an earlier one, and numAmbiente is set only by
                    // "boleto" entries, never by "token" ones.
                    for (int i = 0; i < parametros.bancos.Length; i++)
                    {
                        if (parametros.bancos[i].banco == "341")
                        {
                            for (int a = 0; a < parametros.bancos[i].urls.url.Length; a++)
                            {
                                if (parametros.bancos[i].urls.url[a].operacao == "token")
                                {
                                    // ambiente "1" takes endpointhomo, ambiente "2" takes
                                    // endpointprod; any other ambiente value leaves the URL
                                    // unchanged (initially "").
                                    if (parametros.bancos[i].urls.url[a].ambiente == "1") urlToken = parametros.bancos[i].urls.url[a].endpointhomo;
                                }
                                if (parametros.bancos[i].urls.url[a].operacao == "boleto")
                                {
                                    if (parametros.bancos[i].urls.url[a].ambiente == "1")
                                    {
                                        urlBoleto = parametros.bancos[i].urls.url[a].endpointhomo;
                                        numAmbiente = 1;
                                    }
                                }

                                if (parametros.bancos[i].urls.url[a].operacao == "token")
                                {
                                    if (parametros.bancos[i].urls.url[a].ambiente == "2") urlToken = parametros.bancos[i].urls.url[a].endpointprod;
                                }
                                if (parametros.bancos[i].urls.url[a].operacao == "boleto")
                                {
                                    if (parametros.bancos[i].urls.url[a].ambiente == "2")
                                    {
                                        urlBoleto = parametros.bancos[i].urls.url[a].endpointprod;
                                        numAmbiente = 2;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (parametros.filial != null)
                {
                    //Procura endereco serviço para tags filial
                    for (int i = 0; i < parametros.filial.Length; i++)
                    {
                        //Foi usado o codigo do banco vindo do envio e o cnpj do proprio XML pois no Itau online pode haver CNPJ diferentes se filial centro de distribuição
                        if (parametros.filial[i].banco == envio.Cedente.Banco.Codigo && parametros.filial[i].cnpj == envio.Cedente.NumeroCPFCGC)
                        {
                            // A filial matches on the bank code sent in envio and the batch
                            // cedente's CNPJ. "h" selects the endpointhomo* addresses and
                            // numAmbiente 1; any other value selects endpointprod* and 2. Null
                            // addresses leave the previous value, and if several filiais match,
                            // the last one wins.
                            if (parametros.filial[i].ambiente == "h")
                            {
                                numAmbiente = 1;
                                if (parametros.filial[i].endpointhomotoken != null)
                                {
                                    urlToken = parametros.filial[i].endpointhomotoken;
                                }
                                if (parametros.filial[i].endpointhomoboleto != null)
                                {
                                    urlBoleto = parametros.filial[i].endpointhomoboleto;
                                }
                            }
                            else
                            {
                                numAmbiente = 2;
                                if (parametros.filial[i].endpointprodtoken != null)
                                {
                                    urlToken = parametros.filial[i].endpointprodtoken;
                                }
                                if (parametros.filial[i].endpointprodboleto != null)
                                {
                                    urlBoleto = parametros.filial[i].endpointprodboleto;
                                }
                            }
                        }
                    }
                }

                string client_id = "";
                string client_secret = "";
                string scope = "";
                string itau_chave = "";
                // Cnpj is declared outside the title loop, so a title with no non-blank CPF/CNPJ
                // of its own reuses the value set for the previous title.
                string Cnpj = "";

                //Primeiro busca id client e secrete de pertencer a tag Complemento, pois assim possibilita o envio por dentro do XML
                if (envio.Complementos != null)
                {
                    for (int i = 0; i < envio.Complementos.Length; i++)
                    {
                        // Names are compared case-insensitively via ToUpper, so "Client_ID"
                        // matches. If a name repeats, the last value wins. When Complementos is
                        // present, filial credentials are not consulted even if some keys are
                        // missing.
                        if (envio.Complementos[i].Nome.ToUpper() == "client_id".ToUpper()) client_id = envio.Complementos[i].Valor;
                        if (envio.Complementos[i].Nome.ToUpper() == "client_secret".ToUpper()) client_secret = envio.Complementos[i].Valor;
                        if (envio.Complementos[i].Nome.ToUpper() == "scope".ToUpper()) scope = envio.Complementos[i].Valor;
                        if (envio.Complementos[i].Nome.ToUpper() == "itau-chave".ToUpper()) itau_chave = envio.Complementos[i].Valor;
                    }
                }
                else if (parametros.filial != null)
                {
                    //Procura por client_id e client_secret na filial do CNPJ do cedente, ou na geral (cnpj vazio) quando ele não tem uma
                    string cnpjFilial = parametros.filial.Any(f => f.banco == "341" && f.cnpj == envio.Cedente.NumeroCPFCGC) ? envio.Cedente.NumeroCPFCGC : "";
                    // cnpjFilial is the cedente's CNPJ when a bank-"341" filial with that CNPJ
                    // exists, otherwise "". In that case the filial entry with an empty cnpj acts
                    // as the general fallback. Every matching filial's Complemento list is read,
                    // with later values overwriting earlier ones.
                    for (int i = 0; i < parametros.filial.Length; i++)
                    {
                        if (parametros.filial[i].banco == "341" && parametros.filial[i].cnpj == cnpjFilial)
                        {
                            for (int z = 0; z < parametros.filial[i].Complemento.Length; z++)
                            {
                                if (parametros.filial[i].Complemento[z].Nome.ToUpper() == "client_id".ToUpper()) client_id = parametros.filial[i].Complemento[z].Valor;
                                if (parametros.filial[i].Complemento[z].Nome.ToUpper() == "client_secret".ToUpper()) client_secret = parametros.filial[i].Complemento[z].Valor;
                                if (parametros.filial[i].Complemento[z].Nome.ToUpper() == "scope".ToUpper()) scope = parametros.filial[i].Complemento[z].Valor;
                                if (parametros.filial[i].Complemento[z].Nome.ToUpper() == "itau-chave".ToUpper()) itau_chave = parametros.filial[i].Complemento[z].Valor;
                            }
                        }
                    }
                }

                //Solicita token
                Log.WriteLine("Solicita Token... ");
                // One token serves every title of the batch. No certificate is passed, so no
                // client certificate is attached. If the request fails, the token is "" and the
                // failure is recorded in retornos, but the loop still runs.
                string token = this.SolicitaToken(urlToken, null, "POST", client_id, client_secret, scope);

                string JsonRequisicao = "";
                string JsonResposta = "";

                //Envia cada registro do envio separadamente, pois cada um desses itens representa um título
                foreach (var item in envio.Titulos)
                {
                    // TrataCampo runs before mapping so that IndPagamentoParcial is already
                    // "true"/"false" when copied into the request object.
                    TrataCampo(item);

                    // The header and each sub-object are filled from the same title through
                    // TransferMapValue. The lists below (emails, discounts, rateio) are built here
                    // by hand and assigned only when non-empty, so otherwise the field keeps
                    // whatever the mapping produced.
                    onlineTitulo = (ItauOnlineHeaderTitulo)TransferMapValue.TransferValueObject<ItauOnlineHeaderTitulo>(item);
                    // tipo_ambiente devido a Itau usar certificado interno
                    onlineTitulo.tipo_ambiente = numAmbiente;
                    onlineTitulo.beneficiario = (ItauOnlineBeneficiario)TransferMapValue.TransferValueObject<ItauOnlineBeneficiario>(item);
                    onlineTitulo.pagador = (ItauOnlinePagador)TransferMapValue.TransferValueObject<ItauOnlinePagador>(item);
                    //grupo_email_pagador ok
                    List<ItauOnlineGrupoEmailPagador> Listedependente = new List<ItauOnlineGrupoEmailPagador>();
                    if (item.Sacado != null)
                    {
                        if (item.Sacado.GrupoEmails != null)
                        {
                            // Each address string becomes its own grupo_email_pagador entry. For
                            // example, two addresses give a two-element list.
                            foreach (string contdependente in item.Sacado.GrupoEmails)
                            {
                                ItauOnlineGrupoEmailPagador dependente = new ItauOnlineGrupoEmailPagador();
                                dependente.email_pagador = contdependente;
                                Listedependente.Add(dependente);
                            }
                        }
                    }
                    if (Listedependente.Count > 0)
                        onlineTitulo.pagador.grupo_email_pagador = Listedependente;

                    onlineTitulo.sacador_avalista = (ItauOnlineSacadorAvalista)TransferMapValue.TransferValueObject<ItauOnlineSacadorAvalista>(item);
                    onlineTitulo.moeda = (ItauOnlineMoeda)TransferMapValue.TransferValueObject<ItauOnlineMoeda>(item);
                    onlineTitulo.multa = (ItauOnlineMulta)TransferMapValue.TransferValueObject<ItauOnlineMulta>(item);
                    //grupo_desconto ok cria direto
                    //desconto deixei o campo Descontos[] para poder ser ser encontrado no XML
                    List<ItauOnlineGrupoDesconto> ListeGrupoDesconto = new List<ItauOnlineGrupoDesconto>();

                    if (item.Descontos != null)
                    {
                        foreach (BeltaroEnviarRecebimentosEnvioTituloDesconto item2 in item.Descontos)
                        {
                            ItauOnlineGrupoDesconto grupodesconto = new ItauOnlineGrupoDesconto();
                            // Each discount in the title, including the default TipoDesconto "0"
                            // entry added during validation, becomes one grupo_desconto element.
                            grupodesconto = (ItauOnlineGrupoDesconto)TransferMapValue.TransferValueObject<ItauOnlineGrupoDesconto>(item2);
                            ListeGrupoDesconto.Add(grupodesconto);
                        }
                    }
                    if (ListeGrupoDesconto.Count > 0)
                        onlineTitulo.grupo_desconto = ListeGrupoDesconto;

                    onlineTitulo.recebimento_divergente = (ItauOnlineRecebimentoDivergente)TransferMapValue.TransferValueObject<ItauOnlineRecebimentoDivergente>(item);
                    //grupo_rateio ok cria direto
                    List<ItauOnlineGrupoRateio> Listeclassificacao = new List<ItauOnlineGrupoRateio>();
                    if (item.Rateio != null)
                    {
                        if (item.Rateio.Beneficiarios != null)
                        {
                            foreach (BeltaroEnviarRecebimentosEnvioTituloRateioBeneficiario item2 in item.Rateio.Beneficiarios)
                            {
                                if (item2 != null)
                                {
                                    // One rateio entry per bank account of each non-null
                                    // beneficiary, carrying that beneficiary's CPF/CNPJ. An entry
                                    // is kept only when agencia, conta and digito are all
                                    // different from "". For example, an account with conta "" is
                                    // dropped, while null values pass the check.
                                    foreach (BeltaroEnviarRecebimentosEnvioTituloRateioBeneficiarioContaBancaria item3 in item2.ContasBancarias)
                                    {
                                        ItauOnlineGrupoRateio clas1 = new ItauOnlineGrupoRateio();
                                        clas1 = (ItauOnlineGrupoRateio)TransferMapValue.TransferValueObject<ItauOnlineGrupoRateio>(item3);
                                        clas1.cpf_cnpj_beneficiario = item2.NumeroCPFCGC;
                                        if (clas1.agencia_grupo_rateio != "" &&  clas1.conta_grupo_rateio != "" && clas1.digito_verificador_conta_grupo_rateio != "") 
                                            Listeclassificacao.Add(clas1);
                                    }
                                }
                            }
                        }
                    }
                    if (Listeclassificacao.Count > 0)
                        onlineTitulo.grupo_rateio = Listeclassificacao;

                    //Busca o CpfCnpj do Cedente
                    if (envio.Cedente != null)
                    {
                        // The batch cedente's non-blank CPF/CNPJ is taken first, then overridden
                        // by the title's own non-blank one. Since validation copies the batch
                        // value into titles lacking one, the two usually agree. The result goes to
                        // Transmite as the identificador header.
                        if (envio.Cedente.NumeroCPFCGC != null)
                        {
                            if (envio.Cedente.NumeroCPFCGC.Trim() != "")
                            {
                                Cnpj = envio.Cedente.NumeroCPFCGC;
                            }
                        }
                    }
                    if (item.Cedente != null)
                    {
                        if (item.Cedente.NumeroCPFCGC != null)
                        {
                            if (item.Cedente.NumeroCPFCGC.Trim() != "")
                            {
                                Cnpj = item.Cedente.NumeroCPFCGC;
                            }
                        }
                    }

                    // correção de especie de titulo
                    if (item.EspecieDocumento == "02") // Duplicata Mercantil passar para 01 - Duplicata Mercantil - Categoria: Comercial
                        onlineTitulo.especie = "01";
                    else if (item.EspecieDocumento == "12") // Duplicata Mercantil por indicação passar para 02 - Duplicata Mercantil por indicação - Categoria: Comercial
                        onlineTitulo.especie = "02";
                    else if (item.EspecieDocumento == "16") // Nota Promissória Mercantil passar para 03 - Nota Promissória - Categoria: Comercial
                        onlineTitulo.especie = "03";
                    else if (item.EspecieDocumento == "21") // Duplicata de Serviço - Categoria: Comercial
                        onlineTitulo.especie = "04";
                    else if (item.EspecieDocumento == "17") // Nota de Seguro passar para 05 - Nota de Seguro - Categoria: Serviço
                        onlineTitulo.especie = "05";
                    else if (item.EspecieDocumento == "33") // Fatura de Venda com Retenção passar para 06 - Fatura de Venda com Retenção - Categoria: Comercial
                        onlineTitulo.especie = "06";
                    else if (item.EspecieDocumento == "34") // Nota de Crédito Comercial continuar 07 - Nota de Crédito Comercial -  Categoria: Comercial
                        onlineTitulo.especie = "07";
                    else if (item.EspecieDocumento == "04") // Nota de Crédito de Exportação passar para 08 - Nota de Crédito de Exportação -  Categoria: Comercial
                        onlineTitulo.especie = "08";
                    else if (item.EspecieDocumento == "07") // Nota de Débito continuar 09 - Nota de Débito - Categoria: Outros
                        onlineTitulo.especie = "09";
                    else if (item.EspecieDocumento == "19") // Warrant continiar 13 - Warrant -  Categoria: Outros
                        onlineTitulo.especie = "13";
                    else if (item.EspecieDocumento == "24") // Recibo Continuar 15 - Recibo - Categoria: Outros
                        onlineTitulo.especie = "15";
                    else if (item.EspecieDocumento == "30") // Letra de Câmbio continuar 16 - Letra de Câmbio - Categoria: Comercial
                        onlineTitulo.especie = "16";
                    else if (item.EspecieDocumento == "35") // Nota de debito de juros continuar 17 -  Nota de debito de juros - Categoria: Comercial
                        onlineTitulo.especie = "17";
                    else if (item.EspecieDocumento == "32") // Desembolso de Crédito Rural continuar 18 -  Desembolso de Crédito Rural - Categoria:  Outros
                        onlineTitulo.especie = "18";
                    else
                        onlineTitulo.especie = "99"; //Não encontrado/outros parametros

                    // Interest is mapped only when TipoJuros is present. A blank (whitespace-only)
                    // value forces tipo_juros to 5, while a null TipoJuros leaves juros as set by
                    // the header mapping.
                    if (item.TipoJuros != null)
                    {
                        onlineTitulo.juros = (ItauOnlineJuros)TransferMapValue.TransferValueObject<ItauOnlineJuros>(item);
                        if (item.TipoJuros.Trim().Equals("")) onlineTitulo.juros.tipo_juros = 5;
                    }

                    if (item.Multa != null)
                    {
                        // The multa sub-object was already mapped above; it is mapped again here
                        // so that a blank Multa can force tipo_multa to 3 on a fresh object. A
                        // null Multa keeps the earlier mapping.
                        onlineTitulo.multa = (ItauOnlineMulta)TransferMapValue.TransferValueObject<ItauOnlineMulta>(item);
                        if (item.Multa.Trim().Equals("")) onlineTitulo.multa.tipo_multa = 3;
                    }

                    // The full request body is logged as it is sent.
                    JsonRequisicao = serialJson.Serialize(onlineTitulo);
                    Log.WriteLine("DADOS DO JSON DE ENVIO " + JsonRequisicao);
                    Log.WriteLine("Transmite Json... ");
                    // The outcome of each title is not taken from the return value: Transmite
                    // appends a parsed success to listSucessoResp or an error to listErroResp and
                    // updates respHub.Status. After the loop, Status therefore holds the HTTP
                    // status of the last title sent.
                    JsonResposta = Transmite(urlBoleto, null, "POST", token, itau_chave, Cnpj, JsonRequisicao, item.NumeroDocumento); //Busca url da webapi boleto  do parametros.xml de pertencer a tag bancos
                } //foreach

                // The lists are assigned by reference, so onlineResposta now holds both validation
                // errors and transmission errors.
                onlineResposta.erroResp = listErroResp;
                onlineResposta.sucessoResp = listSucessoResp;

                Int32 numListErroResp = 0;
                if (onlineResposta.erroResp != null)
                {
                    if (onlineResposta.erroResp.Count > 0)
                    {
                        numListErroResp = onlineResposta.erroResp.Count;
                    }
                }

                if (numListErroResp > 0)
                {
                    // The array gets one slot more than the error count; the extra last slot stays
                    // null. When there are no errors, the array is created only later, in the
                    // success branch.
                    respHub.ListaMensagemRetorno = new string[numListErroResp + 1];
                }

                if (onlineResposta.erroResp != null)
                {
                    for (int i = 0; i < onlineResposta.erroResp.Count; i++)
                    {
                        // Each error becomes one line: "Erro: " plus its mensagem, then " - Campo:
                        // ", " - Mensagem: " and " - Valor: " for each field entry. For example,
                        // mensagem "x" with one campo {campo "c", mensagem "m"} gives "Erro: x -
                        // Campo: c - Mensagem: m".
                        respHub.ListaMensagemRetorno[i] = "";
                        if (onlineResposta.erroResp[i].mensagem != null) respHub.ListaMensagemRetorno[i] = "Erro: " + onlineResposta.erroResp[i].mensagem;
                        for (int z = 0; z < onlineResposta.erroResp[i].campos.Count; z++)
                        {
                            if (onlineResposta.erroResp[i].campos[z].campo != null) respHub.ListaMensagemRetorno[i] = respHub.ListaMensagemRetorno[i] + " - Campo: " + onlineResposta.erroResp[i].campos[z].campo;
                            if (onlineResposta.erroResp[i].campos[z].mensagem != null) respHub.ListaMensagemRetorno[i] = respHub.ListaMensagemRetorno[i] + " - Mensagem: " + onlineResposta.erroResp[i].campos[z].mensagem;
                            if (onlineResposta.erroResp[i].campos[z].valor != null) respHub.ListaMensagemRetorno[i] = respHub.ListaMensagemRetorno[i] + " - Valor: " + onlineResposta.erroResp[i].campos[z].valor;
                        }
                    }
                }

                if (onlineResposta.sucessoResp != null)
                {
                    if (onlineResposta.sucessoResp.Count > 0)
                    {
                        JavaScriptSerializer js = new JavaScriptSerializer();
                        // The serialized object includes the error list too, so a partly failed
                        // batch still writes both successes and errors.
                        string somaJson = js.Serialize(onlineResposta);

                        if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                        {
                            StreamWriter str = null;
                            // The existing file is deleted first, so even though the stream opens
                            // in Append mode, the file holds only this batch's JSON.
                            if (System.IO.File.Exists(envio.NomeArquivo))
                                System.IO.File.Delete(envio.NomeArquivo);
                            str = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                            str.AutoFlush = true;
                            str.Write(somaJson);
                            str.Close();
                        }
                        else
                        {
                            // Without a file name, the same JSON is returned inside the response
                            // as UTF-8 bytes in Arquivo.
                            respHub.Arquivo = System.Text.Encoding.UTF8.GetBytes(somaJson);
                        }
                    }
                }
                // The success message replaces ListaMensagemRetorno only when no failure was
                // recorded in retornos and no error was collected. A single rejected title
                // therefore suppresses it for the whole batch.
                if (retornos.Count == 0 && numListErroResp == 0)
                {
                    respHub.ListaMensagemRetorno = new string[1];
                    if (envio.NomeArquivo != null && envio.NomeArquivo != "")
                    {
                        respHub.ListaMensagemRetorno[0] = "Recebimento enviado com sucesso! (" + envio.NomeArquivo + ")";
                    }
                    else
                    {
                        respHub.ListaMensagemRetorno[0] = "Recebimento enviado com sucesso!";
                    }
                }

                Stream arqRetSt = null;
                // 512000 is only the initial capacity of the MemoryStream; it grows if the XML is
                // larger.
                arqRetSt = new MemoryStream(512000);

                XmlSerializer x = new XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                x.Serialize(arqRetSt, this.respHub);
                // The stream is rewound so that the whole serialized XML can be read back into the
                // buffer and decoded as UTF-8 into resposta.
                arqRetSt.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[((int)arqRetSt.Length)];
                arqRetSt.Read(buffer, 0, (int)arqRetSt.Length);
                resposta = Encoding.UTF8.GetString(buffer);
                Log.WriteLine("Finalizando... ");
            }
            catch (Exception ex)
            {
                // Any failure above reaches the caller as an exception; resposta is not assigned
                // on that path.
                throw ex;
            }
        }

        /// <summary>
        /// OAuth-style client-credentials request. clientID:clientSecret is UTF-8 encoded, Base64'd
        /// and sent as Basic authorization, and the form body carries scope and grant_type. Returns
        /// access_token from the JSON reply. On any exception it records the message in retornos
        /// and returns "".
        /// </summary>
        private string SolicitaToken(string url, X509Certificate2 certificado, string operacao, string clientID, string clientSecret, string scope)
        {
            string retornoJson = "";
            try
            {
                System.Net.HttpWebRequest httpReq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                // The certificate is attached only for https URLs with a non-null certificate; the
                // only shown caller passes null.
                if (url.ToLower().StartsWith("https") && certificado != null)
                {
                    httpReq.ClientCertificates.Add(certificado);
                }

                httpReq.Method = operacao;

                Encoding ascii = Encoding.UTF8;

                // Encode the username and password
                string xx = string.Format("{0}:{1}", clientID, clientSecret);
                // For example, clientID "a" and clientSecret "b" encode "a:b" into the header
                // value "Basic YTpi".
                string encodedUsernamePassword = Convert.ToBase64String(ascii.GetBytes(xx));

                httpReq.Headers["Authorization"] = "Basic " + encodedUsernamePassword;
                // Make post
                httpReq.ContentType = "application/x-www-form-urlencoded";
                // A blank scope is replaced with "readonly". scope must not be null, since Trim is
                // called on it; the caller always passes at least "".
                if (scope.Trim() == "") scope = "readonly";
                string plainText = "scope=" + scope + "&grant_type=client_credentials";

                Log.WriteLine("DADOS DA REQUISIÇÃO " + plainText);

                byte[] data = ascii.GetBytes(plainText);
                // ContentLength must be set to the byte count before the request stream is opened,
                // because the body is written once and in full.
                httpReq.ContentLength = data.Length;

                Stream newStream = httpReq.GetRequestStream();
                newStream.Write(data, 0, data.Length);

                // Send the creation request
                WebResponse webResponse = httpReq.GetResponse();

                StreamReader responseStream = new StreamReader(webResponse.GetResponseStream());
                retornoJson = responseStream.ReadToEnd();
                responseStream.Close();
                newStream.Close();

                // Only a fixed marker is logged here, not the token response itself.
                Log.WriteLine("DADOS DO JSON DE RETORNO DO TOKEN recebidos");

                //Busca apenas o token
                Token objItem = new Token();

                JavaScriptSerializer js = new JavaScriptSerializer();

                objItem = js.Deserialize<Token>(retornoJson);
                // Only access_token is kept from the token response; the other fields of the
                // deserialized Token are discarded.
                retornoJson = objItem.access_token;
            }
            catch (Exception ex)
            {
                // The shared itemRetorno entry records the failure. A non-empty retornos later
                // suppresses the batch success message.
                itemRetorno.mensagem = ex.Message;
                retornos.Add(itemRetorno);
            }

            return retornoJson;
        }

        /// <summary>
        /// Posts one title's JSON (the parameter named xml) with token, key and CNPJ headers. On an
        /// HTTP success the body is parsed as ItauOnlineRespostaSucesso; on a WebException the body
        /// or exception message becomes an error prefixed with the document number. Results go into
        /// the shared lists and respHub.Status, and the returned string is always "".
        /// </summary>
        private string Transmite(string url, X509Certificate2 certificado, string operacao, string token, string itau_chave, string identificador, string xml, string documento)
        {
            string retorno = "";
            string retornoJson = "";

            //Valores passados no cliente que vem do BeltaroEnviarRecebimentosEnvio
            JavaScriptSerializer js = new JavaScriptSerializer();

            try
            {
                System.Net.HttpWebRequest httpReq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                if (url.ToLower().StartsWith("https") && certificado != null)
                {
                    httpReq.ClientCertificates.Add(certificado);
                }

                httpReq.Method = operacao;
                // The token travels in a custom access_token header rather than an Authorization
                // header; identificador carries the cedente CPF/CNPJ chosen by the caller.
                httpReq.Accept = "application/vnd.itau";
                httpReq.Headers.Add("access_token", token);
                httpReq.Headers.Add("itau-chave", itau_chave);
                httpReq.Headers.Add("identificador", identificador);
                // Make post
                Encoding ascii = Encoding.UTF8;
                // Encode the Xml
                byte[] data = ascii.GetBytes(xml);
                httpReq.ContentLength = data.Length;

                Stream newStream = httpReq.GetRequestStream();
                newStream.Write(data, 0, data.Length);
                // The request stream is closed before GetResponse, which completes the upload of
                // the body.
                newStream.Close();

                using (var webResponse = httpReq.GetResponse() as HttpWebResponse)
                {
                    if (httpReq.HaveResponse && webResponse != null)
                    {
                        var statusCode = (int)webResponse.StatusCode;
                        // Status is overwritten per title, so after the batch it reflects the last
                        // response received.
                        respHub.Status = statusCode.ToString().Trim();
                        using (var reader = new StreamReader(webResponse.GetResponseStream()))
                        {
                            retornoJson = reader.ReadToEnd();
                            Log.WriteLine("Log Json do retorno..." + retornoJson);

                            var objItem = new ItauOnlineRespostaSucesso();
                            // Every success body is appended as is, and the list later drives the
                            // JSON output of the whole batch.
                            objItem = js.Deserialize<ItauOnlineRespostaSucesso>(retornoJson);
                            listSucessoResp.Add(objItem);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                
                // A WebException with a Response means the bank answered with an error status, and
                // its body carries the error details; without one there is no body to parse.
                if (ex.Response != null) 
                {
                    using (var errorResponse = (HttpWebResponse)ex.Response)
                    {
                        using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                        {
                            retornoJson = reader.ReadToEnd();
                            Log.WriteLine("Log Json do retorno..." + retornoJson);

                            ItauOnlineRespostaErro JsonErro = new ItauOnlineRespostaErro();
                            //Tratamento para ItauOnlineRespostaErro.valor pois está vindo um json dentro de uma string.
                            // Como  "valor": "[{'opcional': false,'nome': 'valor_titulo_centavos','valor': 567.8,'data_prazo_pagamento': '2021-12-31'}]"

                            retornoJson = retornoJson.Replace("\"", "'");
                            // The length comparison detects whether the "'valor':[" text was found
                            // and replaced. The match is exact, so it needs no space after the
                            // colon. Without that text the body is only quote-swapped.
                            int lenCheck = retornoJson.Length;
                            retornoJson = retornoJson.Replace("'valor':[", "'valor':\"[ ");
                            if(lenCheck != retornoJson.Length)
                            {
                                // Turns the valor array into a string so it fits
                                // ItauOnlineRespostaErro. Every "]" gains a closing quote, then
                                // the last three characters are cut and "]}" appended. For
                                // example, ...'valor':[{'a':1}]}]} becomes ...'valor':"[
                                // {'a':1}]"}]}. The cut assumes the body ends with the closing of
                                // the field array.
                                retornoJson = retornoJson.Replace("]", "]\"");
                                retornoJson = retornoJson.Substring(0, (retornoJson.Length - 3)) + "]}";
                            }


                            // A body mentioning codigo or mensagem is parsed as a structured
                            // error; anything else, such as plain text, is kept whole as the
                            // message.
                            if (retornoJson.Contains("codigo") || retornoJson.Contains("mensagem"))
                                JsonErro = js.Deserialize<ItauOnlineRespostaErro>(retornoJson);
                            else
                                JsonErro.mensagem = retornoJson;

                            // The document number prefix ties each error line in
                            // ListaMensagemRetorno back to its title.
                            JsonErro.mensagem = "Doc.: " + documento + " - " + JsonErro.mensagem;

                            listErroResp.Add(JsonErro);

                            var statusCode = (int)errorResponse.StatusCode;
                            respHub.Status = statusCode.ToString().Trim();
                            // Besides the error line, the failure also goes into retornos through
                            // the shared itemRetorno, which suppresses the batch success message.
                            itemRetorno.mensagem = JsonErro.mensagem;
                            retornos.Add(itemRetorno);
                        }
                    }
                }            
                else
                {
                    // No answer from the bank (a refused connection, a timeout): the title is not registered.
                    listErroResp.Add(new ItauOnlineRespostaErro() { mensagem = "Doc.: " + documento + " - " + ex.Message });
                }
            }
            return retorno;
        }

        /// <summary>
        /// Normalizes IndPagamentoParcial in place to the text "true" or "false". "3", "03" and any
        /// casing of "false" map to "false", and any other non-empty value maps to "true". For
        /// example "1" or "yes" become "true", while null or "" are left untouched.
        /// </summary>
        private void TrataCampo(BeltaroEnviarRecebimentosEnvioTitulo item)
        {
            if (item.IndPagamentoParcial != null && item.IndPagamentoParcial != "")
            {
                if (item.IndPagamentoParcial.Equals("3") || item.IndPagamentoParcial.Equals("03") || item.IndPagamentoParcial.ToLower().Equals("false") || item.IndPagamentoParcial.Equals(""))
                {
                    item.IndPagamentoParcial = "false";
                }
                else
                {
                    item.IndPagamentoParcial = "true";
                }
            }
        }
    }
}
