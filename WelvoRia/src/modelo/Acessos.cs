/*
 * Data contract for one access record, which EnvioRegistra serializes to JSON. The private fields
 * are the data members, so the JSON keys are the field names (_id, processo, data and so on).
 * EmitDefaultValue = false drops any null string and any int equal to 0 from the output.
 */
using System;
using System.Runtime.Serialization;

namespace WelvoRia.modelo
{

    /// <summary>
    /// Only fields marked DataMember are written. The get/set methods are not part of the contract,
    /// since DataContractJsonSerializer reads the fields directly.
    /// </summary>
    [DataContract]
    public class Acessos
    {
        [DataMember(EmitDefaultValue = false)]
		private String _id; // CNPJ
        [DataMember(EmitDefaultValue = false)]
		private String processo; //Funcionalidade do produto
        [DataMember(EmitDefaultValue = false)]
		private String produto; // Para qual produto pertence
        [DataMember(EmitDefaultValue = false)]
		private String vertical;
        /// <summary>
        /// Holds the date as the integer form of yyyyMMdd, an eight-digit value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
		private int data; //Data do log
        /// <summary>
        /// Holds HHmmss as an int, so 14:30:00 is 143000, and any time before 10:00 has fewer than
        /// six digits.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
		private int hora; //Hora do log
        [DataMember(EmitDefaultValue = false)]
		private String versao; //Versão do produto
        [DataMember(EmitDefaultValue = false)]
		private String ambiente; //Se esta sendo executado em producao, homolog ou desenvolvimento
        /// <summary>
        /// Left null when no error is given, so the JSON then carries no erro key.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
		private String erro; //Se erro, qual o erro encontrado.

        public Acessos()
        {
        }

        public String get_id()
        {
            return _id;
        }

        public void set_id(String _id)
        {
            this._id = _id;
        }

        public String getProcesso()
        {
            return processo;
        }

        public void setProcesso(String processo)
        {
            this.processo = processo;
        }

        public String getProduto()
        {
            return produto;
        }

        public void setProduto(String produto)
        {
            this.produto = produto;
        }

        public String getVertical()
        {
            return vertical;
        }

        public void setVertical(String vertical)
        {
            this.vertical = vertical;
        }

        public int getData()
        {
            return data;
        }

        public void setData(int data)
        {
            this.data = data;
        }

        public int getHora()
        {
            return hora;
        }

        public void setHora(int hora)
        {
            this.hora = hora;
        }

        public String getVersao()
        {
            return versao;
        }

        public void setVersao(String versao)
        {
            this.versao = versao;
        }

        public String getAmbiente()
        {
            return ambiente;
        }

        public void setAmbiente(String ambiente)
        {
            this.ambiente = ambiente;
        }

        public String getErro()
        {
            return erro;
        }

        public void setErro(String erro)
        {
            this.erro = erro;
        }

    }
}
