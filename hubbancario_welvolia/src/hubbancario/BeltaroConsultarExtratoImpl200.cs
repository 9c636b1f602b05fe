/*
 * Turns a CNAB 200 bank statement, given either as raw bytes or as a file path, into a
 * BeltaroConsultarExtratoResposta that is serialized to XML and returned through the ref string.
 * All lines are read and checked first. Each line is then dispatched by its first character: 0
 * fills the bank header, 9 fills the totals, and 1 becomes one statement entry whose kind is
 * chosen by the character at index 41. ParseArchiveString cuts the fixed-width fields into a
 * layout class per record kind, and those fields are copied onto the response. Any exception
 * becomes an error message and status, and the finally block always writes the XML.
 */
#region using
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;

using hubbancario_multpag;
using hubbancarioframework;
using hubbancariocomum;
using hubbancariotipos;
#endregion
namespace hubbancario
{
	/// <summary>
	/// Holds no fields, so every call builds its own response, lists and reader and one instance
	/// can be reused.
	/// </summary>
	public class BeltaroConsultarExtratoImpl200
	{
		/// <summary>
		/// Always fills resposta with the serialized response, on success or failure, and ignores
		/// the value passed in. When both Arquivo and NomeArquivo are set, the bytes are parsed,
		/// but the path must still name an existing file or the call fails.
		/// </summary>
		public void BeltaroConsultarExtrato200(BeltaroConsultarExtratoEnvio envio, ref string resposta)
		{
			// Built up across the whole loop. Header and trailer lines write straight onto it,
			// while detail lines go through the entry list and reach it only at the end.
			BeltaroConsultarExtratoResposta respStructure = new BeltaroConsultarExtratoResposta();
			// Stays empty on success, and the catch adds exactly one error entry. The finally
			// block adds the success text only while the list is still empty, which is how the two
			// outcomes are told apart.
			List<Rotinas.listaRetorno> lMensagemRetorno = new List<Rotinas.listaRetorno>();
			// One message record serves both the error path and the success path, and it is added
			// to the list at most once per call.
			Rotinas.listaRetorno rMensagemRetorno = new Rotinas.listaRetorno();
			// Each detail branch replaces this with a fresh object, so every list entry is a
			// separate instance even though the variable is shared.
			BeltaroConsultarExtratoRespostaExtrato vExLxConsultarExtratoRespostaExtrato = null;
			// Collects entries in file order. It is copied into the Extratos array only after
			// every line is processed, so an exception leaves Extratos null.
			List<BeltaroConsultarExtratoRespostaExtrato> ListaBeltaroConsultarExtratoRespostaExtrato = new List<BeltaroConsultarExtratoRespostaExtrato>();
			Log.WriteLine("Inicio Processando... BeltaroConsultarExtratoEnvio200");
			try
			{
				#region Entrada Parametros
				// ParamentosIN
				if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
				{
					// Reached when neither source is given, meaning a null or empty byte array
					// together with a null or empty path. A path of only spaces passes this test
					// and fails at File.Exists instead.
					throw new Exception("Arquivo não informado");
				}
				if (envio.NomeArquivo != null && envio.NomeArquivo != "")
				{
					// This existence check runs even when Arquivo is non-empty and the bytes are
					// what will actually be read.
					if (!File.Exists(envio.NomeArquivo))
						throw new Exception("Arquivo não localizado");
				}
				#endregion

				#region AQUI REALIZA LEITURA DO ARQUIVO CNAB E COLOCA NUMA LISTA
				// Every raw line is stored before any is parsed, so a bad line anywhere in the
				// input aborts the call before any record is mapped.
				List<string> lConsultarExtrato = new List<string>();
				if (envio.Arquivo != null && envio.Arquivo.Length > 0)
				{
					string vAux = null;
					// StreamReader decodes the bytes with its default UTF-8 encoding and honors a
					// byte order mark if present.
					Stream ms = new MemoryStream(envio.Arquivo);
					StreamReader sr = new StreamReader(ms);
					while ((vAux = sr.ReadLine()) != null)
					{
						lConsultarExtrato.Add(vAux);
						// Only the first character is validated here. A rejected line is already
						// added to the list, but the exception aborts everything anyway. An empty
						// line makes Substring throw ArgumentOutOfRangeException, which the catch
						// reports like any other error.
						if (vAux.Substring(0, 1) != "0" &&
							vAux.Substring(0, 1) != "1" &&
							vAux.Substring(0, 1) != "9")
							throw new Exception("Layout incompativel com as informações");
					}
				}
				else
				{
					// Applies the same first-character check as the byte path. File.ReadAllLines
					// loads the whole file into memory at once.
					String[] arrLines = File.ReadAllLines(envio.NomeArquivo);
					foreach (String Line in arrLines)
					{
						lConsultarExtrato.Add(Line);
						if (Line.Substring(0, 1) != "0" &&
							Line.Substring(0, 1) != "1" &&
							Line.Substring(0, 1) != "9")
							throw new Exception("Layout incompativel com as informações");
					}
				}
				#endregion

				#region AQUI LE AS LINHAS DA LISTA E INSERE DADOS NUMA STRUCTURE
				Log.WriteLine("Processando Modelo CNAB 200");
				// A line matches at most one branch. A repeated header or trailer line overwrites
				// the earlier values, since those write to single fields of respStructure.
				foreach (string linha in lConsultarExtrato)
				{

					#region Header Arquivo
					/*
					FORMATO DE SAIDA
					XML CRIADO       
					<NumeroBanco></NumeroBanco>
					<NomeBanco></NomeBanco>
					<Empresa>
					  <NomeEmpresa></NomeEmpresa>
					</Empresa>
					<DataGeracaoArquivo></DataGeracaoArquivo>
					<HoraGeracaoArquivo></HoraGeracaoArquivo>
					*/
					if (linha.Substring(0, 1).Equals("0"))
					{
						Log.WriteLine("Processando Header Arquivo - Modelo CNAB 200");
						MultpagHeaderArchive200 classMultpag = new MultpagHeaderArchive200();
						classMultpag = (MultpagHeaderArchive200)ParseArchiveString.ParseArchiveTransfObjetos<MultpagHeaderArchive200>(linha, classMultpag);
						respStructure.NumeroBanco = classMultpag.CodigoDoBanco;
						respStructure.NomeBanco = classMultpag.NomeDoBanco;
						respStructure.Empresa = new BeltaroConsultarExtratoRespostaEmpresa();
						respStructure.Empresa.NomeEmpresa = classMultpag.NomeDaEmpresa;
						respStructure.DataGeracaoArquivo = classMultpag.DataDaGeracao1;
						// The generation time is the local clock at processing, not a value from
						// the file, so two runs over the same file give different XML.
						respStructure.HoraGeracaoArquivo = DateTime.Now.ToString("HH:mm:ss");
					}
					#endregion

					#region Trailler Arquivo
					/*
					FORMATO DE SAIDA
					XML CRIADO
					<TotalGeral>					
					  <QtdeLotes></QtdeLotes>
					  <QtdeRegistros></QtdeRegistros>
					  <QtdeContas></QtdeContas>
					</TotalGeral>	   
					*/
					if (linha.Substring(0, 1).Equals("9"))
					{
						Log.WriteLine("Processando Trailler Arquivo - Modelo CNAB 200");
						MultpagTraillerArchive200 classMultpag = new MultpagTraillerArchive200();
						classMultpag = (MultpagTraillerArchive200)ParseArchiveString.ParseArchiveTransfObjetos<MultpagTraillerArchive200>(linha, classMultpag);
						respStructure.TotalGeral = new BeltaroConsultarExtratoRespostaTotalGeral();
						// The lot count is always the fixed text 0 for this layout; only the
						// record and account counts come from the trailer line.
						respStructure.TotalGeral.QtdeLotes = "0";
						respStructure.TotalGeral.QtdeRegistros = classMultpag.QtdeRegistros;
						respStructure.TotalGeral.QtdeContas = classMultpag.QtdeContas;
					}
					#endregion

					#region Detalhe Arquivo - Para trazer Extrato bancario, debitos e creditos
					// The sub-type is the character at index 41, the 42nd column, so a detail line
					// shorter than 42 characters throws and fails the whole call. Any value other
					// than 0, 1 or 2 is skipped, with no entry and no error.
					if (linha.Substring(0, 1).Equals("1"))
					{
						#region Detalhe Saldo Inicial
						/*
						FORMATO DE SAIDA
						XML CRIADO
						<Extratos>
						  <Empresa>
							<TipoInscricao></TipoInscricao>
							<Inscricao></Inscricao>
							<Convenio>
							  <CodigoConvenio></CodigoConvenio>
							  <ContaCorrente>
								<CodigoAgencia></CodigoAgencia>
								<CodigoRazao></CodigoRazao>
								<NumeroConta></NumeroConta>
								<DVNumeroConta></DVNumeroConta>
							  </ContaCorrente>
							</Convenio>
						  </Empresa>
						  <TipoRegistro></TipoRegistro>
						  <DataLancamento></DataLancamento>
						  <ValorLancamento></ValorLancamento>
						  <IdentDCValor></IdentDCValor>
						  <Linha2Extrato></Linha2Extrato>
						</Extratos>
						*/
						if (linha.Substring(41, 1).Equals("0"))
						{
							Log.WriteLine("Processando Saldo Inicial - Modelo CNAB 200");
							MultpagDetailSaldoInicial classMultpag = new MultpagDetailSaldoInicial();
							classMultpag = (MultpagDetailSaldoInicial)ParseArchiveString.ParseArchiveTransfObjetos<MultpagDetailSaldoInicial>(linha, classMultpag);

							vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
							vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
							vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoRazao = classMultpag.Razao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
							vExLxConsultarExtratoRespostaExtrato.TipoRegistro = classMultpag.TipoDeRegistro;
							vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento1;
							// XmlSerializer writes a value-type element only when its matching
							// Specified flag is true, so without this line ValorLancamento would
							// be left out of the XML.
							vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
							// Every amount in this method goes through Rotinas.ConvertDecimal with
							// 2 as the second argument.
							vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.SaldoInicial, 2);
							vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentDCSaldoInicial;
							// Blank detail text leaves Linha2Extrato null instead of carrying the
							// padding. Non-blank text is kept as read, without trimming.
							if (classMultpag.Detalhe.Trim().Length > 0)
							{
								vExLxConsultarExtratoRespostaExtrato.Linha2Extrato = classMultpag.Detalhe;
							}
							// Only the initial balance record sets CodigoConvenio; the entry and
							// final balance records leave it unset.
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.CodigoConvenio = classMultpag.CodigoConvenio;
							ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
						}
						#endregion

						#region Detalhe Lançamento
						/*
						FORMATO DE SAIDA
						XML CRIADO
						<Extratos>
						  <Empresa>
							<TipoInscricao></TipoInscricao>
							<Inscricao></Inscricao>
							<Convenio>
							  <ContaCorrente>
								<CodigoAgencia></CodigoAgencia>
								<CodigoRazao></CodigoRazao>
								<NumeroConta></NumeroConta>
								<DVNumeroConta></DVNumeroConta>
							  </ContaCorrente>
							</Convenio>
						  </Empresa>
						  <TipoRegistro></TipoRegistro>
						  <DataLancamento></DataLancamento>
						  <ValorLancamento></ValorLancamento>
						  <IdentDCValor></IdentDCValor>
						  <TipoLancto></TipoLancto>
						  <Categoria></Categoria>
						  <CodigoHistorico></CodigoHistorico>
						  <Historico></Historico>
						  <NumeroDocumento></NumeroDocumento>
						  <Complemento></Complemento>
						  <NumeroDoctoReal></NumeroDoctoReal>
						</Extratos>
						 */
						else if (linha.Substring(41, 1).Equals("1"))
						{
							Log.WriteLine("Processando Lançamentos - Modelo CNAB 200");
							MultpagDetailLancamento classMultpag = new MultpagDetailLancamento();
							classMultpag = (MultpagDetailLancamento)ParseArchiveString.ParseArchiveTransfObjetos<MultpagDetailLancamento>(linha, classMultpag);

							// Creates the same nested Empresa, Convenio and ContaCorrente chain as
							// the initial balance, so the assignments below never meet a null
							// level.
							vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
							vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
							vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoRazao = classMultpag.Razao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
							vExLxConsultarExtratoRespostaExtrato.TipoRegistro = classMultpag.TipoDeRegistro;
							vExLxConsultarExtratoRespostaExtrato.Categoria = classMultpag.Categoria;
							vExLxConsultarExtratoRespostaExtrato.CodigoHistorico = classMultpag.CodigoHistorico;
							// Historico is copied only when it is non-blank. Complemento and the
							// other text fields below have no such check and are copied as parsed.
							if (classMultpag.Historico.Trim().Length > 0)
							{
								vExLxConsultarExtratoRespostaExtrato.Historico = classMultpag.Historico;
							}
							vExLxConsultarExtratoRespostaExtrato.NumeroDocumento = classMultpag.NumeroDocumento;
							vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento1;
							vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
							vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.ValorLancamento, 2);
							vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentDCValor;
							vExLxConsultarExtratoRespostaExtrato.Complemento = classMultpag.Complemento;
							vExLxConsultarExtratoRespostaExtrato.NumeroDoctoReal = classMultpag.NumeroDoctoReal;
							vExLxConsultarExtratoRespostaExtrato.TipoLancto = classMultpag.TipoLancto;
							ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
						}
						#endregion

						#region Detalhe Saldo Final
						/*
						FORMATO DE SAIDA
						XML CRIADO
						<Extratos>
						  <Empresa>
							<TipoInscricao></TipoInscricao>
							<Inscricao></Inscricao>
							<Convenio>
							  <ContaCorrente>
								<CodigoAgencia></CodigoAgencia>
								<CodigoRazao></CodigoRazao>
								<NumeroConta></NumeroConta>
								<DVNumeroConta></DVNumeroConta>
							  </ContaCorrente>
							</Convenio>
						  </Empresa>
						  <TipoRegistro></TipoRegistro>
						  <DataLancamento></DataLancamento>
						  <ValorLancamento></ValorLancamento>
						  <IdentDCValor></IdentDCValor>
						  <Status></Status>
						  <ValorSaldoSimulado></ValorSaldoSimulado>
						  <IdentDCValorSimulado></IdentDCValorSimulado>
						</Extratos>
						*/
						else if (linha.Substring(41, 1).Equals("2"))
						{
							Log.WriteLine("Processando Saldo Final - Modelo CNAB 200");
							MultpagDetailSaldoFinal classMultpag = new MultpagDetailSaldoFinal();
							classMultpag = (MultpagDetailSaldoFinal)ParseArchiveString.ParseArchiveTransfObjetos<MultpagDetailSaldoFinal>(linha, classMultpag);

							vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
							vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
							vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoRazao = classMultpag.Razao;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
							vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
							vExLxConsultarExtratoRespostaExtrato.TipoRegistro = classMultpag.TipoDeRegistro;
							vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento1;
							vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
							vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.SaldoFinal, 2);
							vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentDCSaldoFinal;
							vExLxConsultarExtratoRespostaExtrato.Status = classMultpag.Status;
							// ValorSaldoSimulado needs its own Specified flag, for the same
							// serializer reason as ValorLancamento; otherwise that element is
							// dropped.
							vExLxConsultarExtratoRespostaExtrato.ValorSaldoSimuladoSpecified = true;
							vExLxConsultarExtratoRespostaExtrato.ValorSaldoSimulado = Rotinas.ConvertDecimal(classMultpag.ValorSaldoSimulado, 2);
							vExLxConsultarExtratoRespostaExtrato.IdentDCValorSimulado = classMultpag.IdentDCValorSimulado;
							ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
						}
						#endregion
					}
					#endregion
				}
				// Copies the entries in file order. This runs only when every line was processed
				// without an exception.
				respStructure.Extratos = new BeltaroConsultarExtratoRespostaExtrato[ListaBeltaroConsultarExtratoRespostaExtrato.Count];
				for (int i = 0; i < ListaBeltaroConsultarExtratoRespostaExtrato.Count; i++)
					respStructure.Extratos[i] = ListaBeltaroConsultarExtratoRespostaExtrato[i];
				#endregion

			}
			catch (Exception e)
			{
				// Only the exception message is kept, prefixed with Erro:, so the exception type
				// and stack trace do not reach the response.
				rMensagemRetorno.mensagem = "Erro: " + e.Message.ToString();
				lMensagemRetorno.Add(rMensagemRetorno);
				respStructure.ListaMensagemRetorno = new string[lMensagemRetorno.Count];
				for (int i = 0; i < lMensagemRetorno.Count; i++)
				{
					respStructure.ListaMensagemRetorno[i] = "";
					respStructure.ListaMensagemRetorno[i] = lMensagemRetorno[i].mensagem;
				}
				// Setting Status here also stops the finally block from replacing it with 0.
				respStructure.Status = "Houve erro na geração do XML";
				// Criando resposta
				Stream streamRetorno = new MemoryStream(512000);
				XmlSerializer xmlRetorno = new XmlSerializer(typeof(BeltaroConsultarExtratoResposta));
				xmlRetorno.Serialize(streamRetorno, respStructure);
				streamRetorno.Seek(0, SeekOrigin.Begin);
				byte[] bytesRetorno = new byte[streamRetorno.Length];
				// The stream is rewound first so Read starts at the first byte, and the length is
				// converted to int for the Read call.
				streamRetorno.Read(bytesRetorno, 0, Convert.ToInt32(streamRetorno.Length));
				// The finally block runs next and serializes the same respStructure again, still
				// holding this one error message and status, so its output replaces this value.
				resposta = System.Text.Encoding.UTF8.GetString(bytesRetorno); //Conversao de bytes para XMLRETORNO;
			}
			finally
			{
				// An empty list means no exception was caught, so a success message is added.
				// After an error, the list already holds the error text and nothing is added.
				if (lMensagemRetorno.Count == 0)
				{
					if (envio.Arquivo != null && envio.Arquivo.Length > 0)
					{
						rMensagemRetorno.mensagem = "Gerado XML com sucesso";
					}
					else
					{
						// When the path was the source, the success message quotes the path as the
						// caller gave it.
						rMensagemRetorno.mensagem = "Gerado XML a partir do arquivo " + envio.NomeArquivo;
					}
					lMensagemRetorno.Add(rMensagemRetorno);
				}
				respStructure.ListaMensagemRetorno = new string[lMensagemRetorno.Count];
				for (int i = 0; i < lMensagemRetorno.Count; i++)
				{
					respStructure.ListaMensagemRetorno[i] = "";
					respStructure.ListaMensagemRetorno[i] = lMensagemRetorno[i].mensagem;
				}
				// Status is null only on success, where it becomes 0; after an error it keeps the
				// error text.
				if (respStructure.Status == null) respStructure.Status = "0";
				// Criando resposta
				//Todo processo OK retorna a estrutura informada você no parametro OUT
				Stream streamRetorno = new MemoryStream(512000);
				XmlSerializer xmlRetorno = new XmlSerializer(typeof(BeltaroConsultarExtratoResposta));
				// This serialization is the one the caller receives in every case, including after
				// an error.
				xmlRetorno.Serialize(streamRetorno, respStructure);
				streamRetorno.Seek(0, SeekOrigin.Begin);
				byte[] bytesRetorno = new byte[streamRetorno.Length];
				streamRetorno.Read(bytesRetorno, 0, Convert.ToInt32(streamRetorno.Length));
				resposta = System.Text.Encoding.UTF8.GetString(bytesRetorno); //Conversao de bytes para XMLRETORNO;
			}
			// Logged only when the finally block completes without throwing.
			Log.WriteLine("Fim Processamento... BeltaroConsultarExtratoEnvio200");            
		}
	}
}
