/*
 * Describes one Segment Q detail record of a 240-position layout as string properties whose
 * PropertyData attributes give a start position, a width and a complement. Fields tied to the
 * wider model carry a dotted Map path: the payer under Sacado, the guarantor under Avalista, and
 * TipoOcorrencia. Filler and fixed fields are get-only constants. Each field's start plus its
 * width gives the next field's start, so positions 1 to 240 are covered with no gap or overlap,
 * and any added or resized field has to keep that chain.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_itau.modelo.recebimentos._240
{
    /// <summary>
    /// Adds the Segment Q fields on top of LoteDetailSegmentoQ. Every value, including postal code
    /// and inscription numbers, is held as a string, so leading zeros stay exactly as assigned.
    /// </summary>
    public class ItauLoteDetailSegmentoQ : LoteDetailSegmentoQ
    {
        [PropertyData(1, 3, ComplementEnum.Zeros)]
        public string CodigoDoBanco
        {
            // Get-only, so every instance reports the same bank code and nothing can assign a
            // different one.
            get { return "341"; }
        }

        string codigoDoLote;
        /// <summary>
        /// Lot number (4 positions) and record sequence number (5 positions, 9 to 13) have no Map
        /// attribute, unlike the payer and guarantor fields.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.Zeros)]
        public string CodigoDoLote
        {
            get { return codigoDoLote; }
            set { codigoDoLote = value; }
        }

        [PropertyData(8, 1, ComplementEnum.Zeros)]
        public string TipoDeRegistro
        {
            // Fixed record type 3 and segment letter Q are what set this line apart from the R and
            // T segments, which use the same first 14 positions.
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
            get { return "Q"; }
        }

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos1
        {
            // Filler: returns an empty string for a one-position field, leaving position 15 to the
            // ComplementEnum.Brancos setting.
            get { return string.Empty; }
        }

        string ocorrencias;
        /// <summary>
        /// Mapped to TipoOcorrencia, the same path Segment R uses at positions 16 and 17.
        /// </summary>
        [PropertyData(16, 2, ComplementEnum.Zeros)]
        [Map("TipoOcorrencia")]
        public string Ocorrencias
        {
            get { return ocorrencias; }
            set { ocorrencias = value; }
        }

        string tipoInscricaoPagador;
        /// <summary>
        /// Payer block: inscription type at position 18 (1 position), number at 19 to 33 (15
        /// positions) and name at 34 to 63 (30 positions).
        /// </summary>
        [PropertyData(18, 1, ComplementEnum.Zeros)]
    	  [Map("Sacado.TipoInscricao")]
    	  public string TipoInscricaoPagador 
    	  {
            get { return tipoInscricaoPagador; }
            set { tipoInscricaoPagador = value; }
        }

        string numeroInscricaoPagador;
        [PropertyData(19, 15, ComplementEnum.Zeros)]
        [Map("Sacado.NumeroCPFCGC")]
        public string NumeroInscricaoPagador 
        {
            get { return numeroInscricaoPagador; }
            set { numeroInscricaoPagador = value; }
        }

        string nomePagador;
        [PropertyData(34, 30, ComplementEnum.Brancos)]	
    	  [Map("Sacado.Nome")]
    	  public string NomePagador 
    	  {
            get { return nomePagador; }
            set { nomePagador = value; }
        }

        [PropertyData(64, 10, ComplementEnum.Brancos)]
        public string Brancos2
        {
            get { return string.Empty; }
        }

        string logradouro;
        /// <summary>
        /// Logradouro has no Map attribute, unlike the neighbourhood, postal code, city and state
        /// fields that follow it under Sacado.Endereco.
        /// </summary>
        [PropertyData(74, 40, ComplementEnum.Brancos)]	
    	  public string Logradouro 
    	  {
            get { return logradouro; }
            set { logradouro = value; }
        }

        string bairro;
        [PropertyData(114, 15, ComplementEnum.Brancos)]
        [Map("Sacado.Endereco.Bairro")]
        public string Bairro 
        {
            get { return bairro; }
            set { bairro = value; }
        }

        string cep;
        /// <summary>
        /// Eight positions, 129 to 136. An eight-character value fills them exactly.
        /// </summary>
        [PropertyData(129, 8, ComplementEnum.Zeros)]	
        [Map("Sacado.Endereco.CEP")]	
    	  public string CEP 
    	  {
            get { return cep; }
            set { cep = value; }
        }

        string cidade;
        [PropertyData(137, 15, ComplementEnum.Brancos)]	
        [Map("Sacado.Endereco.Cidade")]
        public string Cidade 
        {
            get { return cidade; }
            set { cidade = value; }
        }

        string uf;
        /// <summary>
        /// Two positions, 152 and 153, closing the payer address block.
        /// </summary>
        [PropertyData(152, 2, ComplementEnum.Brancos)]	
        [Map("Sacado.Endereco.Estado")]
        public string UF 
        {
            get { return uf; }
            set { uf = value; }
        }

        string tipoInscricaoSacadorAvalista;
        /// <summary>
        /// The guarantor block at 154 to 199 mirrors the payer block at 18 to 63, with type 1,
        /// number 15 and name 30 positions, but maps to Avalista instead of Sacado.
        /// </summary>
        [PropertyData(154, 1, ComplementEnum.Zeros)]	
        [Map("Avalista.TipoInscricao")]	
    	  public string TipoInscricaoSacadorAvalista 
    	  {
            get { return tipoInscricaoSacadorAvalista; }
            set { tipoInscricaoSacadorAvalista = value; }
        }

        string numeroInscricaoSacadorAvalista;
        [PropertyData(155, 15, ComplementEnum.Zeros)]
        [Map("Avalista.NumeroCPFCGC")]
        public string NumeroInscricaoSacadorAvalista
        {
            get { return numeroInscricaoSacadorAvalista; }
            set { numeroInscricaoSacadorAvalista = value; }
        }

        string nomeSacadorAvalista;
        [PropertyData(170, 30, ComplementEnum.Brancos)]
        [Map("Avalista.Nome")]
        public string NomeSacadorAvalista 
        {
            get { return nomeSacadorAvalista; }
            set { nomeSacadorAvalista = value; }
        }

        [PropertyData(200, 10, ComplementEnum.Brancos)]	
    	  public string Brancos3 
    	  {
            get { return string.Empty; }
        }

        [PropertyData(210, 3, ComplementEnum.Zeros)]	
    	  public string Zeros1 
    	  {
            // Returns a single "0" for a three-position field (210 to 212), two characters short
            // of its width; the rest is left to the ComplementEnum.Zeros setting.
            get { return "0"; }
        }

        [PropertyData(213, 28, ComplementEnum.Brancos)]	
    	  public string Brancos4 
    	  {
            // Final filler: 213 + 28 − 1 = 240, the last position of the record.
            get { return string.Empty; }
        }
    }
}
