/*
 * Represents one segment A detail record in a 240-column layout. Each string property carries a
 * PropertyData start column, width and complement mode, and most settable properties also carry a
 * MapAttribute path such as BancoFavorecido.NumeroBanco or ValorTitulo. Fixed columns, such as the
 * bank code, record type, segment letter, zeros and blanks, are get-only literals. The batch code
 * and the record sequence number are settable but have no mapping, so they stay null until
 * assigned directly. Three further properties hold segment B and C objects and a list of C
 * segments; these have no PropertyData, so they sit outside the column layout.
 */
using hubbancariomodelo.pagamentos._240;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using hubbancarioframework;

namespace hubbancario_itau.modelo.pagamentos._240
{
    public class ItauLoteDetailSegmentoA : LoteDetailSegmentoA
    {
        /// <summary>
        /// Backing fields for the settable properties; every one, including the segment references
        /// and the list, starts null until its setter runs.
        /// </summary>
        private string codigoDoLote;
        private string numeroDoRegistro;
        private string tipoDeMovimento;
        private string camara;
        private string bancoFavorecido;
        private string agenciaConta;
        private string nomeDoFavorecido;
        private string seuNumero;
        private string dataDePGTO;
        private string moeda;
        private string codigoISPB;
        private string valorDoPGTO;
        private string nossoNumero;
        private string dataEfetiva;
        private string valorEfetivo;
        private string finalidadeDetalhe;
        private string numeroDoDocumento;
        private string numeroInscricao;
        private string finalidadeDocEStatusFuncionario;
        private string finalidadeTED;
        private string avisos;
        private string ocorrencias;
        private LoteDetailSegmentoB loteDetailSegmentoB;
        private LoteDetailSegmentoC loteDetailSegmentoC;
        /// <summary>
        /// The list is separate from loteDetailSegmentoC, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private List<LoteDetailSegmentoC> _ListloteDetailSegmentoC;

        /// <summary>
        /// Each start is the previous start plus its width, from 1+3=4 here through Ocorrencias at
        /// 231 with width 10, so the record ends at column 240.
        /// </summary>
        [PropertyData(1, 3, ComplementEnum.NoComplement)]
        public string CodigoDoBanco
        {
            get
            {
                return "341";
            }
        }

        /// <summary>
        /// Settable but unmapped, like NumeroDoRegistro below, so its value comes only from a
        /// direct assignment.
        /// </summary>
        [PropertyData(4, 4, ComplementEnum.NoComplement)]
        public string CodigoDoLote
        {
            get
            {
                return this.codigoDoLote;
            }
            set
            {
                this.codigoDoLote = value;
            }
        }

        [PropertyData(8, 1, ComplementEnum.NoComplement)]
        public string TipoDeRegistro
        {
            get
            {
                return "3";
            }
        }

        [PropertyData(9, 5, ComplementEnum.NoComplement)]
        public string NumeroDoRegistro
        {
            get
            {
                return this.numeroDoRegistro;
            }
            set
            {
                this.numeroDoRegistro = value;
            }
        }

        /// <summary>
        /// The fixed segment letter "A" takes one column; segment B puts "B" at the same position,
        /// column 14.
        /// </summary>
        [PropertyData(14, 1, ComplementEnum.SpacesLeft)]
        public string Segmento
        {
            get
            {
                return "A";
            }
        }

        [MapAttribute("TipoMovimento"), PropertyData(15, 3, ComplementEnum.NoComplement)]
        public string TipoDeMovimento
        {
            get
            {
                return this.tipoDeMovimento;
            }
            set
            {
                this.tipoDeMovimento = value;
            }
        }

        [PropertyData(18, 3, ComplementEnum.NoComplement), MapAttribute("Camara")]
        public string Camara
        {
            get
            {
                return this.camara;
            }
            set
            {
                this.camara = value;
            }
        }

