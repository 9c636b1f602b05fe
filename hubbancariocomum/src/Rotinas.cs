/*
 * Static helpers for bank file and message handling: they format and parse fixed-width amounts,
 * dates and times, sort form-of-entry codes into groups, look up occurrence texts and descriptions
 * in a JSON notes file, read fixed-width text lines, sort received titles, and choose a plugin for
 * a CNPJ and bank. The class keeps no static fields, so calls do not depend on one another.
 * ConvertDecimal is the exception: it briefly swaps the current thread's culture and puts it back
 * after parsing. Most converters come in pairs that go one way and back; for example,
 * TrataCasasDecimais writes amounts with implied decimals and ConvertDecimal reads them again.
 * SelecionaPlugin reads parameters through BeltaroParametros and writes through Log, and
 * RetornaNotasTecnicas deserializes its file into the private nota and valor classes.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using hubbancariotipos;
using System.Globalization;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

using System.IO;

using System.Web.Script.Serialization;



namespace hubbancariocomum
{
    public class Rotinas

    {

        #region Estruturas Retorno Generico

        /// <summary>
        /// Carries one message text; the property passes straight through to mensagemField with no
        /// checks or conversion.
        /// </summary>
        public class listaRetorno
        {
            private string mensagemField;

            public string mensagem
            {
                get
                {
                    return this.mensagemField;
                }
                set
                {
                    this.mensagemField = value;
                }
            }
        }
        #endregion

        //METODO PARA RETORNO DE EXCECAO
        public static string RetornaExcecao(string operacao, string excecao)
        {
            // Builds an error reply as XML text by plain concatenation. The root element is
            // operacao followed by "Resposta", and Status is fixed at 1. The excecao text goes
            // inside a CDATA section, so characters such as < and & in it need no escaping. For
            // example, operacao "Consulta" gives the root <ConsultaResposta>.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<" + operacao + "Resposta>" +
                    "<Status>1</Status>" +
                    "<ListaMensagemRetorno>" +
                    "<Mensagem><![CDATA[" + excecao + "]]></Mensagem>" +
                    "</ListaMensagemRetorno>" +
                    "</" + operacao + "Resposta>";

        }

        /// <summary>
        /// Turns an amount into a fixed-width digit string with an implied decimal point. It
        /// multiplies by ten to the power p_CasasDecimais, cuts the product to a whole number and
        /// left-pads it with zeros to p_CompletaZeros characters; a longer result is not shortened.
        /// Example: 12.345 with 2 decimals and width 8 gives 1234.5, then 1234, then "00001234".
        /// </summary>
        public static string TrataCasasDecimais(decimal p_Valor, int p_CasasDecimais, int p_CompletaZeros)
        {
            //Multiplica os decimais a direita do ponto no Valor para 
            // transformar mantendo só até a casa decimal exigida
            int p_CasasDecimaisaux = Convert.ToInt32("1".PadRight(1 + p_CasasDecimais, '0'));


            // The long cast truncates toward zero, so extra decimals are dropped, not rounded;
            // it holds the 15 to 18 digits of the amount fields. A negative value keeps its "-"
            // at the front, and the zero padding goes to the left of it.
            string Resultado = ((long)(p_Valor * p_CasasDecimaisaux)).ToString();

            //completa os zeros a esquerda conform parametro "p_CompletaZeros" recebido
            Resultado = Resultado.PadLeft(p_CompletaZeros, '0');

            return Resultado;

        }


        /// <summary>
        /// Switches a date between dd/mm/aaaa and ddmmaaaa using character positions alone, with no
        /// check that day, month or year are valid. "00000000" and blank text count as no date and
        /// give null. Input shorter than the positions it reads makes Substring throw
        /// ArgumentOutOfRangeException, and null input throws at the first Equals.
        /// </summary>
        public static string ConvertData(string dado)
        {
            if (dado.Equals("00000000"))
                return null;

            if (dado.Trim().Equals(""))
                return null;
            
            if (!dado.Equals(""))
            {
                //trata a data contendo a barra "/"
                if (dado.Contains("/"))
                {
                    // For dd/mm/aaaa it takes positions 0-1, 3-4 and 6-9, skipping both slashes,
                    // so the result is ddmmaaaa.
                    return dado.Substring(0, 2) + dado.Substring(3, 2) + dado.Substring(6, 4);
                }
                else //trata a Data Sem conter a barra "/" no fomrato ddmmaaaa
                {
                    // For ddmmaaaa it inserts slashes after the day and after the month, giving
                    // dd/mm/aaaa.
                    return dado.Substring(0, 2) + "/" + dado.Substring(2, 2) + "/" + dado.Substring(4, 4);
                }
            }
            else
                return dado;
        }
        /// <summary>
        /// Switches a date between aaaa-mm-dd and ddmmaaaa, and picks the direction by whether the
        /// text holds a hyphen. Unlike ConvertData, it returns null for null input as well as for
        /// "00000000" and for blank text.
        /// </summary>
        public static string ConvertDataInvertida(string dado)
        {
            if (dado == null)
                return null;

            if (dado.Equals("00000000"))
                return null;

            if (dado.Trim().Equals(""))
                return null;

            if (!dado.Equals(""))
            {
                //trata a data contendo o hífen "-" no formato aaaa-mm-dd
                if (dado.Contains("-"))
                {
                    // For aaaa-mm-dd it takes the day from positions 8-9, the month from 5-6 and
                    // the year from 0-3, giving ddmmaaaa.
                    string data = dado.Substring(8, 2) + dado.Substring(5, 2) + dado.Substring(0, 4);
                    return data;
                }
                else//trata a Data Sem conter o hífen "-" no fomrato ddmmaaaa
                {
                    // For ddmmaaaa the year at positions 4-7 goes first, then the month and the
                    // day, joined by hyphens.
                    string data = dado.Substring(4, 4) + "-" + dado.Substring(2, 2) + "-" + dado.Substring(0, 2);
                    return data;
                }
            }
            else 
                return dado;
        }
        /// <summary>
        /// Does the same switch as ConvertData for two-digit years, between dd/mm/aa and ddmmaa.
        /// Only "000000" gives null, and an empty string comes back as "". There is no blank check
        /// here, so text made of spaces falls into the ddmmaa branch, and Substring throws when it
        /// has fewer than 6 characters.
        /// </summary>
        public static string ConvertData6(string dado)
        {
            if (dado.Equals("000000"))
                return null;

            if (!dado.Equals(""))
            {
                //trata a data contendo a barra "/"
                if (dado.Contains("/"))
                {
                    // Positions 0-1, 3-4 and 6-7 hold the day, month and year around the slashes.
                    return dado.Substring(0, 2) + dado.Substring(3, 2) + dado.Substring(6, 2);
                }
                else //trata a Data Sem conter a barra "/" no fomrato ddmmaa
                {
                    return dado.Substring(0, 2) + "/" + dado.Substring(2, 2) + "/" + dado.Substring(4, 2);
                }
            }
            else
                return dado;
        }

        /// <summary>
        /// Converts a date-time or a bare time between two layouts. It picks the layout by whether
        /// the text has a slash and by its length. "000000" and blank text give null. Without a
        /// slash, text longer than 6 is read as ddmmaaaa, one separator character, then hhmmss.
        /// Text of 6 or fewer characters is read as hhmmss alone and gets the fixed date written in
        /// the code in front of it.
        /// </summary>
        public static string ConvertHora(string dado)
        {
            if (dado.Equals("000000"))
                return null;
                        
            if (dado.Trim().Equals(""))
                return null;

            string retorno = dado;
            if (!dado.Equals(""))
            {
                //trata a data contendo a barra "/"
                if (dado.Contains("/"))
                {
                    // Expects the time as six digits at positions 11-16, so "dd/mm/aaaa hhmmss"
                    // becomes "ddmmaaaa hhmmss".
                    retorno = dado.Substring(0, 2) + dado.Substring(3, 2) + dado.Substring(6, 4) + " " + dado.Substring(11, 2) + dado.Substring(13, 2) + dado.Substring(15, 2);
                }
                else //trata a Data Sem conter a barra "/" no fomrato ddmmaaaa
                {
                    // Substring(4, 5) takes the four year digits plus the separator at position 8,
                    // so "ddmmaaaa hhmmss" becomes "dd/mm/aaaa hh:mm:ss". A six-character "hhmmss"
                    // instead becomes the fixed date followed by "hh:mm:ss".
                    if (dado.Length > 6)
                        retorno = dado.Substring(0, 2) + "/" + dado.Substring(2, 2) + "/" + dado.Substring(4, 5) + dado.Substring(9, 2) + ":" + dado.Substring(11, 2) + ":" + dado.Substring(13, 2);
                    else
                        retorno = "01/01/0001 " + dado.Substring(0, 2) + ":" + dado.Substring(2, 2) + ":" + dado.Substring(4, 2);
                }
            }
            return retorno;
        }


        /// <summary>
        /// Reads back the layout that TrataCasasDecimais writes: a digit string whose last
        /// p_Casas_Decimais characters are the decimals. It inserts a comma before them and parses
        /// with a comma as the decimal separator, so "12345" with 2 decimals becomes "123,45" and
        /// then 123.45. When the text is not longer than the decimal count, for example "45" with
        /// 2, the parse is skipped and the result is 0.
        /// </summary>
        public static decimal ConvertDecimal(string p_valor, int p_Casas_Decimais)
        {
            Decimal convertido = 0.0m;

            if (p_valor.Length > p_Casas_Decimais)
            {
                //pega o ponteiro da Thread em execução naquele momento
                CultureInfo defaultCulture = Thread.CurrentThread.CurrentCulture;

                // Make a copy.
                CultureInfo defaultCultureClone = new CultureInfo(defaultCulture.Name);

                // Set a different property value in the copy.
                if (defaultCultureClone.NumberFormat.NumberDecimalSeparator != ",")
                {
                    defaultCultureClone.NumberFormat.NumberDecimalSeparator = ",";
                    // Only this thread's culture is switched, and only when its separator is not
                    // already a comma; the object saved in defaultCulture is the one put back
                    // after the parse.
                    Thread.CurrentThread.CurrentCulture = defaultCultureClone;
                }

                //Coloca virgula na casa decimal
                string retorno = p_valor.Substring(0, p_valor.Length - p_Casas_Decimais);
                // retorno already holds every character except the last p_Casas_Decimais, so
                // starting at retorno.Length takes exactly the decimals. A leading minus sign
                // stays in the integer part, so "-12345" gives -123.45. Text that is not a number
                // makes Convert.ToDecimal throw FormatException.
                retorno = retorno + "," + p_valor.Substring(retorno.Length, p_Casas_Decimais);

                //converte a String para o valor decimal
                convertido = Convert.ToDecimal(retorno);

                //Altera o ponteiro da Thread, para não influenciar a Thread global em execução na aplicação.
                Thread.CurrentThread.CurrentCulture = defaultCulture;
            }
            return convertido;
        }

        /// <summary>
        /// A text of quantidade copies of caractere: (' ', 3) gives "   ".
        /// </summary>
        public static string RepeteCaractereString(char caractere, int quantidade)
        {
            // A negative quantidade throws ArgumentOutOfRangeException, and zero gives an empty
            // string.
            return new string(caractere, quantidade);
        }

        /// <summary>
        /// Keeps, in their original order, the characters that int.TryParse accepts one at a time,
        /// such as digits. For example, "A1-2b3" gives "123", and text with no such characters
        /// gives "". Null input throws at psValor.Length.
        /// </summary>
        public static string SoNumero(string psValor)
        {
            int i = 0;
            string lsRetorno = "";
            for (int j = 0; j < psValor.Length; j++)
            {
                if (int.TryParse(psValor[j].ToString(), out i))
                {
                    lsRetorno = lsRetorno + psValor[j];
                }
            }
            return lsRetorno;
        }

        #region Razao CNAB400
        
        /// <summary>
        /// Places a form-of-entry code in one of three groups by setting the ref flags. All three
        /// flags are overwritten on every call, so the values passed in are ignored. No code
        /// appears in more than one list, so at most one flag ends up true: "11" sets only
        /// bPagamentoTributos. An unknown code, or " 01" with a space, sets all three to false.
        /// </summary>
        public static void IdentificarFormaLancamento( string sFormaLancamento, ref bool bTipoPagamento, ref bool bPagamentoTributos, ref bool bTiTulosCobranca)
        {
            //busca na lista de opções pertencentes ao TIPO_PGTO_FORMALIZACAO
            string[] TipoPgtoFormalizacao = { "01", "02", "03", "04", "05", "10", "20", "35", "41", "43", "44", "50", "71", "72" };

            //busca na lista de opções pertencentes ao PGTO_TRIBUTOS_FORMALIZACAO
            string[] PgtoTributosFormalizacao = { "11", "16", "17", "18", "19", "21", "22", "23", "24", "25", "26", "27", "80", "81" };

            //busca na lista de opções pertencentes ao TITULOS_COBRANCA_FORMALIZACAO
            string[] TitulosCobrancaFormalizacao = { "30", "31" };


            // Array.Exists with string == compares ordinally and is case-sensitive, and nothing is
            // trimmed first.
            bTipoPagamento = Array.Exists(TipoPgtoFormalizacao, E => E == sFormaLancamento);
            bPagamentoTributos = Array.Exists(PgtoTributosFormalizacao, E => E == sFormaLancamento);
            bTiTulosCobranca = Array.Exists(TitulosCobrancaFormalizacao, E => E == sFormaLancamento);
        }

        /// <summary>
        /// Returns the description for a return-occurrence code, or "" when the code is not in the
        /// table. Matching is exact and case-sensitive, so "aa" finds nothing. A null code also
        /// gives "", because Equals(null) is false.
        /// </summary>
        public static string IdentificarOcorrencia(string sOcorrencia)
        {   
            string Retorno = "";

            //busca na lista de opções pertencentes ao OCORRENCIAS_RETORNO_TIPO_TRANSFERENCIA
            string[,] OcorrenciasRetornoTipoTrasnferencia = new string[124, 2]
                                                            {
                                                                { "00", "Crédito ou Débito Efetivado" },
                                                                { "01", "Insuficiência de Fundos - Débito Não Efetuado" },
                                                                { "02", "Crédito ou Débito Cancelado pelo Pagador/Credor" },
                                                                { "03", "Débito Autorizado pela Agência - Efetuado" },
                                                                { "AA", "Controle Inválido" },
                                                                { "AB", "Tipo de Operação Inválido" },
                                                                { "AC", "Tipo de Serviço Inválido" },
                                                                { "AD", "Forma de Lançamento Inválida" },
                                                                { "AE", "Tipo/Número de Inscrição Inválido" },
                                                                { "AF", "Código de Convênio Inválido" },
                                                                { "AG", "Agência/Conta Corrente/DV Inválido" },
                                                                { "AH", "Nº Sequencial do Registro no Lote Inválido" },
                                                                { "AI", "Código de Segmento de Detalhe Inválido" },
                                                                { "AJ", "Tipo de Movimento Inválido" },
                                                                { "AK", "Código da Câmara de Compensação do Banco Favorecido/Depositário Inválido" },
                                                                { "AL", "Código do Banco Favorecido ou Depositário Inválido" },
                                                                { "AM", "Agência Mantenedora da Conta Corrente do Favorecido Inválida" },
                                                                { "AN", "Conta Corrente/DV do Favorecido Inválido" },
                                                                { "AO", "Nome do Favorecido Não Informado" },
                                                                { "AP", "Data Lançamento Inválido" },
                                                                { "AQ", "Tipo/Quantidade da Moeda Inválido" },
                                                                { "AR", "Valor do Lançamento Inválido" },
                                                                { "AS", "Aviso ao Favorecido - Identificação Inválida" },
                                                                { "AT", "Tipo/Número de Inscrição do Favorecido Inválido" },
                                                                { "AU", "Logradouro do Favorecido Não Informado" },
                                                                { "AV", "Nº do Local do Favorecido Não Informado" },
                                                                { "AW", "Cidade do Favorecido Não Informada" },
                                                                { "AX", "CEP/Complemento do Favorecido Inválido" },
                                                                { "AY", "Sigla do Estado do Favorecido Inválida" },
                                                                { "AZ", "Código/Nome do Banco Depositário Inválido" },
                                                                { "BA", "Código/Nome da Agência Depositária Não Informado" },
                                                                { "BB", "Seu Número Inválido" },
                                                                { "BC", "Nosso Número Inválido" },
                                                                { "BD", "Inclusão Efetuada com Sucesso" },
                                                                { "BE", "Alteração Efetuada com Sucesso" },
                                                                { "BF", "Exclusão Efetuada com Sucesso" },
                                                                { "BG", "Agência/Conta Impedida Legalmente" },
                                                                { "BH", "Empresa não pagou salário" },
                                                                { "BI", "Falecimento do mutuário" },
                                                                { "BJ", "Empresa não enviou remessa do mutuário" },
                                                                { "BK", "Empresa não enviou remessa no vencimento" },
                                                                { "BL", "Valor da parcela inválida" },
                                                                { "BM", "Identificação do contrato inválida" },
                                                                { "BN", "Operação de Consignação Incluída com Sucesso" },
                                                                { "BO", "Operação de Consignação Alterada com Sucesso" },
                                                                { "BP", "Operação de Consignação Excluída com Sucesso" },
                                                                { "BQ", "Operação de Consignação Liquidada com Sucesso" },
                                                                { "CA", "Código de Barras - Código do Banco Inválido" },
                                                                { "CB", "Código de Barras - Código da Moeda Inválido" },
                                                                { "CC", "Código de Barras - Dígito Verificador Geral Inválido" },
                                                                { "CD", "Código de Barras - Valor do Título Divergente/Inválido" },
                                                                { "CE", "Código de Barras - Campo Livre Inválido" },
                                                                { "CF", "Valor do Documento Inválido" },
                                                                { "CG", "Valor do Abatimento Inválido" },
                                                                { "CH", "Valor do Desconto Inválido" },
                                                                { "CI", "Valor de Mora Inválido" },
                                                                { "CJ", "Valor da Multa Inválido" },
                                                                { "CK", "Valor do IR Inválido" },
                                                                { "CL", "Valor do ISS Inválido" },
                                                                { "CM", "Valor do IOF Inválido" },
                                                                { "CN", "Valor de Outras Deduções Inválido" },
                                                                { "CO", "Valor de Outros Acréscimos Inválido" },
                                                                { "CP", "Valor do INSS Inválido" },
                                                                { "HA", "Lote Não Aceito" },
                                                                { "HB", "Inscrição da Empresa Inválida para o Contrato" },
                                                                { "HC", "Convênio com a Empresa Inexistente/Inválido para o Contrato" },
                                                                { "HD", "Agência/Conta Corrente da Empresa Inexistente/Inválido para o Contrato" },
                                                                { "HE", "Tipo de Serviço Inválido para o Contrato" },
                                                                { "HF", "Conta Corrente da Empresa com Saldo Insuficiente" },
                                                                { "HG", "Lote de Serviço Fora de Sequência" },
                                                                { "HH", "Lote de Serviço Inválido" },
                                                                { "HI", "Arquivo não aceito" },
                                                                { "HJ", "Tipo de Registro Inválido" },
                                                                { "HK", "Código Remessa / Retorno Inválido" },
                                                                { "HL", "Versão de layout inválida" },
                                                                { "HM", "Mutuário não identificado" },
                                                                { "HN", "Tipo do benefício não permite empréstimo" },
                                                                { "HO", "Beneficio cessado/suspenso" },
                                                                { "HP", "Beneficio possui representante legal" },
                                                                { "HQ", "Benefício é do tipo PA (Pensão alimentícia)" },
                                                                { "HR", "Quantidade de contratos permitida excedida" },
                                                                { "HS", "Benefício não pertence ao Banco informado" },
                                                                { "HT", "Início do desconto informado já ultrapassado" },
                                                                { "HU", "Número da parcela inválida" },
                                                                { "HV", "Quantidade de parcela inválida" },
                                                                { "HW", "Margem consignável excedida para o mutuário dentro do prazo do contrato" },
                                                                { "HX", "Empréstimo já cadastrado" },
                                                                { "HY", "Empréstimo inexistente" },
                                                                { "HZ", "Empréstimo já encerrado" },
                                                                { "H1", "Arquivo sem trailer" },
                                                                { "H2", "Mutuário sem crédito na competência" },
                                                                { "H3", "Não descontado – outros motivos" },
                                                                { "H4", "Retorno de Crédito não pago" },
                                                                { "H5", "Cancelamento de empréstimo retroativo" },
                                                                { "H6", "Outros Motivos de Glosa" },
                                                                { "H7", "Margem consignável excedida para o mutuário acima do prazo do contrato" },
                                                                { "H8", "Mutuário desligado do empregador" },
                                                                { "H9", "Mutuário afastado por licença" },
                                                                { "IA", "Primeiro nome do mutuário diferente do primeiro nome do movimento do censo ou diferente da base de Titular do Benefício" },
                                                                { "TA", "Lote Não Aceito - Totais do Lote com Diferença" },
                                                                { "YA", "Título Não Encontrado" },
                                                                { "YB", "Identificador Registro Opcional Inválido" },
                                                                { "YC", "Código Padrão Inválido" },
                                                                { "YD", "Código de Ocorrência Inválido" },
                                                                { "YE", "Complemento de Ocorrência Inválido" },
                                                                { "YF", "Alegação já Informada" },
                                                                { "ZA", "Agência / Conta do Favorecido Substituída" },
                                                                { "ZB", "Divergência entre o primeiro e último nome do beneficiário versus primeiro e último nome na Receita Federal" },
                                                                { "ZC", "Confirmação de Antecipação de Valor" },
                                                                { "ZD", "Antecipação Parcial de Valor" },
                                                                { "5A", "agendado sob lista de debito" },
                                                                { "5B", "pagamento não autoriza sob lista de debito" },
                                                                { "5C", "lista com mais de uma modalidade" },
                                                                { "5D", "lista com mais de uma data de pagamento" },
                                                                { "5E", "número de lista duplicado" },
                                                                { "5F", "lista de debito vencida e não autorizada" },
                                                                { "5M", "número de lista de debito invalida" },
                                                                { "ZE", "Título bloqueado na base" },
                                                                { "ZF", "Sistema em contingência – título valor maior que referência" },
                                                                { "ZG", "Sistema em contingência – título vencido" },
                                                                { "ZH", "Sistema em contingência – título indexado" },
                                                                { "ZI", "Beneficiário divergente" },
                                                                { "ZJ", "Limite de pagamentos parciais excedidos" },
                                                                { "ZK", "Boleto já liquidado" }
                                                            };

           
            // Length on a two-dimensional array counts every cell, 124 × 2 = 248, so halving it
            // gives the 124 rows.
            int iRecOcorrenciasRetornoTipoTrasnferencia = OcorrenciasRetornoTipoTrasnferencia.Length/2;
            
            // Scans the rows in order, matching the code in column 0 and returning the text in
            // column 1; it stops at the first match.
            for(int i=0; i< iRecOcorrenciasRetornoTipoTrasnferencia;i++)
            {   
                if (OcorrenciasRetornoTipoTrasnferencia[i, 0].Equals(sOcorrencia))
                {
                    Retorno = OcorrenciasRetornoTipoTrasnferencia[i, 1];
                    break;
                }
            }
            
            return Retorno;
        }

       #endregion

        #region Metodos Nota Tecnica

        /// <summary>
        /// Runs the same lookup with no note filter, by passing "" as sNota.
        /// </summary>
        public static string RetornaNotasTecnicas(string sCampo, string sDominio, string sCodigo, string sArquivo)
        {
            return RetornaNotasTecnicas(sCampo, sDominio, sCodigo, "", sArquivo);
        }
        /// <summary>
        /// Looks up a description in a JSON file that holds an array of nota entries. It chooses
        /// the first entry whose CAMPO matches sCampo, whose DOMINIO matches sDominio when one is
        /// given, and whose NOTA matches sNota when one is given. It then returns the DESCRICAO of
        /// the first VALORES item whose CODIGO matches sCodigo. Every comparison trims and
        /// lower-cases both sides.
        /// </summary>
        public static string RetornaNotasTecnicas(string sCampo, string sDominio, string sCodigo,string sNota, string sArquivo)
        {
            string retorno = "";

            try
            {
                // A missing file is logged and answered with "" instead of an exception.
                if (!File.Exists(sArquivo))
                {
                    Log.WriteLine("Arquivo " + sArquivo + " não localizado!");
                    return retorno;
                }

                JavaScriptSerializer js = new JavaScriptSerializer();
                // The whole file is read as one string, because JavaScriptSerializer.Deserialize
                // takes text rather than a stream.
                StreamReader streamR = new StreamReader(sArquivo);
                String nota = streamR.ReadToEnd();
                streamR.Close();

                //desserializa o Json contido no arquivo passado por parametro
                nota[] prodObj = js.Deserialize<nota[]>(nota);
                foreach (nota item in prodObj)
                {
                    // The three tests, in order: CAMPO is equal; sDominio is empty, or DOMINIO is
                    // non-null and equal; sNota is empty, or NOTA is non-null and equal. The last
                    // test is written as a double negation. For example, with sDominio "" and
                    // sNota "", any entry with the right CAMPO matches. A null CAMPO in the file
                    // throws and ends the search through the catch.
                    if (item.CAMPO.Trim().ToLower().Equals(sCampo.Trim().ToLower()) && (sDominio.Trim().Equals("") || (item.DOMINIO != null && item.DOMINIO.Trim().ToLower().Equals(sDominio.Trim().ToLower()))) && !(!sNota.Trim().Equals("") && (item.NOTA == null || !item.NOTA.Trim().ToLower().Equals(sNota.Trim().ToLower()))))
                    {
                        // A null VALORES on the matched entry throws here, and the catch below
                        // turns it into a result of "".
                        foreach(valor item2 in item.VALORES)
                        {
                            if (item2.CODIGO.Trim().ToLower().Equals(sCodigo.Trim().ToLower()))
                            {
                                retorno = item2.DESCRICAO;
                                break;
                            }
                        }
                        // The search ends at the first matching entry even when its VALORES lack
                        // sCodigo. Later entries with the same CAMPO are never read, and the
                        // result stays "".
                        break;
                    }
                }
                
                
            }
            catch (Exception ex)
            {
                // Every failure is only logged, including bad JSON, a null argument or a null
                // field. retorno is set only just before the loops break, so no failure can follow
                // a match, and the caller gets "".
                Log.WriteLine(ex.Message);
            }

            return retorno;

        }
        #endregion

        #region Classes de serialização arquivo Json
        /// <summary>
        /// Shape of one JSON entry. JavaScriptSerializer fills the public properties from keys with
        /// the same names, and the private fields only back those properties.
        /// </summary>
        private class nota
        {
            private string cAMPOField;

            private string nOTAField;

            private string dESCRICAONOTAField;

            private valor[] vALORESField;

            private string dOMINIOField;

            public string CAMPO
            {
                get
                {
                    return this.cAMPOField;
                }
                set
                {
                    this.cAMPOField = value;
                }
            }

            public string NOTA
            {
                get
                {
                    return this.nOTAField;
                }
                set
                {
                    this.nOTAField = value;
                }
            }
            public string DESCRICAONOTA
            {
                get
                {
                    return this.dESCRICAONOTAField;
                }
                set
                {
                    this.dESCRICAONOTAField = value;
                }
            }

            public valor[] VALORES
            {
                get
                {
                    return this.vALORESField;
                }
                set
                {
                    this.vALORESField = value;
                }
            }

            public string DOMINIO
            {
                get
                {
                    return this.dOMINIOField;
                }
                set
                {
                    this.dOMINIOField = value;
                }
            }
        }

        /// <summary>
        /// One code and its description inside the VALORES array of a nota.
        /// </summary>
        private class valor
        {
            private string cODIGOField;

            private string dESCRICAOField;

            public string CODIGO
            {
                get
                {
                    return this.cODIGOField;
                }
                set
                {
                    this.cODIGOField = value;
                }
            }

            public string DESCRICAO
            {
                get
                {
                    return this.dESCRICAOField;
                }
                set
                {
                    this.dESCRICAOField = value;
                }
            }
        }
        #endregion

        #region Metodos Arquivo Recebimento


        /// <summary>
        /// Splits text into lines and pads short ones to a fixed width so callers can read fields
        /// by position. The byte array is used when it holds data; a null or empty array makes the
        /// method read the file named by NomeArquivo from disk instead. Both paths apply the same
        /// width rule, so callers get the same list from either source.
        /// </summary>
        public static List<string> LeituraArquivo(byte[] Arquivo, string NomeArquivo, int tamanho)
        {            
            //Abre o arquivo recebido em memória ou, na falta dele, pelo nome informado

            List<string> listaRetorno = new List<string>();

            string linha = null;

            // StreamReader here and File.ReadAllLines below both split on \r, \n or \r\n, and both
            // detect the encoding from a byte-order mark, defaulting to UTF-8.
            if (Arquivo != null && Arquivo.Length > 0)
            {
                MemoryStream textwr = new MemoryStream(Arquivo);
                StreamReader reader = new StreamReader(textwr);
                while ((linha = reader.ReadLine()) != null)
                {
                    //antes de popular a lista preenche os espaços vazios ate completar o tamanho de 
                    //quem chamou a funcao com caracteres espaço em branco
                    if (linha.Trim().Length < tamanho)
                    {
                        // Lines whose trimmed text is shorter than tamanho are padded with spaces
                        // on the right to tamanho. If the untrimmed line is longer than tamanho, it
                        // is cut to its first tamanho characters. Lines whose trimmed text already
                        // reaches tamanho are kept as they are.
                        linha = linha.PadRight(tamanho, ' ').Substring(0, tamanho);
                    }
                    // Lines are added in file order, empty ones included. Example with tamanho 5:
                    // "ab" becomes "ab   ", an empty line becomes five spaces, and "abcdefg" keeps
                    // all seven characters.
                    listaRetorno.Add(linha);
                }              
            }
            else
            {
                // Reads the whole file at once. A null name or a missing file throws here, because
                // nothing in this method catches exceptions.
                string[] lines = File.ReadAllLines(NomeArquivo);

                foreach (string line in lines)
                {
                    linha = line;
                    //antes de popular a lista preenche os espaços vazios ate completar o tamanho de 
                    //quem chamou a funcao com caracteres espaço em branco
                    if (linha.Trim().Length < tamanho)
                    {
                        // Same width rule as the byte-array path above.
                        linha = linha.PadRight(tamanho, ' ').Substring(0, tamanho);
                    }
                        listaRetorno.Add(linha);
                }
            }

            return listaRetorno;
        }
        #endregion

        #region ORDENACAO RECEBIMENTO
        /// <summary>
        /// Fills in every missing sort key of each title, then returns the titles in a new array.
        /// The array is ordered by TipoRegistroServico, TipoCobranca and then the cedente's
        /// registration and account fields. The filling changes the title objects that were passed
        /// in, so the caller's envio keeps the new values, while envio.Titulos itself keeps its
        /// original order.
        /// </summary>
        public static BeltaroEnviarRecebimentosEnvioTitulo[] OrdenacaoRecebimento ( BeltaroEnviarRecebimentosEnvio envio )
        {                   

            for (int i = 0; i < envio.Titulos.Length; i++)
            {
                // Null keys become "", so a title with no value and a title with an empty value
                // compare as equal.
                if (envio.Titulos[i].TipoCobranca == null)
                    envio.Titulos[i].TipoCobranca = "";

                if (envio.Titulos[i].TipoRegistroServico == null)
                    envio.Titulos[i].TipoRegistroServico = "";

                // A missing Cedente object is created so the key selectors below can read its
                // members without a NullReferenceException.
                if (envio.Titulos[i].Cedente == null)
                    envio.Titulos[i].Cedente = new BeltaroEnviarRecebimentosEnvioTituloCedente();

                // A title without its own TipoInscricao takes the value from envio.Cedente, or ""
                // when that one is null too.
                if (envio.Titulos[i].Cedente.TipoInscricao == null)
                {
                    if (envio.Cedente.TipoInscricao == null)
                        envio.Titulos[i].Cedente.TipoInscricao = "";
                    else
                        envio.Titulos[i].Cedente.TipoInscricao = envio.Cedente.TipoInscricao;
                }

                // Example: a title with no Cedente, in an envio whose Cedente has NumeroCPFCGC
                // set, gets a new Cedente carrying that number. It then sorts together with titles
                // that state the number themselves.
                if (envio.Titulos[i].Cedente.NumeroCPFCGC == null)
                {
                    if (envio.Cedente.NumeroCPFCGC == null)
                        envio.Titulos[i].Cedente.NumeroCPFCGC = "";
                    else
                        envio.Titulos[i].Cedente.NumeroCPFCGC = envio.Cedente.NumeroCPFCGC;
                }
                                
                // Same as the Cedente step: an empty ContaBancaria is created so the five account
                // fields can be filled and read.
                if (envio.Titulos[i].Cedente.ContaBancaria == null )
                    envio.Titulos[i].Cedente.ContaBancaria = new BeltaroEnviarRecebimentosEnvioTituloCedenteContaBancaria();

                if (envio.Titulos[i].Cedente.ContaBancaria.CodigoAgencia == null)
                {
                    // Here envio.Cedente.ContaBancaria may itself be null, and that counts the
                    // same as a null field. The else-if tests the exact opposite, so it applies
                    // whenever the first test fails.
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
                
            }

            // OrderBy and ThenBy sort stably with the default string comparer. Titles with equal
            // keys keep their input order, and comparisons follow the current culture rather than
            // ordinal order.
            var ordenacao = envio.Titulos.OrderBy(p => p.TipoRegistroServico)
                                         .ThenBy(p => p.TipoCobranca)
                                         .ThenBy(p => p.Cedente.TipoInscricao)
                                         .ThenBy(p => p.Cedente.NumeroCPFCGC)
                                         .ThenBy(p => p.Cedente.ContaBancaria.CodigoAgencia)
                                         .ThenBy(p => p.Cedente.ContaBancaria.DigitoAgencia)
                                         .ThenBy(p => p.Cedente.ContaBancaria.NumeroConta)
                                         .ThenBy(p => p.Cedente.ContaBancaria.DigitoConta)
                                         .ThenBy(p => p.Cedente.ContaBancaria.DigitoAgenciaConta);

            // ToArray runs the deferred query once and gives a new array.
            return ordenacao.ToArray();
        }

        #endregion


        #region SeleçãoPlugin Geral


        /// <summary>
        /// Picks the plugin for a CNPJ and bank, preferring branch parameters over the general
        /// list. When branch parameters exist, their plugin and ambiente are used, and the token
        /// and boleto URLs are logged as well. Otherwise the general list is scanned. When no bank
        /// entry matches, or the list has none, the result stays "?" and ambiente stays empty.
        /// </summary>
        public static string SelecionaPlugin(string cnpj, string banco)
        {
            string plugin = "?";
            string ambiente = "";
            filial filial = BeltaroParametros.carregaParametroFilial(cnpj, banco);
            //se existe os parametros para este cnpj
            if (filial != null)
            {
                // The branch fields are copied as they are, so a null plugin here is returned as
                // null, not "?".
                plugin = filial.plugin;
                ambiente = filial.ambiente;
            }
            else
            {
                //caso negativo busca os dados de validação com o hubbancario geral
                //se os parametros de banco estão habilitados
                parametros param = BeltaroParametros.carregaParametrosHubBancarioXML();
                if (param.bancos != null)
                {
                    //correção para listar o banco mais de 1 vez, previnido ambientes de teste 
                    for(int i=0;i< param.bancos.Length; i++)
                    {
                        //verifica cada item do banco
                        if (param.bancos[i].banco == banco)
                        {
                            // The loop has no break, so when a bank appears more than once the
                            // last matching entry wins. For example, two entries for the same
                            // banco with different plugins give the second entry's plugin.
                            plugin = param.bancos[i].plugin;
                            ambiente = param.bancos[i].ambiente;                            
                        }
                    }
                }
            }

            //Apenas loga o que foi carregado
            Log.WriteLine("Parametros carregados... banco: " + banco + "  -  cnpj: " + cnpj+" - ambiente: "+ambiente);
            //loga o plugin determinado
            Log.WriteLine(@"hubbancario: " + plugin);

            // verifica se existe parametros do cliente para logar url
            if (filial != null)
            {
                // chama o método que determina a URL para Token
                urlTokenLog(filial);                
                // chama o método que determina a URL para Boleto
                urlBoletoLog(filial);                
            }

            //retorna o plugin detectado
            return plugin;
        }

        /// <summary>
        /// Recebendo os parâmetros de filial, deve retornar a URL de Token do Hub Bancário
        /// </summary>        
        /// <param name="f"></param>
        /// <returns></returns>
        public static string urlTokenLog(filial f)
        {
            // Gets the URL from BeltaroParametros.urlToken, logs it and returns the same value.
            // SelecionaPlugin calls it only for the log and discards the result.
            string urlToken = BeltaroParametros.urlToken(f);
            Log.WriteLine(@"url Token: " + urlToken);

            return urlToken;
        }
        /// <summary>
        /// Recebendo os parâmetros de filial, deve retornar a URL de consumo do Hub Bancário
        /// </summary>        
        /// <param name="f"></param>
        /// <returns></returns>
        public static string urlBoletoLog(filial f)
        {
            // Works like urlTokenLog but uses BeltaroParametros.urlBoleto. SelecionaPlugin also
            // discards its return value.
            string urlBoleto = BeltaroParametros.urlBoleto(f);
            Log.WriteLine(@"url Boleto: " + urlBoleto);
            return urlBoleto;
        }

        #endregion SeleçãoPlugin Geral
    }

}
