/*
 * Covers the two fields of sacador_avalista plus address fields, seven string properties in all,
 * with MapAttribute keys that are dotted paths under Avalista and Avalista.Endereco rather than
 * the flat keys used by the other response classes. Five of them pass a second integer argument
 * (50, 40, 15, 20 and 2), while cpf_cnpj_sacador_avalista and cep_sacador_avalista give only the
 * key. Every accessor stores and returns its value unchanged, so no trimming or formatting happens
 * on assignment.
 */
using hubbancarioframework;
using hubbancariotipos;
using hubbancariocomum;

namespace hubbancario_itauonline
{
    public class ItauOnlineSacadorAvalista
    {
        private string _cpf_cnpj_sacador_avalista;
        /// <summary>
        /// The mapped key, Avalista.NumeroCPFCGC, differs from the property name, unlike the keys
        /// in ItauOnlineRespostaSucesso.
        /// </summary>
        [MapAttribute("Avalista.NumeroCPFCGC")]
public string cpf_cnpj_sacador_avalista
        {
            get
            {
                return this._cpf_cnpj_sacador_avalista;
            }
            set
            {
                this._cpf_cnpj_sacador_avalista = value;
            }
        }

        private string _nome_sacador_avalista;
        [MapAttribute("Avalista.Nome", 50)]
public string nome_sacador_avalista
        {
            get
            {
                return this._nome_sacador_avalista;
            }
            set
            {
                this._nome_sacador_avalista = value;
            }
        }

        private string _logradouro_sacador_avalista;
        [MapAttribute("Avalista.Endereco.Rua", 40)]
public string logradouro_sacador_avalista
        {
            get
            {
                return this._logradouro_sacador_avalista;
            }
            set
            {
                this._logradouro_sacador_avalista = value;
            }
        }

        private string _bairro_sacador_avalista;
        [MapAttribute("Avalista.Endereco.Bairro", 15)]
public string bairro_sacador_avalista
        {
            get
            {
                return this._bairro_sacador_avalista;
            }
            set
            {
                this._bairro_sacador_avalista = value;
            }
        }

        private string _cidade_sacador_avalista;
        [MapAttribute("Avalista.Endereco.Cidade", 20)]
public string cidade_sacador_avalista
        {
            get
            {
                return this._cidade_sacador_avalista;
            }
            set
            {
                this._cidade_sacador_avalista = value;
            }
        }

        private string _uf_sacador_avalista;
        /// <summary>
        /// uf_sacador_avalista carries the smallest second argument, 2.
        /// </summary>
        [MapAttribute("Avalista.Endereco.Estado", 2)]
public string uf_sacador_avalista
        {
            get
            {
                return this._uf_sacador_avalista;
            }
            set
            {
                this._uf_sacador_avalista = value;
            }
        }

        private string _cep_sacador_avalista;
        /// <summary>
        /// Like the document number, the CEP key has no second argument.
        /// </summary>
        [MapAttribute("Avalista.Endereco.CEP")]
public string cep_sacador_avalista
        {
            get
            {
                return this._cep_sacador_avalista;
            }
            set
            {
                this._cep_sacador_avalista = value;
            }
        }

    }
}
