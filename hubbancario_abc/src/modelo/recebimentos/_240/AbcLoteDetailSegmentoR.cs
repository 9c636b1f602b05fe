/*
 * Models one R-segment detail record as string properties, each tagged with PropertyData. The
 * tags' first two arguments chain as start and width with no gaps from position 1 to 240 (1+3=4,
 * 4+4=8, … 232+9=241). Most properties just store what a caller sets. Constants fill the bank
 * code, record type, segment letter and filler runs. The debit-account properties and
 * AlegacaoSacado filter their stored values each time they are read. Their output therefore
 * depends on other fields' current values, not on the order in which the setters ran.
 */
using System;
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcLoteDetailSegmentoR : LoteDetailSegmentoR
    {
        public AbcLoteDetailSegmentoR()
        { }

        #region Membros

        /// <summary>
        /// Returned by AlegacaoSacado only while the movement code is "30"; otherwise it stays
        /// stored but is never exposed.
        /// </summary>
        private string _alegacaoSacado;

        /// <summary>
        /// Gate for all five debit properties: their getters compare this field directly, not the
        /// DebitoBanco property.
        /// </summary>
        private string _debitoBanco;

        private string _debitoAgencia;
        private string _debitoDVAgencia;

        private string _debitoNumeroConta;
        private string _debitoDVConta;

        private string _codigoDoLote;
        private string _numeroDoRegistro;
        private string _codigoMovimentoRemessa;
        private string _codigo2Desconto;
        private string _data2Desconto;
        private string _valor2Desconto;
        private string _codigo3Desconto;
        private string _data3Desconto;
        private string _valor3Desconto;
        private string _codigoMulta;
        private string _dataMulta;
        private string _valorMulta;
        private string _informacaoSacado;
        #endregion

        #region Propriedades

        /// <summary>
        /// Fixed value with no setter, so every R record carries "246" in positions 1–3.
        /// </summary>
        [PropertyData(01, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "246"; }
        }

        [PropertyData(04, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return _codigoDoLote; }
            set { _codigoDoLote = value; }
        }

        /// <summary>
        /// Record type is the constant "3", the same value the S and T segment classes in this
        /// namespace return.
        /// </summary>
        [PropertyData(08, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        [PropertyData(09, 5, ComplementEnum.Zeros)]
        public string NumeroDoRegistro
        {
            get { return _numeroDoRegistro; }
            set { _numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            get { return "R"; }
        }

        /// <summary>
        /// Filler properties here return an empty string and have no setter, so input can never
        /// reach these positions.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos0
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The movement code also decides what AlegacaoSacado returns, so it must be assigned
        /// before that getter is read.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        [MapAttribute("TipoOcorrencia")]
        public string CodigoMovimentoRemessa
        {
            get { return _codigoMovimentoRemessa; }
            set { _codigoMovimentoRemessa = value; }
        }

        [PropertyData(18, 1, ComplementEnum.Zeros)]
        [MapAttribute("Descontos.TipoDesconto")]
        public string Codigo2Desconto
        {
            get { return _codigo2Desconto; }
            set { _codigo2Desconto = value; }
        }

        [PropertyData(19, 8, ComplementEnum.Zeros)]
        [MapAttribute("Descontos.DataDesconto")]
        public string Data2Desconto
        {
            get { return _data2Desconto; }
            set { _data2Desconto = value; }
        }

        /// <summary>
        /// Carries a "Double" type hint and an empty map path, unlike the code and date fields of
        /// the same discount.
        /// </summary>
        [PropertyData(27, 15, ComplementEnum.Zeros, "Double")]
        [MapAttribute("")]
        public string Valor2Desconto
        {
            get { return _valor2Desconto; }
            set { _valor2Desconto = value; }
        }

        /// <summary>
        /// Uses the same map paths as Codigo2Desconto and Data2Desconto; nothing in the attributes
        /// tells the second discount from the third.
        /// </summary>
        [PropertyData(42, 1, ComplementEnum.Zeros)]
        [MapAttribute("Descontos.TipoDesconto")]
        public string Codigo3Desconto
        {
            get { return _codigo3Desconto; }
            set { _codigo3Desconto = value; }
        }

        [PropertyData(43, 8, ComplementEnum.Zeros)]
        [MapAttribute("Descontos.DataDesconto")]
        public string Data3Desconto
        {
            get { return _data3Desconto; }
            set { _data3Desconto = value; }
        }

        [PropertyData(51, 15, ComplementEnum.Zeros, "Double")]
        [MapAttribute("")]
        public string Valor3Desconto
        {
            get { return _valor3Desconto; }
            set { _valor3Desconto = value; }
        }

        [PropertyData(66, 1, ComplementEnum.Zeros)]
        [MapAttribute("Multa")]
        public string CodigoMulta
        {
            get { return _codigoMulta; }
            set { _codigoMulta = value; }
        }

        [PropertyData(67, 8, ComplementEnum.Zeros)]
        [MapAttribute("DataMulta")]
        public string DataMulta
        {
            get { return _dataMulta; }
            set { _dataMulta = value; }
        }

        /// <summary>
        /// ValorMulta and InformacaoSacado carry no MapAttribute, unlike the multa code and date
        /// beside them.
        /// </summary>
        [PropertyData(75, 15, ComplementEnum.Zeros, "Double")]
        public string ValorMulta
        {
            get { return _valorMulta; }
            set { _valorMulta = value; }
        }

        [PropertyData(90, 10, ComplementEnum.Brancos)]
        public string InformacaoSacado
        {
            get { return _informacaoSacado; }
            set { _informacaoSacado = value; }
        }

        [PropertyData(100, 40, ComplementEnum.Brancos)]
        [MapAttribute("")]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        [PropertyData(140, 60, ComplementEnum.Brancos)]
        [MapAttribute("")]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        [PropertyData(200, 8, ComplementEnum.Zeros)]
        public string AlegacaoSacado
        {
            get
            {
                // This calls Equals on CodigoMovimentoRemessa, so a null movement code throws
                // NullReferenceException. Example: with code "30" and a stored "12345678", the
                // getter returns "12345678". With code "02", it returns "0" whatever was stored.
                if (CodigoMovimentoRemessa.Equals("30"))
                {
                    return _alegacaoSacado;
                }
                else
                    return "0";
            }
            set
            {
                _alegacaoSacado = value;
            }
        }

        [PropertyData(208, 3, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.ContaBancaria.Banco.Codigo")]
        public string DebitoBanco
        {
            get
            {
                // Calling Equals on the literal keeps a null _debitoBanco from throwing. Null or
                // any code other than "237" yields "", so the stored bank code is only returned
                // when it is "237".
                if ("237".Equals(_debitoBanco))
                {
                    return _debitoBanco;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _debitoBanco = value;
            }
        }

        [PropertyData(211, 5, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.ContaBancaria.CodigoAgencia")]
        public string DebitoAgencia
        {
            get
            {
                // Gated on _debitoBanco, not on its own value. With bank "237" and agency "1234"
                // this returns "1234". With bank "001" it returns "", even though "1234" is still
                // stored.
                if ("237".Equals(_debitoBanco))
                {
                    return _debitoAgencia;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _debitoAgencia = value;
            }
        }

        [PropertyData(216, 1, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.ContaBancaria.DigitoAgencia")]
        public string DebitoDVAgencia
        {
            get
            {
                // Same "237" gate as DebitoAgencia. The stored digit is kept and reappears if the
                // bank is later set to "237".
                if ("237".Equals(_debitoBanco))
                {
                    return _debitoDVAgencia;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _debitoDVAgencia = value;
            }
        }

        [PropertyData(217, 12, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.ContaBancaria.NumeroConta")]
        public string DebitoNumeroConta
        {
            get
            {
                // Same gate: the account number only comes back while _debitoBanco is "237".
                if ("237".Equals(_debitoBanco))
                {
                    return _debitoNumeroConta;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _debitoNumeroConta = value;
            }
        }

        [PropertyData(229, 1, ComplementEnum.Brancos)]
        [MapAttribute("Sacado.ContaBancaria.DigitoConta")]
        public string DebitoDVConta
        {
            get
            {
                // Same gate again, so all five debit properties switch together when the bank code
                // changes.
                if ("237".Equals(_debitoBanco))
                {
                    return _debitoDVConta;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _debitoDVConta = value;
            }
        }

        [PropertyData(230, 1, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }

        [PropertyData(231, 1, ComplementEnum.Zeros)]
        public string Zeros1
        {
            // Single-character constant "0" for position 231, with no setter.
            get { return "0"; }
        }

        /// <summary>
        /// Final filler: 232 + 9 closes the record at position 240.
        /// </summary>
        [PropertyData(232, 9, ComplementEnum.Brancos)]
        [MapAttribute("")]
        public string Brancos4
        {
            get { return string.Empty; }
        }

        #endregion

    }
}
