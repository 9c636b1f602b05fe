using System;
using hubbancariomodelo.pagamentos._240;
using hubbancarioframework;

namespace hubbancario_bancobrasil.modelo.pagamentos._240 {
    /// <summary>
    /// Header de arquivo - Posições: 001 a 240
    /// </summary>
    public class BBHeaderArchive : HeaderArchive {

        /// <summary>
        /// Código do banco da cámara centralizadora no COMPE.
        /// Valores válidos: 001 - Banco do Brasil.
        /// </summary>
        [PropertyData(1, 3)]
        public string CodigoDoBanco {
            // The bank code is fixed and has no setter, so mapping cannot change it. Its three
            // characters exactly fill positions 001-003.
            get { return "001"; }
        }

        /// <summary>
        /// Reservado (uso Banco).
        /// Preencher valor '0000'.
        /// </summary>
        [PropertyData(4, 4)]
        public string CodigoDoLote { get { return "0"; } set { } }

        /// <summary>
        /// Tipo de Registro.
        /// Preencher com '0'.
        /// </summary>
        [PropertyData(8, 1)]
        public string TipoDeRegistro {
            // The header record type is always "0", filling its single position.
            get { return "0"; }
        }

        /// <summary>
        /// Brancos.
        /// Branco
        /// </summary>
        [PropertyData(9, 9, ComplementEnum.Brancos)]
        public string Brancos1 {
            get {
                // The value is empty. The field's nine positions come from PropertyData, with the
                // Brancos complement.
                return string.Empty;
            }
        }

        /// <summary>
        /// Tipo de Inscrição da Empresa:
        /// Preencher com: ‘1’ — CPF; ‘2’ — CGC/CNPJ; ‘3’ — PIS/PASEP; ‘9’ — Outros. OBS.: A empresa terá que solicitar à agência bancária, o cancelamento dos convênios que não fizerem parte da leitura.
        /// </summary>
        [PropertyData(18, 1)]
        [MapAttribute("Empresa.TipoInscricao")]
        public string TipoInscricao { get; set; }

        /// <summary>
        /// Inscrição da Empresa:
        /// Informar número da inscrição do cedente de acordo com o seu Tipo.
        /// </summary>
        [PropertyData(19, 14)]
        [MapAttribute("Empresa.Inscricao")]
        public string InscricaoNumero { get; set; }

        /// <summary>
        /// Preencher nas posições de 020 a 028 o Código do convênio junto ao Banco com nove (9) posições.Caso a empresa já tenha 
        ///:o código conveniado desta forma, preencher nas posições de 024 a 028 OU com o Código do convênio junto ao 
        /// Banco com seis (6) posições, preencher nas posições de 021 a 026. OU com código com sete (7) posições, preencher nas 
        /// posições de  020 a 026. Do contrário, qualquer outra possibilidade diferente das descritas acima, preencher nas posições 
        /// de 020 a 028, com zeros e o nº do convênio na posição de 042 a 045.
        /// </summary>
        [MapAttribute("Empresa.CodigoConvenio")]
        [PropertyData(33, 9)]
        public string NumeroConvenio { get; set; }

        /// <summary>
        /// Código do Convênio no Banco.
        /// Informar somente se a função “CONVÊNIO” da opção “11 – Empresa” do Banco On Line estiver habilitada.
        /// </summary>
        [PropertyData(42, 4)]
        public string CodigoConvenio {
            // The four positions 042-045 are fixed to "0126" for every file. They do not follow
            // the mapped Empresa.CodigoConvenio, which goes to NumeroConvenio instead.
            get { return "0126"; }
        }

