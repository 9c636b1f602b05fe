/*
 * Holds one charge title as a tree of objects. Scalar fields such as amounts, dates, instruction
 * codes and counts sit on this class. The beneficiary, payer, guarantor, currency, interest, fine
 * and divergent-receipt settings hang below it as nested objects, along with the discount and
 * split lists. Setters normalize input on the way in: dates pass through
 * Rotinas.ConvertDataInvertida, monetary strings are left-padded with zeros to 15 characters, and
 * integer fields go through Convert.ToInt32. Most properties carry a MapAttribute naming a source
 * key, while untagged ones are fixed values or containers. No setter here reads another property,
 * so the header fields can be filled in any order.
 */
using System;
using System.Collections.Generic;
using hubbancariotipos;
using hubbancarioframework;
using hubbancariomodelo;
using hubbancariocomum;

namespace hubbancario_itauonline
{
    public class ItauOnlineHeaderTitulo
    {
        /// <summary>
        /// Backing fields with a leading underscore belong to properties whose setters transform
        /// the incoming value by conversion, date reformatting or padding, so their getters return
        /// the stored, already transformed form.
        /// </summary>
        private int _tipo_registro;
        private int _tipo_cobranca;
        private int _tipo_carteira_titulo;
        private string _data_vencimento;
        private string _valor_cobrado;
        private string _data_emissao;
        private string _data_limite_pagamento;
        private int _tipo_pagamento;
        private bool _indicador_pagamento_parcial;
        private int _quantidade_pagamento_parcial;
        private int _quantidade_parcelas;
        private string _data_instrucao_1;
        private string _data_instrucao_2;
        private string _data_instrucao_3;
        private string _valor_abatimento;

        /// <summary>
        /// Fields with a trailing underscore back plain pass-through properties: the getter returns
        /// exactly what the setter stored, and the string fields stay null until assigned.
        /// </summary>
        private int tipo_ambiente_;
        private ItauOnlineBeneficiario beneficiario_;
        private string identificador_titulo_empresa_;
        private string titulo_aceite_;
        private ItauOnlinePagador pagador_;
        private ItauOnlineSacadorAvalista sacador_avalista_;
        private ItauOnlineMoeda moeda_;
        private string nosso_numero_;
        private string digito_verificador_nosso_numero_;
        private string codigo_barras_;
        private string seu_numero_;
        private string especie_;
        private string instrucao_cobranca_1_;
        private string quantidade_dias_1_;
        private string instrucao_cobranca_2_;
        private string quantidade_dias_2_;
        private string instrucao_cobranca_3_;
        private string quantidade_dias_3_;
        private ItauOnlineJuros juros_;
        private ItauOnlineMulta multa_;
        private List<ItauOnlineGrupoDesconto> grupo_desconto_;
        private ItauOnlineRecebimentoDivergente recebimento_divergente_;
        private List<ItauOnlineGrupoRateio> grupo_rateio_;

        /// <summary>
        /// Creates every nested object and both lists up front, so code can write straight into
        /// beneficiario, pagador, juros, multa and the rest without null checks. The string fields
        /// are not initialized and stay null. Each setter still accepts null, so assigning null to
        /// a nested property removes the object created here.
        /// </summary>
        public ItauOnlineHeaderTitulo()
        {
            beneficiario = new ItauOnlineBeneficiario();
            pagador = new ItauOnlinePagador();
            sacador_avalista = new ItauOnlineSacadorAvalista();
            juros = new ItauOnlineJuros();
            multa = new ItauOnlineMulta();
            moeda = new ItauOnlineMoeda();
            grupo_desconto = new List<ItauOnlineGrupoDesconto>();
            recebimento_divergente = new ItauOnlineRecebimentoDivergente();
            grupo_rateio = new List<ItauOnlineGrupoRateio>();
        }

        /// <summary>
        /// A plain int with no MapAttribute, so it is not tied to any source key; it reads as 0
        /// when never set.
        /// </summary>
        public int tipo_ambiente
        {
            get { return tipo_ambiente_; }
            set { tipo_ambiente_ = value; }
        }

        /// <summary>
        /// Stores the assigned number as is; an instance that never sets it reports 0, the int
        /// default.
        /// </summary>
        [MapAttribute("TipoRegistroServico")]
        public int tipo_registro
        {
            get { return _tipo_registro; }
            set
            {
                try { _tipo_registro = (Convert.ToInt32(value)); }
                catch { _tipo_registro = 1; }
            }
        }

        [MapAttribute("TipoCobranca")]
        public int tipo_cobranca
        {
            get { return _tipo_cobranca; }
            set
            {
                try { _tipo_cobranca = (Convert.ToInt32(value)); }
                catch { _tipo_cobranca = 1; }
            }
        }

