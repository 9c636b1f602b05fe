/*
 * Converts a CNAB 240 bank statement, supplied as bytes or as a file path, into a
 * BeltaroConsultarExtratoResposta returned as XML through the ref string. Lines are read and
 * checked first, then dispatched by the character at index 7: 0 fills the file header and 9 fills
 * the file totals. The types 1, 5 and 3 each add one statement entry, for a lot header with the
 * opening balance, a lot trailer with the closing figures, and a detail entry. ParseArchiveString
 * cuts each line into fields using a layout class per record kind. Errors become a message and
 * status, and the finally block always writes the XML.
 */
#region using
using hubbancariocomum;
using hubbancariotipos;
using hubbancarioframework;
using hubbancario_multpag;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
#endregion
namespace hubbancario
{
	/// <summary>
	/// Holds no fields; each call works only on its own locals.
	/// </summary>
	public class BeltaroConsultarExtratoImpl240
	{
		/// <summary>
		/// Works like the 200 layout method. resposta is always overwritten, and bytes win over the
		/// path when both are set, but a given path must still exist.
		/// </summary>
		public void BeltaroConsultarExtrato240(BeltaroConsultarExtratoEnvio envio, ref string resposta)
		{
			// The file header and file trailer write straight into this object. The three entry
			// kinds go through the list and reach it only at the end.
			BeltaroConsultarExtratoResposta respStructure = new BeltaroConsultarExtratoResposta();
			// Stays empty unless the catch ran, and the finally block uses that to choose between
			// the success and error outputs.
			List<Rotinas.listaRetorno> lMensagemRetorno = new List<Rotinas.listaRetorno>();
			Rotinas.listaRetorno rMensagemRetorno = new Rotinas.listaRetorno();
			// Each entry branch replaces this with a new object, so list items never share nested
			// Empresa or Convenio objects.
			BeltaroConsultarExtratoRespostaExtrato vExLxConsultarExtratoRespostaExtrato = null;
			List<BeltaroConsultarExtratoRespostaExtrato> ListaBeltaroConsultarExtratoRespostaExtrato = new List<BeltaroConsultarExtratoRespostaExtrato>();
			Log.WriteLine("Inicio Processando... BeltaroConsultarExtratoEnvio240");            
			try
			{       
				#region Entrada Parametros
				// ParamentosIN
				if ((envio.Arquivo == null || envio.Arquivo.Length == 0) && (envio.NomeArquivo == null || envio.NomeArquivo == ""))
				{
					// Thrown when both sources are null or empty; the catch turns it into the
					// error response.
					throw new Exception("Arquivo não informado");
				}
				if (envio.NomeArquivo != null && envio.NomeArquivo != "")
				{
					// This existence check runs even when Arquivo holds data and the file would
					// not be read.
					if (!File.Exists(envio.NomeArquivo))
						throw new Exception("Arquivo não localizado");
				}
				#endregion

				#region AQUI REALIZA LEITURA DO ARQUIVO CNAB E COLOCA NUMA LISTA
				// Every line is stored and validated before any parsing, so one bad line anywhere
				// stops all mapping.
				List<string> lConsultarExtrato = new List<string>();
				if (envio.Arquivo != null && envio.Arquivo.Length > 0)
				{
					string vAux = null;
					Stream ms = new MemoryStream(envio.Arquivo);
					// StreamReader decodes with UTF-8 by default and honors a byte order mark if
					// present.
					StreamReader sr = new StreamReader(ms);
					while ((vAux = sr.ReadLine()) != null)
					{
						lConsultarExtrato.Add(vAux);
						// The record type sits at index 7, the eighth column, so a line shorter
						// than eight characters makes Substring throw, which surfaces as an Erro
						// message. Values 0, 1, 3, 5 and 9 pass. Anything else, such as 2 or 4,
						// rejects the whole input.
						if (vAux.Substring(7, 1) != "0" &&
							vAux.Substring(7, 1) != "1" &&
							vAux.Substring(7, 1) != "3" &&
							vAux.Substring(7, 1) != "5" &&
							vAux.Substring(7, 1) != "9")
							throw new Exception("Layout incompativel com as informações");
					}
				}
				else
				{
					// Reads the entire file at once with default UTF-8 decoding and applies the
					// same type check.
					String[] arrLines = File.ReadAllLines(envio.NomeArquivo);
					foreach (String Line in arrLines)
					{
						lConsultarExtrato.Add(Line);
						if (Line.Substring(7, 1) != "0" &&
							Line.Substring(7, 1) != "1" &&
							Line.Substring(7, 1) != "3" &&
							Line.Substring(7, 1) != "5" &&
							Line.Substring(7, 1) != "9")
							throw new Exception("Layout incompativel com as informações");
					}
				}           
				#endregion

				#region AQUI LE AS LINHAS DA LISTA E INSERE DADOS NUMA STRUCTURE
				Log.WriteLine("Processando Modelo CNAB 240");                
				// Each line matches at most one branch. Type 0 is tested on its own and the rest
				// form one else-if chain; since a single character is compared, the result is the
				// same either way.
				foreach (string linha in lConsultarExtrato)
				{
					#region Header Arquivo
					/*
					FORMATO DE SAIDA
					XML CRIADO       
					<NumeroBanco></NumeroBanco>
					<Empresa>
					  <TipoInscricao></TipoInscricao>
					  <Inscricao></Inscricao>
					  <Convenio>
						<CodigoConvenio></CodigoConvenio>
						<ContaCorrente>
						  <CodigoAgencia></CodigoAgencia>
						  <DVCodigoAgencia></DVCodigoAgencia>
						  <NumeroConta></NumeroConta>
						  <DVNumeroConta></DVNumeroConta>
						  <DVAgenciaConta></DVAgenciaConta>
						</ContaCorrente>
					  </Convenio>
					  <NomeEmpresa></NomeEmpresa>
					</Empresa>
					<NomeBanco></NomeBanco>
					<DataGeracaoArquivo></DataGeracaoArquivo>
					<HoraGeracaoArquivo></HoraGeracaoArquivo>
					<NumeroArquivo></NumeroArquivo>
					*/
					if (linha.Substring(7, 1).Equals("0"))
					{
						Log.WriteLine("Processando Header Arquivo - Modelo CNAB 240");
						MultpagHeaderArchive classMultpag = new MultpagHeaderArchive();
						classMultpag = (MultpagHeaderArchive)ParseArchiveString.ParseArchiveTransfObjetos<MultpagHeaderArchive>(linha, classMultpag);
						respStructure.NumeroBanco = classMultpag.CodigoDoBanco;
						// Each nested level starts null, so Empresa, Convenio and ContaCorrente
						// are created before any field is assigned.
						respStructure.Empresa = new BeltaroConsultarExtratoRespostaEmpresa();
						respStructure.Empresa.Convenio = new BeltaroConsultarExtratoRespostaEmpresaConvenio();
						respStructure.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaEmpresaConvenioContaCorrente();
						respStructure.Empresa.TipoInscricao = classMultpag.TipoInscricao;
						respStructure.Empresa.Inscricao = classMultpag.InscricaoNumero;
						respStructure.Empresa.Convenio.CodigoConvenio = classMultpag.CodigoConvenio;
						respStructure.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.CodigoAgencia;
						respStructure.Empresa.Convenio.ContaCorrente.DVCodigoAgencia = classMultpag.DVCodigoAgencia;
						respStructure.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.NumeroConta;
						respStructure.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVNumeroConta;
						respStructure.Empresa.Convenio.ContaCorrente.DVAgenciaConta = classMultpag.DVAgenciaConta;
						respStructure.Empresa.NomeEmpresa = classMultpag.NomeDaEmpresa;
						respStructure.NomeBanco = classMultpag.NomeDoBanco;
						respStructure.DataGeracaoArquivo = classMultpag.DataDaGeracao;
						// Unlike the 200 layout, the generation time comes from the header line
						// itself rather than the clock.
						respStructure.HoraGeracaoArquivo = classMultpag.HoraDaGeracao;
						// Only this layout fills NumeroArquivo; the 200 layout leaves it unset.
						respStructure.NumeroArquivo = classMultpag.NumeroSeqArquivo;
					}
					#endregion
					#region Header Lote
					/*
					FORMATO DE SAIDA
					XML CRIADO       
					<Extratos>
					  <TipoRegistro></TipoRegistro>
					  <FormaLancamento></FormaLancamento>
					  <Empresa>
						<TipoInscricao></TipoInscricao>
						<Inscricao></Inscricao>
						<Convenio>
						  <CodigoConvenio></CodigoConvenio>
						  <ContaCorrente>
							<CodigoAgencia></CodigoAgencia>
							<DVCodigoAgencia></DVCodigoAgencia>
							<NumeroConta></NumeroConta>
							<DVNumeroConta></DVNumeroConta>
							<DVAgenciaConta></DVAgenciaConta>
						  </ContaCorrente>
						</Convenio>
						<NomeEmpresa></NomeEmpresa>
					  </Empresa>
					  <Linha2Extrato></Linha2Extrato>
					  <DataLancamento></DataLancamento>
					  <ValorLancamento></ValorLancamento>
					  <IdentDCValor></IdentDCValor>
					  <Status></Status>
					  <TipoMoeda></TipoMoeda>
					  <Sequencia></Sequencia>
					</Extratos>
					*/
					if (linha.Substring(7, 1).Equals("1"))
					{
						// A lot header becomes a statement entry of its own, holding the opening
						// balance and the account it belongs to.
						Log.WriteLine("Processando Header de lote  e saldo inicial - Modelo CNAB 240");
						MultpagHeaderLote classMultpag = new MultpagHeaderLote();
						classMultpag = (MultpagHeaderLote)ParseArchiveString.ParseArchiveTransfObjetos<MultpagHeaderLote>(linha, classMultpag);

						vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
						vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
						// TipoRegistro is set to a fixed value rather than read from the line. Lot
						// headers get 0, detail entries 1 and lot trailers 2, which lets consumers
						// tell the three apart.
						vExLxConsultarExtratoRespostaExtrato.TipoRegistro = "0";
						vExLxConsultarExtratoRespostaExtrato.FormaLancamento = classMultpag.FormaDeLancamento;
						vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.CodigoConvenio = classMultpag.CodigoConvenio;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVCodigoAgencia = classMultpag.DVAgencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVAgenciaConta = classMultpag.DVAgenciaConta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.NomeEmpresa = classMultpag.NomeDaEmpresa;
						// Blank Detalhe leaves Linha2Extrato null. This test trims, unlike the
						// plain Length tests on the detail record below.
						if (classMultpag.Detalhe.Trim().Length > 0)
						{
							vExLxConsultarExtratoRespostaExtrato.Linha2Extrato = classMultpag.Detalhe;
						}
						vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento;
						// XmlSerializer leaves out a value-type element unless its Specified flag
						// is true, so every decimal in this method is paired with its own flag.
						vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
						// Every amount here goes through Rotinas.ConvertDecimal with 2 as the
						// second argument.
						vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.SaldoInicial, 2);
						vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentificadorDC;
						vExLxConsultarExtratoRespostaExtrato.Status = classMultpag.Status;
						vExLxConsultarExtratoRespostaExtrato.TipoMoeda = classMultpag.TipoMoeda;
						// Only lot headers set Sequencia; the other entry kinds leave it unset.
						vExLxConsultarExtratoRespostaExtrato.Sequencia = classMultpag.SeqExtrato;
						ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
					}
					#endregion

					#region Trailler Lote
					/*
					FORMATO DE SAIDA
					XML CRIADO       
					<Extratos>
						<TipoRegistro></TipoRegistro>
						<Empresa>
							<TipoInscricao></TipoInscricao>
							<Inscricao></Inscricao>
							<Convenio>
								<CodigoConvenio></CodigoConvenio>
								<ContaCorrente>
									<CodigoAgencia></CodigoAgencia>
									<DVCodigoAgencia></DVCodigoAgencia>
									<NumeroConta></NumeroConta>
									<DVNumeroConta></DVNumeroConta>
									<DVAgenciaConta></DVAgenciaConta>
								</ContaCorrente>
							</Convenio>
						</Empresa>
						<BloqueadoAcima24horas>0.00</BloqueadoAcima24horas>
						<LimiteConta>0.00</LimiteConta>
						<DataLancamento></DataLancamento>
						<ValorLancamento></ValorLancamento>
						<IdentDCValor></IdentDCValor>
						<Status></Status>
						<QtdeRegistros></QtdeRegistros>
						<TotalDebito></TotalDebito>
						<TotalCredito></TotalCredito>
					</Extratos>
						*/
					else if (linha.Substring(7, 1).Equals("5"))
					{
						// A lot trailer becomes an entry carrying the closing value, blocked
						// funds, limit, record count and the debit and credit totals.
						Log.WriteLine("Processando Traillerr de lote e saldo final - Modelo CNAB 240");
						MultpagTraillerLote classMultpag = new MultpagTraillerLote();
						classMultpag = (MultpagTraillerLote)ParseArchiveString.ParseArchiveTransfObjetos<MultpagTraillerLote>(linha, classMultpag);

						vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
						vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
						vExLxConsultarExtratoRespostaExtrato.TipoRegistro = "2";
						vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.CodigoConvenio = classMultpag.CodigoConvenio;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVCodigoAgencia = classMultpag.DVAgencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVAgenciaConta = classMultpag.DVAgenciaConta;
						// Each of the five amounts below needs its own Specified flag. If one is
						// missing, that element is dropped even though its value is set.
						vExLxConsultarExtratoRespostaExtrato.BloqueadoAcima24horasSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.BloqueadoAcima24horas = Rotinas.ConvertDecimal(classMultpag.BloqueadoAcima24horas, 2);
						vExLxConsultarExtratoRespostaExtrato.LimiteContaSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.LimiteConta = Rotinas.ConvertDecimal(classMultpag.LimiteConta, 2);
						vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento;
						vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.ValorLancamento, 2);
						vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentificadorDC;
						vExLxConsultarExtratoRespostaExtrato.Status = classMultpag.Status;
						// QtdeRegistros is copied as text without conversion.
						vExLxConsultarExtratoRespostaExtrato.QtdeRegistros = classMultpag.QtdeRegistros;
						vExLxConsultarExtratoRespostaExtrato.TotalDebitoSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.TotalDebito = Rotinas.ConvertDecimal(classMultpag.TotalDebito, 2);
						vExLxConsultarExtratoRespostaExtrato.TotalCreditoSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.TotalCredito = Rotinas.ConvertDecimal(classMultpag.TotalCredito, 2);
						ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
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
					else if (linha.Substring(7, 1).Equals("9"))
					{
						Log.WriteLine("Processando Trailler Arquivo - Modelo CNAB 240");
						MultpagTraillerArchive classMultpag = new MultpagTraillerArchive();
						classMultpag = (MultpagTraillerArchive)ParseArchiveString.ParseArchiveTransfObjetos<MultpagTraillerArchive>(linha, classMultpag);
						respStructure.TotalGeral = new BeltaroConsultarExtratoRespostaTotalGeral();
						// Unlike the 200 layout, the lot count is read from the file trailer
						// instead of being fixed at 0.
						respStructure.TotalGeral.QtdeLotes = classMultpag.QtdTotalDeLotes;
						// The record and account counts are copied as text.
						respStructure.TotalGeral.QtdeRegistros = classMultpag.QtdTotalRegistros;
						respStructure.TotalGeral.QtdeContas = classMultpag.QtdContasConcil;
					}
					#endregion

					#region Detalhe Lançamento
					/*
					FORMATO DE SAIDA
					XML CRIADO               
					<Extratos>
						<TipoRegistro></TipoRegistro>
						<TipoLancto></TipoLancto>
						<Empresa>
							<TipoInscricao></TipoInscricao>
							<Inscricao></Inscricao>
							<Convenio>
								<CodigoConvenio></CodigoConvenio>
								<ContaCorrente>
									<CodigoAgencia></CodigoAgencia>
									<DVCodigoAgencia></DVCodigoAgencia>
									<NumeroConta></NumeroConta>
									<DVNumeroConta></DVNumeroConta>
									<DVAgenciaConta></DVAgenciaConta>
								</ContaCorrente>
							</Convenio>
							<NomeEmpresa></NomeEmpresa> 
						</Empresa>
						<Natureza></Natureza>   
						<TipoComplemento></TipoComplemento> 
						<Complemento></Complemento> 
						<Cpmf></Cpmf>   
						<DataContabil></DataContabil>
						<DataLancamento></DataLancamento>
						<ValorLancamento></ValorLancamento>       		   
						<IdentDCValor></IdentDCValor>
						<Categoria></Categoria>
						<CodigoHistorico></CodigoHistorico>
						<Historico></Historico>
						<NumeroDocumento></NumeroDocumento>
						<Linha2Extrato></Linha2Extrato>
					</Extratos>
					*/
					else if (linha.Substring(7, 1).Equals("3"))
					{
						// Detail lines are parsed with the MultpagDetailSegmentoE layout, and each
						// one adds an entry tagged with TipoRegistro 1.
						Log.WriteLine("Processando lançamentos segmento E - Modelo CNAB 240");
						MultpagDetailSegmentoE classMultpag = new MultpagDetailSegmentoE();
						classMultpag = (MultpagDetailSegmentoE)ParseArchiveString.ParseArchiveTransfObjetos<MultpagDetailSegmentoE>(linha, classMultpag);

						vExLxConsultarExtratoRespostaExtrato = new BeltaroConsultarExtratoRespostaExtrato();
						vExLxConsultarExtratoRespostaExtrato.Empresa = new BeltaroConsultarExtratoRespostaExtratoEmpresa();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenio();
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente = new BeltaroConsultarExtratoRespostaExtratoEmpresaConvenioContaCorrente();
						vExLxConsultarExtratoRespostaExtrato.TipoRegistro = "1";
						vExLxConsultarExtratoRespostaExtrato.TipoLancto = classMultpag.TipoLancto;
						vExLxConsultarExtratoRespostaExtrato.Empresa.TipoInscricao = classMultpag.TipoInscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Inscricao = classMultpag.Inscricao;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.CodigoConvenio = classMultpag.CodigoConvenio;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.CodigoAgencia = classMultpag.Agencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVCodigoAgencia = classMultpag.DVAgencia;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.NumeroConta = classMultpag.Conta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVNumeroConta = classMultpag.DVConta;
						vExLxConsultarExtratoRespostaExtrato.Empresa.Convenio.ContaCorrente.DVAgenciaConta = classMultpag.DVAgenciaConta;
						// Only detail entries and lot headers carry NomeEmpresa in the entry's
						// Empresa block; lot trailers do not.
						vExLxConsultarExtratoRespostaExtrato.Empresa.NomeEmpresa = classMultpag.NomeDaEmpresa;
						vExLxConsultarExtratoRespostaExtrato.Natureza = classMultpag.Natureza;
						vExLxConsultarExtratoRespostaExtrato.TipoComplemento = classMultpag.TipoComplemento;
						vExLxConsultarExtratoRespostaExtrato.Complemento = classMultpag.Complemento;
						vExLxConsultarExtratoRespostaExtrato.Cpmf = classMultpag.Cpmf;
						vExLxConsultarExtratoRespostaExtrato.DataContabil = classMultpag.DataContabil;
						vExLxConsultarExtratoRespostaExtrato.DataLancamento = classMultpag.DataLancamento;
						vExLxConsultarExtratoRespostaExtrato.ValorLancamentoSpecified = true;
						vExLxConsultarExtratoRespostaExtrato.ValorLancamento = Rotinas.ConvertDecimal(classMultpag.ValorLancamento, 2);
						vExLxConsultarExtratoRespostaExtrato.IdentDCValor = classMultpag.IdentDCValor;
						vExLxConsultarExtratoRespostaExtrato.Categoria = classMultpag.Categoria;
						vExLxConsultarExtratoRespostaExtrato.CodigoHistorico = classMultpag.CodigoHistorico;
						// Historico and Linha2Extrato are tested by raw Length without trimming. A
						// field of spaces is still copied, while an empty one leaves the property
						// null.
						if (classMultpag.Historico.Length > 0)
						{
							vExLxConsultarExtratoRespostaExtrato.Historico = classMultpag.Historico;
						}
						vExLxConsultarExtratoRespostaExtrato.NumeroDocumento = classMultpag.NumeroDocumento;
						if (classMultpag.Linha2Extrato.Length > 0)
						{
							vExLxConsultarExtratoRespostaExtrato.Linha2Extrato = classMultpag.Linha2Extrato;
						}
						ListaBeltaroConsultarExtratoRespostaExtrato.Add(vExLxConsultarExtratoRespostaExtrato);
					}
					#endregion
				}
				// Entries are copied in file order. On any exception this is skipped and Extratos
				// stays null.
				respStructure.Extratos = new BeltaroConsultarExtratoRespostaExtrato[ListaBeltaroConsultarExtratoRespostaExtrato.Count];
				for (int i = 0; i < ListaBeltaroConsultarExtratoRespostaExtrato.Count; i++)
					respStructure.Extratos[i] = ListaBeltaroConsultarExtratoRespostaExtrato[i];
				#endregion
			}
			catch (Exception e)
			{
				// Only the exception message is kept, prefixed with Erro:.
				rMensagemRetorno.mensagem = "Erro: " + e.Message.ToString();
				lMensagemRetorno.Add(rMensagemRetorno);
				respStructure.ListaMensagemRetorno = new string[lMensagemRetorno.Count];
				for (int i = 0; i < lMensagemRetorno.Count; i++)
				{
					respStructure.ListaMensagemRetorno[i] = "";
					respStructure.ListaMensagemRetorno[i] = lMensagemRetorno[i].mensagem;
				}
				// Setting Status here keeps the finally block from replacing it with 0.
				respStructure.Status = "Houve erro na geração do XML";
				// Criando resposta
				Stream streamRetorno = new MemoryStream(512000);
				XmlSerializer xmlRetorno = new XmlSerializer(typeof(BeltaroConsultarExtratoResposta));
				xmlRetorno.Serialize(streamRetorno, respStructure);
				streamRetorno.Seek(0, SeekOrigin.Begin);
				byte[] bytesRetorno = new byte[streamRetorno.Length];
				streamRetorno.Read(bytesRetorno, 0, Convert.ToInt32(streamRetorno.Length));
				// The finally block runs right after and rebuilds resposta from the same
				// respStructure, so its result is what the caller sees.
				resposta = System.Text.Encoding.UTF8.GetString(bytesRetorno); //Conversao de bytes para XMLRETORNO;
			}
			finally
			{
				// An empty list means no error, so the success text is added. Its wording depends
				// on which source was read.
				if (lMensagemRetorno.Count == 0)
				{
					if (envio.Arquivo != null && envio.Arquivo.Length > 0)
					{
						rMensagemRetorno.mensagem = "Gerado XML com sucesso";
					}
					else
					{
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
				// A null Status means success and becomes 0.
				if (respStructure.Status == null) respStructure.Status = "0";
				// Criando resposta
				//Todo processo OK retorna a estrutura informada você no parametro OUT
				Stream streamRetorno = new MemoryStream(512000);
				XmlSerializer xmlRetorno = new XmlSerializer(typeof(BeltaroConsultarExtratoResposta));
				// This serialization is the one the caller receives on both the success and error
				// paths.
				xmlRetorno.Serialize(streamRetorno, respStructure);
				streamRetorno.Seek(0, SeekOrigin.Begin);
				byte[] bytesRetorno = new byte[streamRetorno.Length];
				streamRetorno.Read(bytesRetorno, 0, Convert.ToInt32(streamRetorno.Length));
				resposta = System.Text.Encoding.UTF8.GetString(bytesRetorno); //Conversao de bytes para XMLRETORNO;        
			}
			// Reached only if the finally block completes without throwing.
			Log.WriteLine("Fim Processamento... BeltaroConsultarExtratoEnvio240");            
		}
	}
}
