/*
 * Describes one Segment R detail record as string properties whose PropertyData attributes give
 * start, width and complement across positions 1 to 240. The record holds two discount blocks, a
 * fine block, a payer message and an instruction code. Positions 1 to 17 match Segment Q except
 * for the segment letter. Only the occurrence, fine and instruction-code fields carry Map paths.
 * Monetary values stay strings and are marked by an extra "Double" argument on their PropertyData,
 * not by a numeric type.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.recebimentos._240
{
    /// <summary>
    /// Adds the Segment R fields to LoteDetailSegmentoR. Get-only properties are constants and
    /// settable ones hold whatever string is assigned.
    /// </summary>
    public class ItauLoteDetailSegmentoR : LoteDetailSegmentoR
    {
        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            get { return "341"; }
        }

        string codigoDoLote;
        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return codigoDoLote; }
            set { codigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            get { return "3"; }
        }

        string numeroDoRegistro;
        [PropertyData(9, 5, ComplementEnum.Zeros)]
    	  public string NumeroDoRegistro 
    	  {
            get { return numeroDoRegistro; }
            set { numeroDoRegistro = value; }
        }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento
        {
            // Segment letter R, the only header value that differs from the Q record.
            get { return "R"; }
        }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        string ocorrencias;
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        [Map("TipoOcorrencia")]
        public string Ocorrencias
        {
            get { return ocorrencias; }
            set { ocorrencias = value; }
        }

        /// <summary>
        /// Each discount block is one zero position, an 8-position date and a 15-position value: 24
        /// positions. The second discount therefore runs from 18 to 41, and the third, starting
        /// with Zeros2, from 42 to 65.
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Zeros)]
        public string Zeros1
        {
            get { return "0"; }
        }

        /// <summary>
        /// The discount dates and values have no Map attribute, unlike the fine fields after them.
        /// </summary>
        string data2Desconto;
        [PropertyData(19, 8, ComplementEnum.Zeros)]
    	  public string Data2Desconto 
    	  {
            get { return data2Desconto; }
            set { data2Desconto = value; }
        }

        string valor2Desconto;
        /// <summary>
        /// The "Double" argument appears only on the value fields. This one spans positions 27 to
        /// 41.
        /// </summary>
        [PropertyData(27, 15, ComplementEnum.Zeros, "Double")]
    	  public string Valor2Desconto 
    	  {
            get { return valor2Desconto; }
            set { valor2Desconto = value; }
        }

        [PropertyData(42, 1, ComplementEnum.Zeros)]
        public string Zeros2
        {
            get { return "0"; }
        }

        string data3Desconto;
        [PropertyData(43, 8, ComplementEnum.Zeros)]
    	  public string Data3Desconto 
    	  {
            get { return data3Desconto; }
            set { data3Desconto = value; }
        }

        string valor3Desconto;
        [PropertyData(51, 15, ComplementEnum.Zeros, "Double")]
    	  public string Valor3Desconto 
    	  {
            get { return valor3Desconto; }
            set { valor3Desconto = value; }
        }

        string codigoMulta;
        /// <summary>
        /// The fine block at 66 to 89 has the same 1 + 8 + 15 shape as a discount block. Its code
        /// field, though, maps to the path Multa, not to a name matching the property.
        /// </summary>
        [PropertyData(66, 1, ComplementEnum.Zeros)]	
    	[Map("Multa")]
    	  public string CodigoMulta 
    	  {
            get { return codigoMulta; }
            set { codigoMulta = value; }
        }

        string dataMulta;
        [PropertyData(67, 8, ComplementEnum.Zeros)]
    	  [Map("DataMulta")]
    	  public string DataMulta 
    	  {
            get { return dataMulta; }
            set { dataMulta = value; }
        }

        string valorMulta;
        [PropertyData(75, 15, ComplementEnum.Zeros, "Double")]
    	  [Map("ValorMulta")]
    	  public string ValorMulta 
    	  {
            get { return valorMulta; }
            set { valorMulta = value; }
        }

        [PropertyData(90, 10, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        string informacaoAoPagador;
        /// <summary>
        /// Forty positions, 100 to 139, with no Map attribute, followed by a 60-position filler up
        /// to 199.
        /// </summary>
        [PropertyData(100, 40, ComplementEnum.Brancos)]
    	  public string InformacaoAoPagador 
    	  {
            get { return informacaoAoPagador; }
            set { informacaoAoPagador = value; }
        }

        [PropertyData(140, 60, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }

        string codigoOcorreciasPagador;
        /// <summary>
        /// Property spelled CodigoOcorreciasPagador, mapped to CodInstrucaoAlegacao, and occupying
        /// positions 200 to 207.
        /// </summary>
        [PropertyData(200, 8, ComplementEnum.Zeros)]
        [Map("CodInstrucaoAlegacao")]	
    	  public string CodigoOcorreciasPagador 
    	  {
            get { return codigoOcorreciasPagador; }
            set { codigoOcorreciasPagador = value; }
        }

        [PropertyData(208, 8, ComplementEnum.Zeros)]
        public string Zeros3
        {
            // The trailing run from 208 to 240 alternates Zeros and Brancos complements in widths
            // 8, 1, 12, 2, 1 and 9. Those total 33 positions, ending at 240.
            get { return "0"; }
        }

        [PropertyData(216, 1, ComplementEnum.Brancos)]
        public string Brancos4
        {
            get { return string.Empty; }
        }

        [PropertyData(217, 12, ComplementEnum.Zeros)]
        public string Zeros4
        {
            get { return "0"; }
        }

        [PropertyData(229, 2, ComplementEnum.Brancos)]
        public string Brancos5
        {
            get { return string.Empty; }
        }

        [PropertyData(231, 1, ComplementEnum.Zeros)]
        public string Zeros5
        {
            get { return "0"; }
        }

        [PropertyData(232, 9, ComplementEnum.Brancos)]
        public string Brancos6
        {
            // Last filler: 232 + 9 − 1 = 240.
            get { return string.Empty; }
        }
    }
}
