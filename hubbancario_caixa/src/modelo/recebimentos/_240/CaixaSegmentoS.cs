/*
 * Describes the first 17 columns of the S segment: the same fixed bank code, record type and
 * segment letter as the other segments, plus the occurrence code. DadosImpressao has no
 * PropertyData, so it takes no columns. The constructor gives it an empty object so it starts
 * non-null.
 */
using hubbancariomodelo.recebimentos._240;
using hubbancarioframework;

namespace hubbancario_caixa.modelo.recebimentos._240
{
    public class CaixaSegmentoS : LoteDetailSegmentoS   
    {
        private string _TipoOcorrencia;

        public CaixaSegmentoS()
        {
            DadosImpressao = new object();
        }

        [PropertyData(1, 3, ComplementEnum.Default)]
        public string CodigoDoBanco => "104";

        [PropertyData(4, 4, ComplementEnum.Default)]
        public string CodigoDoLote { get; set; }

        [PropertyData(8, 1, ComplementEnum.Default)]
        public string TipoDeRegistro => "3";

        [PropertyData(9, 5, ComplementEnum.Default)]
        public string NumeroDoRegistro { get; set; }

        [PropertyData(14, 1, ComplementEnum.Brancos)]
        public string Segmento => "S";

        [PropertyData(15, 1, ComplementEnum.Brancos)]
        public string Brancos1 => string.Empty;

        [Map("TipoOcorrencia")]
        [PropertyData(16, 2, ComplementEnum.Default)]
        public string TipoOcorrencia
        {
            // Same rule as the R segment: null reads as "00" and is stored, "39" reads as "40",
            // and anything else passes through.
            get
            {
                if (_TipoOcorrencia != null)
                    return _TipoOcorrencia == "39" ? "40" : _TipoOcorrencia;
                else
                {
                    _TipoOcorrencia = "00";
                    return _TipoOcorrencia;
                }
            }
            set => _TipoOcorrencia = value;
        }

        public object DadosImpressao { get; set; }
    }
}