        /// <summary>
        /// Mapping paths are dotted and need not match the property name; for example, AgenciaConta
        /// below maps to BancoFavorecido.Agencia while occupying 20 columns.
        /// </summary>
        [PropertyData(21, 3, ComplementEnum.NoComplement), MapAttribute("BancoFavorecido.NumeroBanco")]
        public string BancoFavorecido
        {
            get
            {
                return this.bancoFavorecido;
            }
            set
            {
                this.bancoFavorecido = value;
            }
        }

        [MapAttribute("BancoFavorecido.Agencia"), PropertyData(24, 20, ComplementEnum.SpacesLeft)]
        public string AgenciaConta
        {
            get
            {
                return this.agenciaConta;
            }
            set
            {
                this.agenciaConta = value;
            }
        }

        [PropertyData(44, 30, ComplementEnum.SpacesLeft), MapAttribute("NomeFavorecido")]
        public string NomeDoFavorecido
        {
            get
            {
                return this.nomeDoFavorecido;
            }
            set
            {
                this.nomeDoFavorecido = value;
            }
        }

        [PropertyData(74, 20, ComplementEnum.SpacesLeft), MapAttribute("TituloNaEmpresa")]
        public string SeuNumero
        {
            get
            {
                return this.seuNumero;
            }
            set
            {
                this.seuNumero = value;
            }
        }

        [PropertyData(94, 8, ComplementEnum.NoComplement), MapAttribute("DataPrevistaPagto")]
        public string DataDePGTO
        {
            get
            {
                return this.dataDePGTO;
            }
            set
            {
                this.dataDePGTO = value;
            }
        }

        [PropertyData(102, 3, ComplementEnum.SpacesLeft), MapAttribute("CodigoMoeda")]
        public string Moeda
        {
            get
            {
                return this.moeda;
            }
            set
            {
                this.moeda = value;
            }
        }

        [PropertyData(105, 8, ComplementEnum.NoComplement), MapAttribute("CodigoISPB")]
        public string CodigoISPB
        {
            get
            {
                return this.codigoISPB;
            }
            set
            {
                this.codigoISPB = value;
            }
        }

        /// <summary>
        /// The seven-character literal fills its 7-wide span, columns 113 to 119, exactly.
        /// </summary>
        [PropertyData(113, 7, ComplementEnum.NoComplement)]
        public string Zeros
        {
            get
            {
                return "0000000";
            }
        }

        /// <summary>
        /// Carries an extra "Double" argument in PropertyData and, besides the path,
        /// ValorTituloSpecified and 2 in MapAttribute, yet the value is stored here as an unparsed
        /// string. ValorEfetivo uses the same pattern with ValorPagamento.
        /// </summary>
        [PropertyData(120, 15, ComplementEnum.NoComplement, "Double"), MapAttribute("ValorTitulo", "ValorTituloSpecified", 2)]
        public string ValorDoPGTO
        {
            get
            {
                return this.valorDoPGTO;
            }
            set
            {
                this.valorDoPGTO = value;
            }
        }

        /// <summary>
        /// Maps to TituloNoBanco, the same path NumeroDoDocumento uses at columns 198 to 203, so
        /// one source path feeds two spans with widths 15 and 6.
        /// </summary>
        [MapAttribute("TituloNoBanco"), PropertyData(135, 15, ComplementEnum.SpacesLeft)]
        public string NossoNumero
        {
            get
            {
                return this.nossoNumero;
            }
            set
            {
                this.nossoNumero = value;
            }
        }

        [PropertyData(150, 5, ComplementEnum.SpacesLeft)]
        public string Brancos1
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// DataEfetiva and DataDePGTO are both 8 wide; the class imposes no date format and keeps
        /// the assigned text unchanged.
        /// </summary>
        [PropertyData(155, 8, ComplementEnum.NoComplement), MapAttribute("DataReal")]
        public string DataEfetiva
        {
            get
            {
                return this.dataEfetiva;
            }
            set
            {
                this.dataEfetiva = value;
            }
        }