        /// <summary>
        /// A read-only constant with no setter and no MapAttribute, so every instance reports the
        /// same product code whatever the input.
        /// </summary>
        public string tipo_produto
        {
            get { return "00006"; }
        }

        /// <summary>
        /// Fixed like tipo_produto: read-only and the same value for every instance.
        /// </summary>
        public string subproduto
        {
            get { return "00008"; }
        }

        public ItauOnlineBeneficiario beneficiario
        {
            get { return beneficiario_; }
            set { beneficiario_ = value; }
        }

        /// <summary>
        /// Passed through unchanged; the setter neither trims nor cuts the string, whatever the
        /// second MapAttribute argument.
        /// </summary>
        [MapAttribute("NumeroDocumento", 25)]
        public string identificador_titulo_empresa
        {
            get { return identificador_titulo_empresa_; }
            set { identificador_titulo_empresa_ = value; }
        }

        /// <summary>
        /// Always returns an empty string and has no setter, so this field never carries data.
        /// </summary>
        public string uso_banco
        {
            get { return String.Empty; }
        }

        [MapAttribute("AceiteDocumento", 1)]
        public string titulo_aceite
        {
            get { return titulo_aceite_; }
            set { titulo_aceite_ = value; }
        }

        public ItauOnlinePagador pagador
        {
            get { return pagador_; }
            set { pagador_ = value; }
        }

        public ItauOnlineSacadorAvalista sacador_avalista
        {
            get { return sacador_avalista_; }
            set { sacador_avalista_ = value; }
        }

        /// <summary>
        /// The map key is a dotted path under Cedente, and the assigned number is stored as given;
        /// unset, it reads as 0.
        /// </summary>
        [MapAttribute("Cedente.ContaBancaria.Carteira")]
        public int tipo_carteira_titulo
        {
            get { return _tipo_carteira_titulo; }
            set
            {
                try { _tipo_carteira_titulo = (Convert.ToInt32(value)); }
                catch { _tipo_carteira_titulo = 0; }
            }
        }

        public ItauOnlineMoeda moeda
        {
            get { return moeda_; }
            set { moeda_ = value; }
        }

        /// <summary>
        /// Stored exactly as assigned; the check digit lives in the separate
        /// digito_verificador_nosso_numero property and is not derived from this value here.
        /// </summary>
        [MapAttribute("NossoNumero")]
        public string nosso_numero
        {
            get { return nosso_numero_; }
            set { nosso_numero_ = value; }
        }

        [MapAttribute("DigitoVerificadorNossoNumero")]
        public string digito_verificador_nosso_numero
        {
            get { return digito_verificador_nosso_numero_; }
            set { digito_verificador_nosso_numero_ = value; }
        }

        /// <summary>
        /// Stored as given, with no length check or digit validation in the setter.
        /// </summary>
        [MapAttribute("CodigoBarras", 44)]
        public string codigo_barras
        {
            get { return codigo_barras_; }
            set { codigo_barras_ = value; }
        }

        /// <summary>
        /// The setter keeps only the result of Rotinas.ConvertDataInvertida, so reading this
        /// property never gives back the raw assigned date. The same conversion is used for
        /// data_emissao, data_limite_pagamento and the three instruction dates.
        /// </summary>
        [MapAttribute("DataVencimento")]
        public string data_vencimento
        {
            get { return _data_vencimento; }
            set
            {
                _data_vencimento = Rotinas.ConvertDataInvertida(value);
            }
        }

        /// <summary>
        /// Left-pads with '0' to 15 characters, so "12345" is stored as "000000000012345". A string
        /// of 15 or more characters is kept unchanged, because PadLeft never shortens. The value
        /// must not be null, since PadLeft is called on it directly, unlike the interest setters,
        /// which replace null with "0".
        /// </summary>
        [MapAttribute("ValorDocumento", "", 2)]
        public string valor_cobrado
        {
            get { return _valor_cobrado; }
            set
            {
                _valor_cobrado = value.PadLeft(15, '0');
            }
        }

        [MapAttribute("SeuNumero", 10)]
        public string seu_numero
        {
            get { return seu_numero_; }
            set { seu_numero_ = value; }
        }

        public string especie
        {
            get { return especie_; }
            set { especie_ = value; }
        }

