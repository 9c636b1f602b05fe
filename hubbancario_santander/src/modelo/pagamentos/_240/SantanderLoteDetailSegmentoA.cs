/*
 * Describes one fixed-width Santander detail line of segment A in a 240-column payment lot. Each
 * base-class member is hidden by a new property tagged with its start column and width. Fixed
 * values (bank code 033, record type 3, segment A, zero currency quantity, blanks) come from
 * getters with no setter. The other properties are plain string holders, and their Map attributes
 * tie them to named source values such as BancoFavorecido.Agencia. The constructor attaches
 * Santander segment B and Z objects to the same instance, so one A record carries its companion
 * lines.
 */
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;
using System;

namespace hubbancario_santander.modelo.pagamentos._240
{
    public class SantanderLoteDetailSegmentoA : LoteDetailSegmentoA
    {
        /// <summary>
        /// Columns 1–3. The property is getter-only, so the bank code is identical on every
        /// instance and cannot be set through this type.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.AEsquerda)]
        public new string CodigoDoBanco { get { return "033"; } }

        String _codigoDoLote; //04

        [PropertyData(4, 4, ComplementEnum.AEsquerda)]
        public new string CodigoDoLote { get { return _codigoDoLote; } set { _codigoDoLote = value; } }

        String _numeroDoRegistro;//09

        /// <summary>
        /// Columns 9–13. The record-type property below is declared after this one but sits at
        /// column 8, between the lot code (4–7) and this number, so declaration order does not
        /// follow column order.
        /// </summary>
        [PropertyData(9, 5, ComplementEnum.AEsquerda)]
        public new string NumeroDoRegistro { get { return _numeroDoRegistro; } set { _numeroDoRegistro = value; } }

        //Tipo de Registro (3)
        [PropertyData(8, 1, ComplementEnum.AEsquerda)]
        public new string TipoDeRegistro { get { return "3"; } }

        //Código de Segmento do Registro Detalhe (014/014) "A"
        [PropertyData(14, 1, ComplementEnum.ADireita)]
        public new string Segmento { get { return "A"; } }

        /// <summary>
        /// Column 15. The two-column instruction code at 16–17 and the three-column camara at 18–20
        /// follow it back to back, with no gap.
        /// </summary>
        [PropertyData(15, 1, ComplementEnum.AEsquerda)]
        [Map("TipoMovimento")]
        public new string TipoDeMovimento { get; set; }

        String _codigoInstrucaoMovimento;//16

        [Map("CodigoInstrucaoMovimento")]
        [PropertyData(16, 2, ComplementEnum.AEsquerda)]
        public new string CodigoInstrucaoMovimento { get { return _codigoInstrucaoMovimento; } set { _codigoInstrucaoMovimento = value; } }

        String _camara;//18

        [PropertyData(18, 3, ComplementEnum.AEsquerda)]
        [Map("Camara")]
        public new string Camara { get { return _camara; } set { _camara = value; } }

        String _bancoFavorecido;//021-023

        /// <summary>
        /// A dotted Map path such as BancoFavorecido.NumeroBanco reads as a member of a nested
        /// source object rather than a top-level value.
        /// </summary>
        [Map("BancoFavorecido.NumeroBanco")]
        [PropertyData(21, 3, ComplementEnum.AEsquerda)]
        public new string BancoFavorecido { get { return _bancoFavorecido; } set { _bancoFavorecido = value; } }

        String _agenciaConta;//024-028

        [Map("BancoFavorecido.Agencia")]
        [PropertyData(24, 5, ComplementEnum.AEsquerda)]
        public new string AgenciaConta { get { return _agenciaConta; } set { _agenciaConta = value; } }


        //digito verificador da agencia
        [PropertyData(29, 1, ComplementEnum.ADireita)]
        public new string Brancos1 { get { return string.Empty; } }

        /// <summary>
        /// Columns 30–41. The blank before it at column 29 returns an empty string, although its
        /// comment names the agency check digit, so that column holds only fill.
        /// </summary>
        String _numeroConta;//030-041

        [Map("BancoFavorecido.NumeroConta")]
        [PropertyData(30, 12, ComplementEnum.AEsquerda)]
        public new string NumeroConta { get { return _numeroConta; } set { _numeroConta = value; } }

        //digio verificador da conta

        [Map("BancoFavorecido.DigitoConta")]
        [PropertyData(42, 1, ComplementEnum.ADireita)]
        public new string DigitoConta { get; set; }

        //digito verificador da ag/conta

        [Map("BancoFavorecido.DigitoAgenciaConta")]
        [PropertyData(43, 1, ComplementEnum.ADireita)]
        public new string DigitoAgenciaConta { get; set; }

        String _nomeDoFavorecido;//044-073
        [Map("NomeFavorecido")]
        [PropertyData(44, 30, ComplementEnum.ADireita)]
        public new string NomeDoFavorecido { get { return _nomeDoFavorecido; } set { _nomeDoFavorecido = value; } }

