/*
 * Lays out the file header record as fixed columns: each property's PropertyData gives its start
 * column and width. The fields run back to back from column 1 to column 240; for example, Brancos6
 * starts at 212 with width 29 and ends at 240, so changing one width means moving every later
 * start. Properties with a MapAttribute name a source path in the envio, mostly under Cedente and
 * its ContaBancaria, while the others return a constant or String.Empty.
 * BeltaroEnviarRecebimentosImpl hands this type to the builder, and its HeaderArchive hook sets
 * nothing, so the header comes only from this class.
 */
using System;
using hubbancariomodelo.recebimentos._240;
using hubbancariomodelo.recebimentos;
using hubbancariotipos;
using hubbancarioframework;

namespace hubbancario_obmelin.modelo.recebimento._240
{
	public class ObmelinHeaderArquivo : HeaderArchive
	{
		/// <summary>
		/// Backing storage for the mapped properties; each holds null until its setter is called.
		/// </summary>
		private String _TipoInscricao;
		private String _InscricaoNumero;
		private String _CodigoConvenio;
		private String _CodigoAgencia;
		private String _DigitoAgencia;
		private String _NumeroConta;
		private String _DigitoConta;
		private String _NomeCliente;
		private String _NomeCooperativa;
		private String _DataArquivo;
		private String _HoraArquivo;
		private String _NumeroArquivo;

        #region ----------------- Campos Gerados -----------------

		/// <summary>
		/// Read-only constant in columns 1 to 3; with no setter, nothing can overwrite it.
		/// </summary>
		[hubbancarioframework.PropertyData(1, 3)]
        public String CodigoDoBanco
        {
            get
            {
                return "085";
            }
        }

		/// <summary>
		/// The empty setter discards any value written, so columns 4 to 7 always carry "0".
		/// CodigoRemessa and NumeroVersaoLayout below behave the same way.
		/// </summary>
		[hubbancarioframework.PropertyData(4, 4)]
        public String CodigoDoLote
        {
	        get { return "0"; }
	        set { }
        }

		[hubbancarioframework.PropertyData( 8, 1)]
        public String TipoDeRegistro
        {
            get
            {
                return "0";
            }
        }

		/// <summary>
		/// Filler that returns String.Empty and marks columns 9 to 17 with ComplementEnum.Spaces.
		/// Brancos2 to Brancos6 follow the same pattern.
		/// </summary>
		[hubbancarioframework.PropertyData( 9, 9, ComplementEnum.Spaces)]
        public String Brancos1
        {
            get { return String.Empty; }
        }

		[hubbancarioframework.MapAttribute("Cedente.TipoInscricao")]
		[hubbancarioframework.PropertyData(18, 1)]
		public String TipoInscricao
		{
			get
			{
                return _TipoInscricao;
			}
			set
			{
                _TipoInscricao = value;
			}
		}

		[hubbancarioframework.PropertyData(19, 14)]
		[hubbancarioframework.MapAttribute("Cedente.NumeroCPFCGC")]
		public String InscricaoNumero
		{
			get
			{
				return _InscricaoNumero; 
			}
			set
			{
				_InscricaoNumero = value;
			}
		}

		[hubbancarioframework.MapAttribute("Cedente.CodigoConvenio")]
		[hubbancarioframework.PropertyData(33, 20, ComplementEnum.Spaces)]
		public String CodigoConvenio
		{
			get
			{
				return _CodigoConvenio;
			}
			set
			{
				_CodigoConvenio = value;
			}
		}

		[hubbancarioframework.PropertyData(53, 5)]
		[hubbancarioframework.MapAttribute("Cedente.ContaBancaria.CodigoAgencia")]
		public String CodigoAgencia
		{
			get
			{
				return _CodigoAgencia;
			}
			set
			{
				_CodigoAgencia = value;
			}
		}

		/// <summary>
		/// The one-column digit fields DigitoAgencia and DigitoConta are marked
		/// ComplementEnum.Spaces, while the account number fields around them carry no complement
		/// argument.
		/// </summary>
		[hubbancarioframework.PropertyData(58, 1, ComplementEnum.Spaces)]
		[hubbancarioframework.MapAttribute("Cedente.ContaBancaria.DigitoAgencia")]
		public String DigitoAgencia
		{
			get
			{
				return _DigitoAgencia;
			}
			set
			{
				_DigitoAgencia = value;
			}
		}

