/*
 * Describes the A segment of a batch detail as a fixed-width line whose PropertyData spans run
 * without gaps from 1 to 240. It mixes get-only constants, Map-fed payee and payment values, and
 * fields the caller sets, such as CodigoDoLote and NumeroDoRegistro. Camara is the only computed
 * field: its getter combines the stored value, the machine clock and the mapped _FormaLancamento,
 * and it rewrites its backing field on every read. B and C segment objects can be attached to the
 * same instance without taking any positions.
 */
#region Using Directives

using System.Collections.Generic;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;
using System;
using System.Globalization;

#endregion

namespace hubbancario_bancobrasil.modelo.pagamentos._240
{
    public class BBLoteDetailSegmentoA : LoteDetailSegmentoA
    {
        #region [Properties]

        [PropertyData(1, 3, ComplementEnum.DirectAssignment)]
        public string CodigoDoBanco
        {
            get { return "001"; }
        }//[B[3]]

        [PropertyData(4, 4, ComplementEnum.DirectAssignment)]
        public string CodigoDoLote { get; set; }//[B[4]]

        [PropertyData(8, 1, ComplementEnum.DirectAssignment)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }//[B[1]]

        [PropertyData(9, 5, ComplementEnum.DirectAssignment)]
        public string NumeroDoRegistro { get; set; }//[B[5]]

        [PropertyData(14, 1, ComplementEnum.FillBlank)]
        public string Segmento
        {
            get { return "A"; }
        }

        [PropertyData(15, 1, ComplementEnum.DirectAssignment)]
        [Map("TipoMovimento")]
        public string TipoDeMovimento { get; set; }//[B[1]]

        [PropertyData(16, 2, ComplementEnum.DirectAssignment)]
        [Map("CodigoInstrucaoMovimento")]
        public string CodigoInstrucaoMovimento { get; set; }//[B[2]]

        //Para uso da regra da Câmara não conseguiria fazer via map -> FormaLancamento
        [Map("FormaLancamento")]
        public string _FormaLancamento { get; set; }

        /// <summary>
        /// Null means no chamber was assigned. Any non-null value, whatever its text, only sends
        /// the getter into its clock-based branch.
        /// </summary>
        private string _Camara = null;
        [PropertyData(18, 3, ComplementEnum.DirectAssignment)]
        [Map("Camara")]
        public string Camara
        {
            get
            {
                if (_Camara != null)
                {
                    // The local time is formatted as HHmm and parsed as an integer, so 09:05
                    // becomes 905 and 15:30 becomes 1530, and the comparison against 1530 means
                    // strictly before 15:30.
                    CultureInfo br = new CultureInfo("pt-BR");
                    String dataAtual = DateTime.Now.ToString("HHmm", br);
                    int horaAtual = int.Parse(dataAtual);

                    // For example, a read at 15:29 gives 018 and a read at 15:30 gives 700.
                    if (horaAtual < 1530)
                        _Camara = "018";
                    else
                        _Camara = "700";
                }
                else
                    _Camara = "0";

                //regra para verificar se foma de lancamento entao camara tem que ser 000
                if (_FormaLancamento == "01")
                {
                    // This check runs last, so a FormaLancamento of 01 always yields 000
                    // regardless of the stored value or the time.
                    _Camara = "000";
                }

                // The result is stored before it is returned, so the field is no longer null after
                // the first read. For example, a null field returns 0 on the first read, but a
                // second read at 10:00 returns 018.
                return _Camara;
            }

            set
            {
                // The assigned text is never returned as such. A null assignment leads to 0, and
                // any other value is replaced by 018, 700 or 000.
                _Camara = value;
            }
        }//[B[3]]

        [PropertyData(21, 3, ComplementEnum.DirectAssignment)]
        [Map("BancoFavorecido.NumeroBanco")]
        public string BancoFavorecido { get; set; }//[B[3]]

        [PropertyData(24, 5, ComplementEnum.DirectAssignment)]
        [Map("BancoFavorecido.Agencia")]
        public string AgenciaConta { get; set; }//[B[5]]

        [PropertyData(29, 1, ComplementEnum.FillBlank)]
        [Map("BancoFavorecido.DigitoAgencia")]
        public string DigitoAgencia { get; set; }//[B[1]]

