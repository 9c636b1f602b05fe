/*
 * Models a collection detail P record: the lot code and the record number as strings, plus one
 * property for each companion segment, Q, R, S, Y and five numbered Y variants. A single P
 * instance therefore links its whole group of records.
 */
namespace hubbancariomodelo.recebimentos._240
{
    public interface LoteDetailSegmentoP
    {
        // Campo 4: Código do Lote
        string CodigoDoLote { get; set; }
        // Campo 7: Número do registro
        string NumeroDoRegistro { get; set; }

        /// <summary>
        /// Segmento Q
        /// </summary>
        LoteDetailSegmentoQ _loteDetailSegmentoQ { get; set; }
        LoteDetailSegmentoR _loteDetailSegmentoR { get; set; }
        LoteDetailSegmentoS _loteDetailSegmentoS { get; set; }
        LoteDetailSegmentoY _loteDetailSegmentoY { get; set; }

        /// <summary>
        /// Segmento Y-01
        /// </summary>
        LoteDetailSegmentoY01 _loteDetailSegmentoY01 { get; set; }
        LoteDetailSegmentoY03 _loteDetailSegmentoY03 { get; set; }
        LoteDetailSegmentoY04 _loteDetailSegmentoY04 { get; set; }
        LoteDetailSegmentoY52 _loteDetailSegmentoY52 { get; set; }
        LoteDetailSegmentoY53 _loteDetailSegmentoY53 { get; set; }
    }
}