        [PropertyData(163, 15, ComplementEnum.NoComplement, "Double"), MapAttribute("ValorPagamento", "ValorPagamentoSpecified", 2)]
        public string ValorEfetivo
        {
            get
            {
                return this.valorEfetivo;
            }
            set
            {
                this.valorEfetivo = value;
            }
        }

        [PropertyData(178, 18, ComplementEnum.SpacesLeft), MapAttribute("CodigoFinalidadeComplementar")]
        public string FinalidadeDetalhe
        {
            get
            {
                return this.finalidadeDetalhe;
            }
            set
            {
                this.finalidadeDetalhe = value;
            }
        }

        [PropertyData(196, 2, ComplementEnum.SpacesLeft)]
        public string Brancos2
        {
            get
            {
                return string.Empty;
            }
        }

        [PropertyData(198, 6, ComplementEnum.NoComplement), MapAttribute("TituloNoBanco")]
        public string NumeroDoDocumento
        {
            get
            {
                return this.numeroDoDocumento;
            }
            set
            {
                this.numeroDoDocumento = value;
            }
        }

        /// <summary>
        /// Uses the same Favorecido.Inscricao path as NumeroInscricao in segment B, where it sits
        /// at columns 19 to 32 rather than 204 to 217.
        /// </summary>
        [MapAttribute("Favorecido.Inscricao"), PropertyData(204, 14, ComplementEnum.NoComplement)]
        public string NumeroInscricao
        {
            get
            {
                return this.numeroInscricao;
            }
            set
            {
                this.numeroInscricao = value;
            }
        }

        [MapAttribute("ComplementoTipoServico"), PropertyData(218, 2, ComplementEnum.SpacesLeft)]
        public string FinalidadeDocEStatusFuncionario
        {
            get
            {
                return this.finalidadeDocEStatusFuncionario;
            }
            set
            {
                this.finalidadeDocEStatusFuncionario = value;
            }
        }

        [PropertyData(220, 5, ComplementEnum.SpacesLeft), MapAttribute("CodigoFinalidadeTed")]
        public string FinalidadeTED
        {
            get
            {
                return this.finalidadeTED;
            }
            set
            {
                this.finalidadeTED = value;
            }
        }

        [PropertyData(225, 5, ComplementEnum.SpacesLeft)]
        public string Brancos
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Avisos is one column wide; Ocorrencias then takes the last ten columns, 231 to 240, and
        /// shares its Ocorrencia path with segment B.
        /// </summary>
        [MapAttribute("AvisoFavorecido"), PropertyData(230, 1, ComplementEnum.SpacesLeft)]
        public string Avisos
        {
            get
            {
                return this.avisos;
            }
            set
            {
                this.avisos = value;
            }
        }

        [PropertyData(231, 10, ComplementEnum.SpacesLeft), MapAttribute("Ocorrencia")]
        public string Ocorrencias
        {
            get
            {
                return this.ocorrencias;
            }
            set
            {
                this.ocorrencias = value;
            }
        }

        /// <summary>
        /// Has no PropertyData, so it is not written as a column. Its type is the base
        /// LoteDetailSegmentoB, so any subclass, ItauLoteDetailSegmentoB included, can be stored
        /// here.
        /// </summary>
        public LoteDetailSegmentoB _loteDetailSegmentoB
        {
            get
            {
                return this.loteDetailSegmentoB;
            }

            set
            {
                this.loteDetailSegmentoB = value;
            }
        }

        /// <summary>
        /// Holds a single C segment, independent of the list property below; either or both can be
        /// set.
        /// </summary>
        public LoteDetailSegmentoC _loteDetailSegmentoC
        {
            get
            {
                return this.loteDetailSegmentoC;
            }

            set
            {
                this.loteDetailSegmentoC = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list reference itself, so a caller that adds items to it
        /// changes the list this object holds.
        /// </summary>
        public List<LoteDetailSegmentoC> _listloteDetailSegmentoC
        {
            get
            {
                return this._ListloteDetailSegmentoC;
            }

            set
            {
                this._ListloteDetailSegmentoC = value;
            }
        }
    }
}