        /// <summary>
        /// Columns 74–93, fed from TituloNaEmpresa. NossoNumero at 135–154 is the counterpart fed
        /// from TituloNoBanco.
        /// </summary>
        [Map("TituloNaEmpresa")]
        [PropertyData(74, 20, ComplementEnum.ADireita)]
        public new string SeuNumero { get; set; } //doc

        /// <summary>
        /// Eight columns, 94–101.
        /// </summary>
        String _dataDePGTO;//094-101

        [Map("DataPrevistaPagto")]
        [PropertyData(94, 8, ComplementEnum.AEsquerda)]
        public new string DataDePGTO { get { return _dataDePGTO; } set { _dataDePGTO = value; } }

        String _moeda;

        [Map("CodigoMoeda")]
        [PropertyData(102, 3, ComplementEnum.ADireita)]
        public new string Moeda { get { return _moeda; } set { _moeda = value; } }

        /// <summary>
        /// Columns 105–119. The getter always returns 0, so no source value ever reaches this
        /// field.
        /// </summary>
        [PropertyData(105, 15, ComplementEnum.AEsquerda)]
        public new string QuantidadeMoeda { get { return "0"; } }

        String _valorDoPGTO;//120-134

        /// <summary>
        /// Columns 120–134. The Double tag marks it as numeric, and the Map also names
        /// ValorTituloSpecified, a companion flag that sits beside the value.
        /// </summary>
        [Map("ValorTitulo", "ValorTituloSpecified", 2)]
        [PropertyData(120, 15, ComplementEnum.AEsquerda, "Double")]
        public new string ValorDoPGTO { get { return _valorDoPGTO; } set { _valorDoPGTO = value; } }

        [Map("TituloNoBanco")]
        [PropertyData(135, 20, ComplementEnum.ADireita)]
        public new string NossoNumero { get; set; } //doc

        String _dataEfetiva;//155-162

        [Map("DataReal")]
        [PropertyData(155, 8, ComplementEnum.AEsquerda)]
        public new string DataEfetiva { get { return _dataEfetiva; } set { _dataEfetiva = value; } }

        String _valorEfetivo;//163-177

        /// <summary>
        /// Columns 163–177. The Map has the same three-argument shape as the payment value, but the
        /// source is ValorPagamento.
        /// </summary>
        [PropertyData(163, 15, ComplementEnum.AEsquerda, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public new string ValorEfetivo { get { return _valorEfetivo; } set { _valorEfetivo = value; } }

        String _informacao2;//178-217

        [PropertyData(178, 40, ComplementEnum.ADireita)]
        [Map("TextoMensagem")]
        public new string Informacao2 { get { return _informacao2; } set { _informacao2 = value; } }

        /// <summary>
        /// Columns 218–219, 220–224 and 225–226 hold the DOC purpose, TED purpose and complementary
        /// purpose codes in that order. Columns 227–229 after them are fixed blank.
        /// </summary>
        [Map("FinalidadeLote")]
        [PropertyData(218, 2, ComplementEnum.ADireita)]
        public new string FinalidadeDOC { get; set; } //codigo da finalidade (conta de credito) (finalidade = doc)

        [PropertyData(220, 5, ComplementEnum.ADireita)]
        [Map("CodigoFinalidadeTED")]
        public new string CodigoFinalidadeTED { get; set; } //codigo da finalidade (conta de credito)

        [PropertyData(225, 2, ComplementEnum.ADireita)]
        [Map("CodigoFinalidadeComplementar")]
        public new string CodigoFinalidadeComplementar { get; set; } //codigo da finalidade complementar

        //codigo de uso da caixa "03" não usado por enquanto
        [PropertyData(227, 3, ComplementEnum.ADireita)]
        public new string Brancos2 { get { return string.Empty; } }

        [Map("AvisoFavorecido")]
        [PropertyData(230, 1, ComplementEnum.ADireita)]
        public new string AvisoFavorecido { get; set; }

        /// <summary>
        /// Columns 231–240 are the last ten, so this field closes the 240-column line.
        /// </summary>
        [PropertyData(231, 10, ComplementEnum.ADireita)]
        [Map("Ocorrencia")]
        public new string Ocorrencias { get; set; } //sem uso por enquanto

        /// <summary>
        /// All three use new to hide the base members of the same name, so code that holds this
        /// object as LoteDetailSegmentoA reaches the base versions, not these.
        /// </summary>
        public new LoteDetailSegmentoB _loteDetailSegmentoB { get; set; }
        public new LoteDetailSegmentoC _loteDetailSegmentoC { get; set; }
        public new LoteDetailSegmentoZ _loteDetailSegmentoZ { get; set; }
        #region Construtor
        /// <summary>
        /// Only B and Z are created here. _loteDetailSegmentoC stays null until something assigns
        /// it.
        /// </summary>
        public SantanderLoteDetailSegmentoA()
        {
            _loteDetailSegmentoB = new SantanderLoteDetailSegmentoB();
            _loteDetailSegmentoZ = new SantanderLoteDetailSegmentoZ();
        }
        #endregion
    }
}