        [MapAttribute("DataDocumento")]
        public string data_emissao
        {
            get { return _data_emissao; }
            set
            {
                _data_emissao = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("DataLimitePagamento")]
        public string data_limite_pagamento
        {
            get { return _data_limite_pagamento; }
            set
            {
                _data_limite_pagamento = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("TipoFormaPagamento")]
        public int tipo_pagamento
        {
            get { return _tipo_pagamento; }
            set
            {
                try { _tipo_pagamento = (Convert.ToInt32(value)); }
                catch { _tipo_pagamento = 0; }
            }
        }

        /// <summary>
        /// Stores the bool as assigned; it is independent of quantidade_pagamento_parcial, and
        /// nothing here checks one against the other.
        /// </summary>
        [MapAttribute("IndPagamentoParcial")]
        public bool indicador_pagamento_parcial
        {
            get { return _indicador_pagamento_parcial; }
            set
            {
                try { _indicador_pagamento_parcial = value; }
                catch { _indicador_pagamento_parcial = false; }
            }
        }

        [MapAttribute("QuantidadePagamentoParcial")]
        public int quantidade_pagamento_parcial
        {
            get { return _quantidade_pagamento_parcial; }
            set
            {
                try { _quantidade_pagamento_parcial = (Convert.ToInt32(value)); }
                catch { _quantidade_pagamento_parcial = 0; }
            }
        }

        [MapAttribute("QuantidadeParcelas")]
        public int quantidade_parcelas
        {
            get { return _quantidade_parcelas; }
            set
            {
                try { _quantidade_parcelas = (Convert.ToInt32(value)); }
                catch { _quantidade_parcelas = 0; }
            }
        }

        /// <summary>
        /// Each of the three instruction slots comes as a code, a day count and a date. Codes and
        /// day counts are kept as raw strings, and only the dates are converted.
        /// </summary>
        [MapAttribute("CodInstrucao1")]
        public string instrucao_cobranca_1
        {
            get { return instrucao_cobranca_1_; }
            set { instrucao_cobranca_1_ = value; }
        }

        [MapAttribute("QtdeDias1")]
        public string quantidade_dias_1
        {
            get { return quantidade_dias_1_; }
            set { quantidade_dias_1_ = value; }
        }

        [MapAttribute("DataInstrucao1")]
        public string data_instrucao_1
        {
            get { return _data_instrucao_1; }
            set
            {
                _data_instrucao_1 = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("CodInstrucao2")]
        public string instrucao_cobranca_2
        {
            get { return instrucao_cobranca_2_; }
            set { instrucao_cobranca_2_ = value; }
        }

        [MapAttribute("QtdeDias2")]
        public string quantidade_dias_2
        {
            get { return quantidade_dias_2_; }
            set { quantidade_dias_2_ = value; }
        }

        [MapAttribute("DataInstrucao2")]
        public string data_instrucao_2
        {
            get { return _data_instrucao_2; }
            set
            {
                _data_instrucao_2 = Rotinas.ConvertDataInvertida(value);
            }
        }

        [MapAttribute("CodInstrucao3")]
        public string instrucao_cobranca_3
        {
            get { return instrucao_cobranca_3_; }
            set { instrucao_cobranca_3_ = value; }
        }

        [MapAttribute("QtdeDias3")]
        public string quantidade_dias_3
        {
            get { return quantidade_dias_3_; }
            set { quantidade_dias_3_ = value; }
        }

        [MapAttribute("DataInstrucao3")]
        public string data_instrucao_3
        {
            get { return _data_instrucao_3; }
            set
            {
                _data_instrucao_3 = Rotinas.ConvertDataInvertida(value);
            }
        }

        /// <summary>
        /// Padded exactly like valor_cobrado, so "500" becomes "000000000000500", and a null value
        /// is not accepted.
        /// </summary>
        [MapAttribute("ValorAbatimento", "", 2)]
        public string valor_abatimento
        {
            get { return _valor_abatimento; }
            set
            {
                _valor_abatimento = value.PadLeft(15, '0');
            }
        }

        public ItauOnlineJuros juros
        {
            get { return juros_; }
            set { juros_ = value; }
        }

        public ItauOnlineMulta multa
        {
            get { return multa_; }
            set { multa_ = value; }
        }

        /// <summary>
        /// Starts as an empty list from the constructor, so discounts can be appended to it. The
        /// setter swaps in another list instance and merges nothing.
        /// </summary>
        public List<ItauOnlineGrupoDesconto> grupo_desconto
        {
            get { return grupo_desconto_; }
            set { grupo_desconto_ = value; }
        }

        public ItauOnlineRecebimentoDivergente recebimento_divergente
        {
            get { return recebimento_divergente_; }
            set { recebimento_divergente_ = value; }
        }

        /// <summary>
        /// Same lifecycle as grupo_desconto: an empty list at construction, replaced wholesale by
        /// the setter.
        /// </summary>
        public List<ItauOnlineGrupoRateio> grupo_rateio
        {
            get { return grupo_rateio_; }
            set { grupo_rateio_ = value; }
        }
    }
}