        /// <summary>
        /// Brancos.
        /// Branco.
        /// </summary>
        [PropertyData(46, 7, ComplementEnum.Brancos)]
        public string Brancos3 {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Prefixo da Agência onde o Convênio Líder foi firmado, caso o movimento financeiro esteja centralizado em uma unidade
        /// que não seja onde o Convênio foi firmado informar o prefixo da Agência onde o Convênio Líder foi firmado como agência de cobrança.
        /// </summary>
        [PropertyData(53, 5)]
        [MapAttribute("Empresa.Convenio.Agencia")]
        public string Agencia { get; set; }

        /// <summary>
        /// Dígito Verificador da Agência: dígito verificador da Agência onde o Convênio Líder foi firmado, caso o movimento
        /// financeiro esteja centralizado em uma unidade que não seja onde o Convênio foi firmado informar o dígito da Agência 
        /// onde o Convênio Líder foi firmado como agência de cobrança. Obs.: O sinal que acompanha o digito verificador deverá 
        /// ser previamente solicitado pela Unidade do Banco mantenedora do Convênio Líder à Diretoria Estadual gestora através 
        /// de Ofício.
        /// </summary>
        [MapAttribute("Empresa.Convenio.DigitoAgencia")]
        [PropertyData(58, 1, ComplementEnum.Brancos)]
        public string DigitoAgencia { get; set; }

        /// <summary>
        /// Número da Conta Corrente: número da conta corrente da no Convênio Líder a ser informado é o que foi fornecido pelo 
        /// Banco e esta com 8 dígitos, completar com zeros a esquerda onde a conta possuir 7 dígitos e a esquerda onde a conta 
        /// possuir 8 dígitos.
        /// </summary>
        [PropertyData(59, 12)]
        [MapAttribute("Empresa.Convenio.NumeroConta")]
        public string NumeroConta { get; set; }

        /// <summary>
        /// Dígito Verificador da Conta: dígito verificador da Conta Corrente: Conta da no Convênio Líder firmado, o digito 
        /// verificador da conta a ser informado é o que foi fornecido pelo Banco. Quando o convenente for cédula catalógica.
        /// </summary>
        [PropertyData(71, 1, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.Convenio.DigitoConta")]
        public string DigitoConta { get; set; }

        /// <summary>
        /// Dígito Verificador Ag/Conta. Comprovado Aut. SISBB OBS.: O sinal que acompanha o digito verificador 
        ///deverá ser previamente solicitado pela Unidade do Banco mantenedora do Convênio Líder à Diretoria Estadual gestora 
        ///através de Ofício.
        /// </summary>
        [PropertyData(72, 1, ComplementEnum.Brancos)]
        public string DigitoAgConta {
            // This is fixed to "0" and has no mapping, unlike DigitoAgencia and DigitoConta, which
            // come from Empresa.Convenio.
            get { return "0"; }
        }

        /// <summary>
        /// Nome da Empresa.
        /// Preencher com o nome da empresa.
        /// </summary>
        [PropertyData(73, 30, ComplementEnum.Brancos)]
        [MapAttribute("Empresa.NomeEmpresa")]
        public string NomeEmpresa { get; set; }

        /// <summary>
        /// Nome do Banco.
        /// Preencher com o literal ‘BANCO DO BRASIL’.
        /// </summary>
        [PropertyData(103, 30, ComplementEnum.Brancos)]
        public string NomeDoBanco {
            // The literal has 15 characters. The remaining 15 positions of the 30-wide field are
            // left to the Brancos complement.
            get { return "BANCO DO BRASIL"; }
        }


        /// <summary>
        /// Brancos.
        /// Branco.
        /// </summary>
        [PropertyData(133, 10, ComplementEnum.Brancos)]
        public string Brancos4 {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Código Remessa / Retorno:
        /// Verificar abaixo os códigos de arquivos: 
        /// - “1” – Remessa 
        /// - “2” – Retorno
        /// </summary>
        [PropertyData(143, 1)]
        public string ArquivoCodigo {
            // This is always "1", so this header only ever describes a remessa file, never a
            // retorno.
            get { return "1"; }
        }

        /// <summary>
        /// Data de Geração do Arquivo:
        /// Informar no formato: DDMMAAAA
        /// </summary>
        [PropertyData(144, 8)]
        public string DataDaGeracao {
            get {
                // Day and month are left-padded to two digits so the layout stays DDMMAAAA: day 5
                // and month 3 become "05" and "03". The year is not padded, so it fills the eight
                // positions only for four-digit years. The value uses the local clock and is
                // recomputed on every read.
                return DateTime.Now.Date.Day.ToString().PadLeft(2, '0') + DateTime.Now.Date.Month.ToString().PadLeft(2, '0') + DateTime.Now.Date.Year.ToString();
            }
        }

        /// <summary>
        /// Hora de Geração do Arquivo:
        /// Informar no formato: HHMMSS.
        /// </summary>
        [PropertyData(152, 6)]
        public string HoraDaGeracao {
            get {
                // "HH" is the 24-hour hour, so 2:07:09 PM becomes "140709". This reads the clock
                // again, separately from DataDaGeracao, so the two fields are taken at different
                // instants.
                return DateTime.Now.ToString("HHmmss");
            }
        }

        /// <summary>
        /// Número Sequencial do Arquivo.
        /// Preencher com zeros.
        /// </summary>
        [PropertyData(158, 6)]
        public string Zeros0 {
            // A single "0" is returned for a six-position field. Six zeros therefore depend on how
            // the serializer fills fields whose PropertyData names no complement.
            get { return "0"; }
        }

        /// <summary>
        /// Nº. da Versão do Layout do Arquivo: Versão do layout de arquivos. Vide seção 3, Códigos Válidos. Para CNAB 240 
        /// a versão do layout é 081.
        /// </summary>
        [MapAttribute("Layout")]
        [PropertyData(164, 3)]
        public string Layout { get; set; }

        /// <summary>
        /// Densidade de Gravação do Arquivo: Densidade de gravação do arquivo, em bpi. Para 1600 bpi não é necessário o 
        /// preenchimento. Vide Seção 3 Códigos Válidos, item 11, subitem Códigos da Posição 167 a 171.
        /// </summary>
        [PropertyData(167, 5)]
        public string UnidadeDeDensidade {
            // Unlike the other zero fields, this one is already given at its full five-character
            // width.
            get { return "00000"; }
        }

        /// <summary>
        /// Brancos.
        /// Não é necessário o preenchimento.
        /// </summary>
        [PropertyData(172, 20, ComplementEnum.Brancos)]
        public string Brancos5 {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uso Exclusivo p/Empresa:
        /// Opcional informar as informações neste campo, controladas pelo HEADER.
        /// </summary>
        [PropertyData(192, 20, ComplementEnum.Brancos)]
        public string ReservadoEmpresa {
            get {
                // The optional company field has only a getter returning empty, so nothing can be
                // placed here through mapping.
                return string.Empty;
            }
        }

        /// <summary>
        /// Brancos.
        /// Branco.
        /// </summary>
        [PropertyData(212, 11, ComplementEnum.Brancos)]
        public string Brancos6 {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Brancos.
        /// Branco.
        /// </summary>
        [PropertyData(223, 3, ComplementEnum.Brancos)]
        public string Brancos7 {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Zeros.
        /// Preencher com zeros.
        /// </summary>
        [PropertyData(226, 5)]
        public string Zeros1 {
            // As with Zeros0, one "0" stands for five positions, so filling relies on the
            // serializer's default complement.
            get { return "0"; }
        }

        /// <summary>
        /// Ocorrências.
        /// Ação a ser tomada para tratamento        
        /// - ’0’ – Muda ocorrência 
        /// - ’1’ – Mantém ocorrência.
        /// </summary>
        [MapAttribute("Ocorrencia")]
        [PropertyData(231, 10)]
        public string Ocorrencias { get; set; }
    }
}
