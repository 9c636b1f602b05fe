/*
 * Holds bank header values as eighteen public string fields with no methods or validation, so each
 * field is null until a caller assigns it.
 */
#region using
using System;
#endregion
namespace hubbancario
{
	class ClassDadosHeader
	{

		public String NumeroBanco;
		public String TipoServico;
		public String FormaLancamento;
		public String TipoInscricao;
		public String Inscricao;
		public String CodigoConvenio;
		public String Agencia;
		public String DigitoAgencia;
		public String NumeroConta;
		public String DigitoConta;
		public String DigitoAgenciaConta;
		public String NomeEmpresa;
		public String Rua;
		public String Numero;
		public String Complemento;
		public String Cidade;
		public String CEP;
		public String Estado;
	}
}