        [PropertyData(30, 12, ComplementEnum.DirectAssignment)]
        [Map("BancoFavorecido.NumeroConta")]
        public string NumeroConta { get; set; }//[B[12]]

        [PropertyData(42, 1, ComplementEnum.FillBlank)]
        [Map("BancoFavorecido.DigitoConta")]
        public string DigitoConta { get; set; }//[B[1]]

        [PropertyData(43, 1, ComplementEnum.FillBlank)]
        [Map("BancoFavorecido.DigitoAgenciaConta")]
        public string DigitoAgenciaConta { get; set; }//[B[1]]

        [PropertyData(44, 30, ComplementEnum.FillBlank)]
        [Map("NomeFavorecido")]
        public string NomeFavorecido { get; set; }//[S[30]]

        [PropertyData(74, 20, ComplementEnum.FillBlank)]
        [Map("TituloNaEmpresa")]
        public string SeuNumero { get; set; }//[S[20]]

        [PropertyData(94, 8, ComplementEnum.DirectAssignment)]
        [Map("DataPrevistaPagto")]
        public string DataPagamento { get; set; }//[B[8] - DDMMAAAA]

        [PropertyData(102, 3, ComplementEnum.DirectAssignment)]
        public string TipoMoeda
        {
            get { return "BRL"; }
        }//[B[3]]

        [PropertyData(105, 15, ComplementEnum.DirectAssignment)]
        public string QuantidadeMoeda
        {
            get { return "0"; }
        }//[B[15]]

        /// <summary>
        /// Besides position and length, this span takes a Double argument. Its Map names
        /// ValorTitulo together with ValorTituloSpecified and FillZero, and ValorEfetivo below
        /// follows the same pattern for ValorPagamento.
        /// </summary>
        [PropertyData(120, 15, ComplementEnum.DirectAssignment, "Double")]
        [Map("ValorTitulo", "ValorTituloSpecified", ComplementEnum.FillZero)]
        public string ValorDoPGTO { get; set; }//[B[15]]

        [PropertyData(135, 20, ComplementEnum.FillBlank)]
        public string Brancos1
        {
            get { return string.Empty; }
        }//[B[20]]

        [PropertyData(155, 8, ComplementEnum.DirectAssignment)]
        [Map("DataReal")]
        public string DataEfetiva { get; set; }//[B[8] - DDMMAAAA]

        [PropertyData(163, 15, ComplementEnum.DirectAssignment, "Double")]
        [Map("ValorPagamento", "ValorPagamentoSpecified", ComplementEnum.FillZero)]
        public string ValorEfetivo { get; set; }//[B[15]]

        [PropertyData(178, 40, ComplementEnum.FillBlank)]
        public string Brancos2
        {
            get { return string.Empty; }
        }//[B[40]]

        [PropertyData(218, 2, ComplementEnum.FillBlank)]
        [Map("ComplementoTipoServico")]
        public string ComplementoTipoServico { get; set; }//[B[2]]

        [PropertyData(220, 5, ComplementEnum.FillBlank)]
        [Map("CodigoFinalidadeTed")]
        public string FinalidadeTED { get; set; }//[B[5]]

        [PropertyData(225, 2, ComplementEnum.FillBlank)]
        [Map("CodigoFinalidadeComplementar")]
        public string CodigoFinalidadeComplementar { get; set; }//[B[2]]

        [PropertyData(227, 3, ComplementEnum.FillBlank)]
        public string Brancos3
        {
            get { return string.Empty; }
        }//[B[3]]

        /// <summary>
        /// A one-character constant at position 230, just before the ten-position Ocorrencias span
        /// that closes the line at 240.
        /// </summary>
        [PropertyData(230, 1, ComplementEnum.DirectAssignment)]
        public string Zeros
        {
            get { return "0"; }
        }//[zeros [1]]

        [PropertyData(231, 10, ComplementEnum.DirectAssignment)]
        [Map("Ocorrencia")]
        public string Ocorrencias { get; set; }//[B[10]]

        /// <summary>
        /// The B segment and the single and list C segments have no PropertyData, so they take up
        /// no positions in this line.
        /// </summary>
        public LoteDetailSegmentoB _loteDetailSegmentoB { get; set; }
        public LoteDetailSegmentoC _loteDetailSegmentoC { get; set; }
        public List<LoteDetailSegmentoC> _listloteDetailSegmentoC { get; set; }
        #endregion
    }
}