		[hubbancarioframework.PropertyData(59, 12)]
		[hubbancarioframework.MapAttribute("Cedente.ContaBancaria.NumeroConta")]
		public String NumeroConta
		{
			get
			{
				return _NumeroConta;
			}
			set
			{
				_NumeroConta = value;
			}
		}

		[hubbancarioframework.MapAttribute("Cedente.ContaBancaria.DigitoConta")]
		[hubbancarioframework.PropertyData(71, 1, ComplementEnum.Spaces)]
		public String DigitoConta
		{
			get
			{
				return _DigitoConta;
			}
			set
			{
				_DigitoConta = value;
			}
		}

		[hubbancarioframework.PropertyData(72, 1, ComplementEnum.Spaces)]
		public String Brancos2
		{
			get { return String.Empty; }
		}

		[hubbancarioframework.MapAttribute("Cedente.ContaBancaria.NomeCliente")]
		[hubbancarioframework.PropertyData(73, 30, ComplementEnum.Spaces)]
		public String NomeCliente
		{
			get
			{
				return _NomeCliente;
			}
			set
			{
				_NomeCliente = value;
			}
		}

		/// <summary>
		/// NomeCooperativa maps from Cedente.Banco.Nome rather than from ContaBancaria.
		/// </summary>
		[hubbancarioframework.MapAttribute("Cedente.Banco.Nome")]
		[hubbancarioframework.PropertyData(103, 30, ComplementEnum.Spaces)]
		public String NomeCooperativa
		{
			get
			{
				return _NomeCooperativa;
			}
			set
			{
				_NomeCooperativa = value;
			}
		}

		[hubbancarioframework.PropertyData(133, 10, ComplementEnum.Spaces)]
		public String Brancos3
		{
			get { return String.Empty; }
		}

		[hubbancarioframework.PropertyData(143, 1)]
		public String CodigoRemessa
		{
			get { return "1"; }
			set { }
		}

		/// <summary>
		/// Unlike the Cedente fields, the date, time and file number map from top-level envio
		/// paths. DataArquivo takes 8 columns and HoraArquivo 6.
		/// </summary>
		[hubbancarioframework.MapAttribute("DataArquivo")]
		[hubbancarioframework.PropertyData(144, 8)]
		public String DataArquivo
		{
			get
			{
				return _DataArquivo;
			}
			set
			{
				_DataArquivo = value;
			}
		}

		[hubbancarioframework.PropertyData(152, 6)]
		[hubbancarioframework.MapAttribute("HoraArquivo")]
		public String HoraArquivo
		{
			get
			{
				return _HoraArquivo;
			}
			set
			{
				_HoraArquivo = value;
			}
		}

		[hubbancarioframework.MapAttribute("NumeroArquivo")]
		[hubbancarioframework.PropertyData(158, 6)]
		public String NumeroArquivo
		{
			get
			{
				return _NumeroArquivo;
			}
			set
			{
				_NumeroArquivo = value;
			}
		}

		[hubbancarioframework.PropertyData(164, 3)]
		public String NumeroVersaoLayout
		{
			get { return "087"; }
			set { }
		}

		/// <summary>
		/// Has no setter, like CodigoDoBanco, TipoDeRegistro and the Brancos fillers.
		/// </summary>
		[hubbancarioframework.PropertyData(167, 5)]
		public String DensidadeGravacao
		{
			get { return "01600"; }
		}

		[hubbancarioframework.PropertyData(172, 20, ComplementEnum.Spaces)]
		public String Brancos4
		{
			get { return String.Empty; }
		}

		[hubbancarioframework.PropertyData(192, 20, ComplementEnum.Spaces)]
		public String Brancos5
		{
			get { return String.Empty; }
		}

		[hubbancarioframework.PropertyData(212, 29, ComplementEnum.Spaces)]
		public String Brancos6
		{
			get { return String.Empty; }
		}

		#endregion
	}
}
