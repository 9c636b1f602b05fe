/*
 * Plain data holder: every field is a public string with no defaults, constructor or validation,
 * so callers assign and read values directly, and each field stays null until set.
 */
using hubbancariocomum;
using hubbancariotipos;

namespace hubbancario {
    class ClassDadosHeader
    {
        #region Declaração de Variavies
            public string NumeroBanco;
            public string TipoServico;
            public string FormaLancamento;
            public string TipoInscricao;
            public string Inscricao;
            public string CodigoConvenio;
            public string Agencia;
            public string DigitoAgencia;
            public string NumeroConta;
            public string DigitoConta;
            /// <summary>
            /// Kept separate from DigitoAgencia and DigitoConta; nothing in this class derives it
            /// from them or keeps the three consistent.
            /// </summary>
            public string DigitoAgenciaConta;
            public string NomeEmpresa;
            public string Rua;
            public string Numero;
            public string Complemento;
            public string Cidade;
            public string CEP;
            public string Estado;
        #endregion
    }
}
