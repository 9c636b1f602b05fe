/*
 * Fills the Obmelin-specific records of a 240-column receivables file by plugging into the shared
 * BeltaroEnviarRecebimentos240 builder. BeltaroEnviarRecebimentos passes this object and the list
 * of Obmelin record types to that builder, which gets the hook methods below through the
 * BeltaroEnviarRecebimentos240Methods interface. Each hook casts its record to the matching
 * Obmelin type, reads one titulo and writes into the record. Several hooks also write defaults
 * such as "0" or "" back onto titulo, so later hooks see the filled data. Message lines are split
 * across records: indexes 0-1 go to the lot header, 2-3 to SegmentoR and 3-7 to SegmentoS3.
 */
using System;
using System.Collections.Generic;
using hubbancariotipos;
using hubbancariomodelo.recebimentos._240;
using hubbancario_obmelin.modelo.recebimento._240;
using hubbancariomodelo.recebimentos.build;
using hubbancariobuild;

namespace hubbancario_obmelin
{
	public class BeltaroEnviarRecebimentosImpl : BeltaroEnviarRecebimentos240Methods
	{
		/// <summary>
		/// Hands the Obmelin record types to the shared builder, which writes the file into
		/// resposta. Any exception is only logged, so resposta keeps whatever the builder had set
		/// before the failure.
		/// </summary>
		public void BeltaroEnviarRecebimentos(BeltaroEnviarRecebimentosEnvio envio, ref string resposta)
		{
            try
            {
                hubbancariocomum.Log.WriteLine("BeltaroEnviarRecebimentos Caixa CNAB 240");
                // The builder uses these types in place of its defaults when it creates each
                // record. A segment left out of this list gets no Obmelin fields or checks.
                List<object> headerLoteEspecificoPorLayout = new List<object>();
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinHeaderArquivo));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinHeaderLote));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoP));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoQ));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoR));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoS));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoS12));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoS3));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoY04));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinSegmentoY53));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinTrailerLote));
                headerLoteEspecificoPorLayout.Add(typeof(ObmelinTrailerArquivo));
                // All the work happens inside the constructor call. The instance is not kept, and
                // resposta is passed by ref so the builder writes the result straight into the
                // caller's string.
                new BeltaroEnviarRecebimentos240(this, envio, ref resposta, headerLoteEspecificoPorLayout);
            }
            catch (Exception e)
            {
                hubbancariocomum.Log.WriteLine("BeltaroEnviarRecebimentos... " + e.Message);
            }
		}

		/// <summary>
		/// Every header field comes from mapping attributes or constants on ObmelinHeaderArquivo,
		/// so nothing is set here.
		/// </summary>
		public void HeaderArchive(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderArchive _HeaderArchive)
		{
		}

		/// <summary>
		/// Puts Mensagens[0] and Mensagens[1] into Mensagem1 and Mensagem2, each cut to its first
		/// 40 characters. An absent or empty line, or a null Mensagens, gives "". Example: a
		/// 55-character first line keeps characters 0 to 39, and a one-element array leaves
		/// Mensagem2 as "".
		/// </summary>
		public void HeaderLote(BeltaroEnviarRecebimentosEnvio resposta, BeltaroEnviarRecebimentosEnvioTitulo titulo, HeaderLote _HeaderLote)
		{
			ObmelinHeaderLote headerlote = (ObmelinHeaderLote)_HeaderLote;

			if(titulo.Mensagens != null && !titulo.Mensagens.Equals(""))
			{
				if((titulo.Mensagens.Length > 0))
				{
					if(!titulo.Mensagens[0].Equals("") && titulo.Mensagens[0] != null)
					{
						if(titulo.Mensagens[0].Length > 40) headerlote.Mensagem1 = titulo.Mensagens[0].Substring(0,40);
						else headerlote.Mensagem1 = titulo.Mensagens[0];
					}
					else
						headerlote.Mensagem1 = "";
				}
				else
				{
					headerlote.Mensagem1 = "";
				}

				if((titulo.Mensagens.Length > 1))
				{
					if(!titulo.Mensagens[1].Equals("") && titulo.Mensagens[1] != null)
					{
						if(titulo.Mensagens[1].Length > 40) headerlote.Mensagem2 = titulo.Mensagens[1].Substring(0,40);
						else headerlote.Mensagem2 = titulo.Mensagens[1];
					}
					else
						headerlote.Mensagem2 = "";
				}
				else
				{
					headerlote.Mensagem2 = "";
				}
			}
			else
			{
				headerlote.Mensagem1 = "";
				headerlote.Mensagem2 = "";
			}
		}

		/// <summary>
		/// Fills the contract number and the first discount of SegmentoP. Missing discount data is
		/// created on titulo itself, not only in the record: a null Descontos becomes three empty
		/// entries, a null first entry is replaced, and a null date or type becomes "0". Those
		/// writes stay on titulo, which matters because LoteDetailSegmentoRValidar reads
		/// Descontos.Length with no null check of its own.
		/// </summary>
		public void LoteDetailSegmentoPMontagem(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoP _LoteDetailSegmentoP)
		{
			ObmelinSegmentoP segmentop = (ObmelinSegmentoP)_LoteDetailSegmentoP;
			// The contract number is the envio's Cedente's; the title has none.
			if (envio.Cedente != null)
				segmentop.NumeroContrato = envio.Cedente.NumeroContrato;

			if (titulo.Descontos == null)
			{
				titulo.Descontos = new BeltaroEnviarRecebimentosEnvioTituloDesconto[3];
				titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
				titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
				titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
			}

			if (titulo.Descontos[0] == null)
			{
				titulo.Descontos[0] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
			}
			if (titulo.Descontos[0].DataDesconto == null)
			{
				titulo.Descontos[0].DataDesconto = "0";
			}
			if (titulo.Descontos[0].TipoDesconto == null)
			{
				titulo.Descontos[0].TipoDesconto = "0";
			}
			segmentop.TipoDesconto1 = titulo.Descontos[0].TipoDesconto;
			segmentop.Data1oDesconto = titulo.Descontos[0].DataDesconto;
			// The value goes through TrataCasasDecimais with arguments 2 and 0 rather than being
			// copied, so the record holds the string it returns. SegmentoR passes discounts 2 and
			// 3 through the same call.
			segmentop.Valor1oDesconto = hubbancariocomum.Rotinas.TrataCasasDecimais(titulo.Descontos[0].ValorDesconto, 2, 0);
			titulo.Descontos[0].ValorDescontoSpecified = true;
		}

		public Boolean LoteDetailSegmentoRValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoR _LoteDetailSegmentoR)
		{
			Boolean retorno = true;

			// Tratamento para preencher os campos que ainda não foram validados.
			ObmelinSegmentoR segmentor = (ObmelinSegmentoR)_LoteDetailSegmentoR;
			segmentor.Data2Desconto = "0";
			segmentor.Data3Desconto = "0";

            // Requires Descontos to be non-null. Within this class, only
            // LoteDetailSegmentoPMontagem replaces a null Descontos, and only when it has run on
            // the same titulo.
            int tam = titulo.Descontos.Length;

			if(tam >= 2)
			{
				// A null entry is created on titulo, and a null or empty date or type becomes "0",
				// before the values are copied. The defaults therefore stay on titulo after this
				// call.
				if(titulo.Descontos[1] == null) titulo.Descontos[1] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
				if(!(titulo.Descontos[1].DataDesconto != null && !titulo.Descontos[1].DataDesconto.Equals("")))
				{
					titulo.Descontos[1].DataDesconto = "0";
				}
				if(titulo.Descontos[1].ValorDesconto.Equals(""))
				{
					titulo.Descontos[1].ValorDesconto = 0;
				}
				if(!(titulo.Descontos[1].TipoDesconto != null && !titulo.Descontos[1].TipoDesconto.Equals("")))
				{
					titulo.Descontos[1].TipoDesconto = "0";
				}
				segmentor.Cod2Desconto = titulo.Descontos[1].TipoDesconto;
				segmentor.Data2Desconto = titulo.Descontos[1].DataDesconto;
				segmentor.Valor2Desconto = hubbancariocomum.Rotinas.TrataCasasDecimais(titulo.Descontos[1].ValorDesconto, 2, 0);
			}
			else
			{
				segmentor.Cod2Desconto = "0";
				segmentor.Data2Desconto = "0";
				segmentor.Valor2Desconto = "0";
			}
			if(tam >= 3)
			{
				if(titulo.Descontos[2] == null) titulo.Descontos[2] = new BeltaroEnviarRecebimentosEnvioTituloDesconto();
				if(!(titulo.Descontos[2].DataDesconto != null && !titulo.Descontos[2].DataDesconto.Equals("")))
				{
					titulo.Descontos[2].DataDesconto = "0";
				}
				if(titulo.Descontos[1].ValorDesconto.Equals(""))
				{
					titulo.Descontos[2].ValorDesconto = 0;
				}
				if(!(titulo.Descontos[2].TipoDesconto != null && !titulo.Descontos[2].TipoDesconto.Equals("")))
				{
					titulo.Descontos[2].TipoDesconto = "0";
				}
				segmentor.Cod3Desconto = titulo.Descontos[2].TipoDesconto;
				segmentor.Data3Desconto = titulo.Descontos[2].DataDesconto;
				segmentor.Valor3Desconto = hubbancariocomum.Rotinas.TrataCasasDecimais(titulo.Descontos[2].ValorDesconto, 2, 0);
			}
			else
			{
				segmentor.Cod3Desconto = "0";
				segmentor.Data3Desconto = "0";
				segmentor.Valor3Desconto = "0";
			}

			if(titulo.Mensagens != null && !titulo.Mensagens.Equals(""))
			{
				// Mensagem 3
				if(titulo.Mensagens.Length > 2)
				{
					if(!titulo.Mensagens[2].Equals("") && titulo.Mensagens[2] != null)
						segmentor.Mensagem3 = titulo.Mensagens[2].Length > 40 ? titulo.Mensagens[2].Substring(0,40) : titulo.Mensagens[2];
					else
						segmentor.Mensagem3 = "";
				}
				else
				{
					segmentor.Mensagem3 = "";
				}

				// Mensagem 4
				if(titulo.Mensagens.Length > 3)
				{
					if(!titulo.Mensagens[3].Equals("") && titulo.Mensagens[3] != null)
						segmentor.Mensagem4 = titulo.Mensagens[3].Length > 40 ? titulo.Mensagens[3].Substring(0,40) : titulo.Mensagens[3];
					else
						segmentor.Mensagem4 = "";
				}
				else
				{
					segmentor.Mensagem4 = "";
				}
			}
			else
			{
				segmentor.Mensagem3 = "";
				segmentor.Mensagem4 = "";
			}

			return retorno;
		}

		/// <summary>
		/// Joins street, number and complement with single spaces into Logradouro, and always
		/// returns true. A missing Sacado, Endereco or part is created on titulo as empty. So Rua
		/// "A", Numero "10" and no Complemento give "A 10 ", and no address at all gives two
		/// spaces. Once this has run on a titulo, its Sacado is non-null for
		/// LoteDetailSegmentoY04Validar.
		/// </summary>
		public Boolean LoteDetailSegmentoQValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoQ _LoteDetailSegmentoQ)
		{
			// Tratamento para preencher os campos que ainda não foram validados.
			ObmelinSegmentoQ segmentoq = (ObmelinSegmentoQ)_LoteDetailSegmentoQ;
			Boolean retorno = true;

			if(titulo.Sacado == null) titulo.Sacado = new BeltaroEnviarRecebimentosEnvioTituloSacado();
			if(titulo.Sacado.Endereco == null) titulo.Sacado.Endereco = new BeltaroEnviarRecebimentosEnvioTituloSacadoEndereco();
			if(titulo.Sacado.Endereco.Rua == null) titulo.Sacado.Endereco.Rua = "";
			if(titulo.Sacado.Endereco.Numero == null) titulo.Sacado.Endereco.Numero = "";
			if(titulo.Sacado.Endereco.Complemento == null) titulo.Sacado.Endereco.Complemento = "";
			segmentoq.Logradouro = titulo.Sacado.Endereco.Rua + " " +
				titulo.Sacado.Endereco.Numero + " " +
				titulo.Sacado.Endereco.Complemento;

			return retorno;
		}

		/// <summary>
		/// Only checks input: returns false when CondicaoEmissaoPapeletaCobranca is null or empty,
		/// and writes nothing into the record.
		/// </summary>
		public Boolean LoteDetailSegmentoSValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoS _LoteDetailSegmentoS)
		{
			Boolean resultado = true;

			if(titulo.CondicaoEmissaoPapeletaCobranca == null || titulo.CondicaoEmissaoPapeletaCobranca.Equals(""))
			{
				resultado = false;
			}

			return resultado;
		}

		/// <summary>
		/// Accepts every titulo and leaves the record as the builder made it.
		/// </summary>
		public Boolean LoteDetailSegmentoS12Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoS12 _LoteDetailSegmentoS12)
		{
			Boolean retorno = true;

			return retorno;
		}

		/// <summary>
		/// Copies Mensagens[3] through Mensagens[7] into Informacao5 to Informacao9, each padded
		/// with spaces or cut so it is exactly 40 characters. A line that is blank after Trim, an
		/// index past the end of the array, or a null Mensagens leaves "". Example: Mensagens[4] =
		/// "Pague em dia" (12 characters) becomes that text plus 28 spaces in Informacao6. Always
		/// returns true.
		/// </summary>
		public Boolean LoteDetailSegmentoS3Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoS3 _LoteDetailSegmentoS3)
		{
			Boolean retorno = true;

			// Tratamento para preencher os campos que ainda não foram validados.
			ObmelinSegmentoS3 segmentos3 = (ObmelinSegmentoS3)_LoteDetailSegmentoS3;
			String mensagem5 = "";
			String mensagem6 = "";
			String mensagem7 = "";
			String mensagem8 = "";
			String mensagem9 = "";

			if(titulo.Mensagens != null)
			{
				for(int i = 3; i < titulo.Mensagens.Length; i++)
				{
					if(!titulo.Mensagens[i].Trim().Equals(""))
					{
						switch(i)
						{
							case 3 : mensagem5 = titulo.Mensagens[3].PadRight(40,' ').Substring(0,40);
								break;

							case 4 : mensagem6 = titulo.Mensagens[4].PadRight(40,' ').Substring(0,40);
								break;

							case 5 : mensagem7 = titulo.Mensagens[5].PadRight(40,' ').Substring(0,40);
								break;

							case 6 : mensagem8 = titulo.Mensagens[6].PadRight(40,' ').Substring(0,40);
								break;

							case 7 : mensagem9 = titulo.Mensagens[7].PadRight(40,' ').Substring(0,40);
								break;
						}
					}
					// Only indexes 3 to 7 have a field, so the loop leaves at index 8, after the
					// switch has matched nothing for it.
					if(i > 7)
					{
						break;
					}
				}
			}
			// Assigned after the loop so every field is written, with "" where no line was found.
			segmentos3.Informacao5 = mensagem5;
			segmentos3.Informacao6 = mensagem6;
			segmentos3.Informacao7 = mensagem7;
			segmentos3.Informacao8 = mensagem8;
			segmentos3.Informacao9 = mensagem9;

			return retorno;
		}

		/// <summary>
		/// Accepts every titulo without reading it, as do the Y01, Y03 and Y52 hooks below.
		/// </summary>
		public Boolean LoteDetailSegmentoYValidar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY _LoteDetailSegmentoY)
		{
			Boolean retorno = true;

			return retorno;
		}

		public Boolean LoteDetailSegmentoY01Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY01 _LoteDetailSegmentoY01)
		{
			Boolean retorno = true;

			return retorno;
		}

		public Boolean LoteDetailSegmentoY03Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY03 _LoteDetailSegmentoY03)
		{
			Boolean retorno = true;

			return retorno;
		}

		/// <summary>
		/// Sets the SMS fields from titulo.Sacado.TipoMensagemSMS, but only when the record already
		/// holds a non-blank Telefone or EMail. Telefone and EMail are read from the record, not
		/// from titulo. Returns false when both are null or blank, or when TipoMensagemSMS is null
		/// or empty.
		/// </summary>
		public Boolean LoteDetailSegmentoY04Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY04 _LoteDetailSegmentoY04)
		{
			ObmelinSegmentoY04 segmentoy04 = (ObmelinSegmentoY04)_LoteDetailSegmentoY04;

			Boolean retorno = true;
			if(segmentoy04.Telefone != null || segmentoy04.EMail != null)
			{
				if((segmentoy04.Telefone != null && !segmentoy04.Telefone.Trim().Equals("")) || (segmentoy04.EMail != null && !segmentoy04.EMail.Trim().Equals("")))
				{
					if(titulo.Sacado.TipoMensagemSMS == null || titulo.Sacado.TipoMensagemSMS.Equals(""))
					{
						retorno = false;
					}
					else
					{
						// Mapping: "4", "5" and "6" give CodSMS "1", and "7", "8" and "9" give
						// CodSMS "2"; within each trio, the values set in turn the before-due,
						// on-due or after-due flag to "1". "0" and any other value set all four
						// fields to "0". Example: "8" gives CodSMS "2", SMSnoVencimento "1" and
						// the other two flags "0".
						if(titulo.Sacado.TipoMensagemSMS.Equals("0"))
						{
							segmentoy04.CodSMS = "0";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "0";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("4"))
						{
							segmentoy04.CodSMS = "1";
							segmentoy04.SMSAntesVencimento = "1";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "0";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("5"))
						{
							segmentoy04.CodSMS = "1";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "1";
							segmentoy04.SMSAposVencimento = "0";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("6"))
						{
							segmentoy04.CodSMS = "1";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "1";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("7"))
						{
							segmentoy04.CodSMS = "2";
							segmentoy04.SMSAntesVencimento = "1";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "0";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("8"))
						{
							segmentoy04.CodSMS = "2";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "1";
							segmentoy04.SMSAposVencimento = "0";
						}
						else if(titulo.Sacado.TipoMensagemSMS.Equals("9"))
						{
							segmentoy04.CodSMS = "2";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "1";
						}
						else
						{
							segmentoy04.CodSMS = "0";
							segmentoy04.SMSAntesVencimento = "0";
							segmentoy04.SMSnoVencimento = "0";
							segmentoy04.SMSAposVencimento = "0";
						}
					}
				}
				else
				{
					retorno = false;
				}
			}
			else
			{
				retorno = false;
			}

			return retorno;
		}

		public Boolean LoteDetailSegmentoY52Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY52 _LoteDetailSegmentoY52)
		{
			Boolean retorno = true;

			return retorno;
		}

		/// <summary>
		/// Returns false unless IndPagamentoParcial is non-blank and at least one of ValorMaximo or
		/// ValorMinimo, after Trim, is neither empty, "0" nor "00". Because &amp;&amp; binds
		/// tighter than ||, the three tests on each value form one group. Example:
		/// IndPagamentoParcial "1", ValorMaximo "00" and ValorMinimo "1500" pass; with both values
		/// "0" the check fails. All four values are read from the record, which this method does
		/// not change.
		/// </summary>
		public Boolean LoteDetailSegmentoY53Validar(BeltaroEnviarRecebimentosEnvio envio, BeltaroEnviarRecebimentosEnvioTitulo titulo, LoteDetailSegmentoY53 _LoteDetailSegmentoY53)
		{
			ObmelinSegmentoY53 segmentoy53 = (ObmelinSegmentoY53)_LoteDetailSegmentoY53;
			Boolean retorno = true;
			if(!(segmentoy53.IndPagamentoParcial.Trim().Equals("") == false
				&& (segmentoy53.ValorMaximo.Trim().Equals("") == false && segmentoy53.ValorMaximo.Trim().Equals("0") == false && segmentoy53.ValorMaximo.Trim().Equals("00") == false 
				|| segmentoy53.ValorMinimo.Trim().Equals("") == false && segmentoy53.ValorMinimo.Trim().Equals("0") == false && segmentoy53.ValorMinimo.Trim().Equals("00") == false)
				))
            {
                retorno = false;
            }
			return retorno;
		}
	}
}
