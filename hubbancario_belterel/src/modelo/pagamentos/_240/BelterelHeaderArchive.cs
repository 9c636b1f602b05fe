/*
 * Describes the first record of a payment file as a 240-position fixed-width line. Each public
 * property carries a PropertyData attribute with a start position, a width and a ComplementEnum
 * value, and the spans run back to back from position 1 to position 240. Properties with a
 * MapAttribute store whatever string is assigned and name a dotted source path, such as
 * "Empresa.Convenio.Agencia". The remaining properties are read-only literals or blanks. The
 * generation date and time are not stored: they are computed from the clock on every read.
 */
using System;
using hubbancarioframework;
using hubbancariomodelo.pagamentos._240;

namespace hubbancario_belterel.modelo.pagamentos._240
{
    /// <summary>
    /// Position 8 is the record-type position. This class puts "0" there, the batch header puts "1"
    /// and segment A puts "3".
    /// </summary>
    public class BelterelHeaderArchive : HeaderArchive
    {
        [PropertyData(1, 3, ComplementEnum.SemComplemento)]
        public string CodigoDoBanco
        {
            get { return "748"; }
        }
        /// <summary>
        /// The empty setter discards any assignment, so this four-position field always reads "0".
        /// The batch header and segment A instead store a value for the same span.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.SemComplemento)]
        public string CodigoDoLote
        {
            get { return "0"; }
            set { }
        }

        [PropertyData(8, 1, ComplementEnum.SemComplemento)]
        public string TipoDeRegistro
        {
            get { return "0"; }
        }

        /// <summary>
        /// Nine blanks fill positions 9 through 17, which closes the gap before the company fields
        /// start at position 18.
        /// </summary>
        [PropertyData(9, 9, ComplementEnum.Brancos)]
        public string Brancos1
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Pessoa que paga
        /// </summary>
        private string _tpInscricao;
        /// <summary>
        /// Positions 18 through 102 hold the same company fields and map paths as the batch header,
        /// with one difference: this record leaves positions 58 and 72 blank (Brancos3 and
        /// Brancos4). In the batch header those positions map the agency digit and DAC.
        /// </summary>
        [MapAttribute("Empresa.TipoInscricao")]
        [PropertyData(18, 1, ComplementEnum.SemComplemento)]
        public string TipoInscricao
        {
            set
            {
                _tpInscricao = value;
            }
            get { return _tpInscricao; }
        }
        private string _InscricaoNumero;
        [MapAttribute("Empresa.Inscricao")]
        [PropertyData(19, 14, ComplementEnum.SemComplemento)] 
        public string InscricaoNumero
        {
            set
            {
                _InscricaoNumero = value;
            }
            get { return _InscricaoNumero; }
        }

        private string _CodigoConvenio;
        [PropertyData(33, 20, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.CodigoConvenio")]
        public string CodigoConvenio
        {
            set
            {
                _CodigoConvenio = value;
            }
            get { return _CodigoConvenio; }
        }
        private string _Agencia;
        [PropertyData(53, 5, ComplementEnum.SemComplemento)] 
        [MapAttribute("Empresa.Convenio.Agencia")]
        public string Agencia
        {
            set
            {
                _Agencia = value;
            }
            get { return _Agencia; }
        }

        [PropertyData(58, 1, ComplementEnum.Brancos)]
        public string Brancos3
        {
            get { return string.Empty; }
        }
        private string _Conta;
        [PropertyData(59, 12, ComplementEnum.SemComplemento)] 
        [MapAttribute("Empresa.Convenio.NumeroConta")]
        public string Conta
        {
            set
            {
                _Conta = value;
            }
            get { return _Conta; }
        }

        private string _Dac;
        [MapAttribute("Empresa.Convenio.DigitoConta")]
        [PropertyData(71, 1, ComplementEnum.Brancos)]
        public string DigitoConta
        {
            set
            {
                _Dac = value;
            }
            get { return _Dac; }
        }
        
        [PropertyData(72, 1, ComplementEnum.Brancos)]
        public string Brancos4
        {
            get { return string.Empty; }
        }
        private string _NomeDaEmpresa;
        [PropertyData(73, 30, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.NomeEmpresa")]
        public string NomeDaEmpresa
        {
            set
            {
                _NomeDaEmpresa = value;
            }
            get { return _NomeDaEmpresa; }
        }

        /// <summary>
        /// The literal is 29 characters long, one short of the 30-position width.
        /// </summary>
        [PropertyData(103, 30, ComplementEnum.Brancos)]
        public string NomeDoBanco
        {
            get { return "Banco Cooperativo Belterel SA"; }
        }
        [PropertyData(133, 10, ComplementEnum.Brancos)]
        public string Brancos5
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Por instrucao bancaria vale 1 => Exportacao
        /// </summary>
        [PropertyData(143, 1, ComplementEnum.SemComplemento)]
        public string ArquivoCodigo
        {
            get { return "1"; }
        }

        [PropertyData(144, 8, ComplementEnum.SemComplemento)]
        public string DataDaGeracao
        {
            get
            {
                // Day and month are left-padded to two digits and the year is used as is, in
                // day-month-year order. For 5 March 2024 this gives "05" + "03" + "2024" =
                // "05032024", which fills exactly eight positions.
                var dia = DateTime.Now.Date.Day.ToString().PadLeft(2, '0');
                var mes = DateTime.Now.Date.Month.ToString().PadLeft(2, '0');
                var ano = DateTime.Now.Date.Year.ToString();

                return dia + mes + ano;
            }
        }
        [PropertyData(152, 6, ComplementEnum.SemComplemento)]
        public string HoraDaGeracao
        {
	        get 
	        { 
                // "HH" is the 24-hour clock, so 2:07:09 pm becomes "140709", exactly the six
                // positions declared.
                var h = DateTime.Now.ToString("HHmmss");
		        return h;
	        }
        }
        private string _NumeroArquiv;
        /// <summary>
        /// This is the only mapped path in this class without the "Empresa." prefix.
        /// </summary>
        [MapAttribute("NumeroArquivo")]
        [PropertyData(158, 6, ComplementEnum.SemComplemento)]
        public string NumeroArquivo
        {
            set
            {
                _NumeroArquiv = value; 
            }
            get { return _NumeroArquiv; }
        }
        [PropertyData(164, 3, ComplementEnum.SemComplemento)]
        public string NumeroversaoLayout
        {
            get { return "082"; }
        }
        /// <summary>
        /// TAMANHO E TIPO DE FITA
        /// </summary>
        [PropertyData(167, 5, ComplementEnum.SemComplemento)]
        public string UnidadeDeDensidade
        {
            get { return "01600"; }
        }

        /// <summary>
        /// The 69 blank positions, 172 through 240, complete the 240-position line.
        /// </summary>
        [PropertyData(172, 69, ComplementEnum.Brancos)]
        public string Brancos6
        {
            get { return string.Empty; }
        }
    }
}
