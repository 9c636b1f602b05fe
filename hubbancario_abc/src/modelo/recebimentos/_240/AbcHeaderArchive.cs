/*
 * Describes the file header record of a 240-position layout as a HeaderArchive subclass. In each
 * PropertyData attribute, the first argument equals the previous one's first argument plus its
 * second, so the fields tile positions 1 through 240 with no gaps or overlaps. Getter-only
 * properties return fixed text or values taken from the clock. Settable properties carry
 * MapAttribute source paths and hold whatever is assigned to them. LayoutDoArquivo is the only
 * field that reads outside configuration, keyed by InscricaoNumero, so that value must be assigned
 * before the header is read.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo;
using hubbancariomodelo.recebimentos._240;
using hubbancariotipos;
using MapAttribute = hubbancarioframework.MapAttribute;

namespace hubbancario_abc.modelo.recebimentos._240
{
    public class AbcHeaderArchive : HeaderArchive
    {
        [PropertyData(1, 3, ComplementEnum.LeftZeros)]
        public string CodigoDoBanco
        {
            get
            {
                return "246";
            }
        }

        /// <summary>
        /// Assignments are discarded, so the getter yields "0" whatever was set.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.LeftZeros)]
        public string CodigoDoLote
        {
            get
            {
                return "0";
            }
            set
            {
            }
        }

        [PropertyData(8, 1, ComplementEnum.LeftZeros)]
        public string TipoDeRegistro
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns an empty value and leaves its nine positions to the RightBlanks complement.
        /// </summary>
        [PropertyData(9, 9, ComplementEnum.RightBlanks)]
        public string Brancos0
        {
            get
            {
                return string.Empty;
            }
        }

        [MapAttribute("Cedente.TipoInscricao"), PropertyData(18, 1, ComplementEnum.LeftZeros)]
        public string TipoInscricao { get; set; }

        [PropertyData(19, 14, ComplementEnum.LeftZeros), MapAttribute("Cedente.NumeroCPFCGC")]
        public string InscricaoNumero { get; set; }

        [MapAttribute("Cedente.CodigoConvenio"), PropertyData(33, 20, ComplementEnum.RightBlanks)]
        public string CodigoConvenio { get; set; }

        /// <summary>
        /// Maps the same source path as CodigoConvenio, so one value fills both 20-position slots,
        /// starting at 33 and at 53.
        /// </summary>
        [PropertyData(53, 20, ComplementEnum.RightBlanks), MapAttribute("Cedente.CodigoConvenio")]
        public string CodigoConvenio1 { get; set; }

        [PropertyData(73, 30, ComplementEnum.RightBlanks), MapAttribute("Cedente.NomeCedente")]
        public string NomeDaEmpresa { get; set; }

        [PropertyData(103, 30, ComplementEnum.RightBlanks)]
        public string NomeDoBanco
        {
            get
            {
                return "BANCO ABC BRASIL";
            }
        }

        [PropertyData(133, 10, ComplementEnum.RightBlanks)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(143, 1, ComplementEnum.LeftZeros)]
        public string ArquivoCodigo
        {
            get
            {
                return "1";
            }
        }

        [PropertyData(144, 8, ComplementEnum.LeftZeros)]
        public string DataDaGeracao
        {
            get
            {
                // Builds day, month and year in that order. Day and month are padded to two
                // digits, so day 5 becomes "05", and the year is appended as is, giving eight
                // characters for a four-digit year.
                return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year.ToString();
            }
        }

        [PropertyData(152, 6, ComplementEnum.LeftZeros)]
        public string HoraDaGeracao
        {
            get
            {
                // Uses the 24-hour clock with no separators, so 14:07:09 becomes "140709". The
                // value is read at access time and not stored.
                return DateTime.Now.ToString("HHmmss");
            }
        }

        [MapAttribute("NumeroArquivo"), PropertyData(158, 6, ComplementEnum.LeftZeros)]
        public string NumeroArquivo { get; set; }

        /// <summary>
        /// Runs the configuration lookup again on every read rather than caching it.
        /// </summary>
        [PropertyData(164, 3, ComplementEnum.LeftZeros)]
        public string LayoutDoArquivo
        {
            get
            {
                try
                {
                    // The lookup is keyed by the current InscricaoNumero and the fixed bank code,
                    // so InscricaoNumero must hold the company's registration before this getter
                    // runs.
                    filial f = BeltaroParametros.carregaParametroFilial(InscricaoNumero, CodigoDoBanco);

                    string comp = BeltaroParametros.BuscaComplementoConfigurador(f, "versaolayoutarquivo");

                    // An empty configured value falls back to "101", and a non-empty one is
                    // returned unchanged.
                    if (comp == "") {
                        
                        return "101";
                    }

                    return comp;
                }
                catch {
                    
                    // Any exception thrown by either lookup call also yields "101", so reading
                    // this property does not propagate configuration errors.
                    return "101";
                }
            }
        }

        [PropertyData(167, 5, ComplementEnum.LeftZeros)]
        public string Densidade
        {
            get
            {
                return "01600";
            }
        }

        [PropertyData(172, 20, ComplementEnum.RightBlanks)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(192, 20, ComplementEnum.RightBlanks)]
        public string Brancos3
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(212, 29, ComplementEnum.RightBlanks)]
        public string Zeros2
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
