/*
 * Generates a bank payment remittance text from a BeltaroEnviarPagamentosEnvio request and returns
 * an XML response that describes the outcome. The constructor first links each Type in _listObj to
 * the record interface it implements. It then sorts the titles, writes an archive header, and
 * opens a new lot each time the padded FormaLancamento changes. Each lot gets detail records
 * chosen by whether IdentificarFormaLancamento marks it as payments, collection titles or taxes.
 * Each record is built by TransferValueObject, completed by callbacks on obj and appended as one
 * line via GenerateString, while field counters feed the lot and archive trailers. The text goes
 * to envio.NomeArquivo or into the response as bytes, and a BeltaroEnviarPagamentosResposta is
 * serialized into resposta on success and on failure alike.
 */
using hubbancariomodelo;
using hubbancariomodelo.pagamentos._240;
using hubbancariotipos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using static hubbancariocomum.Log;
using static hubbancariocomum.Rotinas;
using static hubbancarioframework.GeneratesArchiveString;
using static hubbancarioframework.TransferMapValue;

namespace hubbancariobuild
{
    /// <summary>
    /// All work happens inside the four-argument constructor. The fields below are its working
    /// state, so one instance produces one file.
    /// </summary>
    public class BeltaroEnviarPagamentos240
    {
        /// <summary>
        /// Label appended to the start-of-processing log line.
        /// </summary>
        private const string VERSAO = "v3 - 12/11/2019";

        /// <summary>
        /// Optional hook found on obj by reflection. When present, it fills segment C for a segment
        /// A record instead of TransferValueObject.
        /// </summary>
        private MethodInfo oLoteDetailSegmentoCMontagem = null;
        /// <summary>
        /// Optional hook that numbers, appends and counts segment C records itself. The counters
        /// are passed in and read back after the call.
        /// </summary>
        private MethodInfo oLoteDetailSegmentoCRegistro = null;
        /// <summary>
        /// Optional hook for the trailer of collection lots. It also receives the summed payment
        /// value; it is looked up under the name TrailerLoteMontagemSegmentoJ.
        /// </summary>
        private MethodInfo oTrailerLoteSegmentoJMontagem = null;

        /// <summary>
        /// Records in the whole file, including the archive header and trailer; reported in the
        /// archive trailer.
        /// </summary>
        private int QtdeTotaisRegistros = 0;
        /// <summary>
        /// Lots opened, reported in the archive trailer; incremented once per change of
        /// FormaLancamento.
        /// </summary>
        private int QtdeTotaisDeLotes = 0;
        /// <summary>
        /// Records in the current lot, counting its header and trailer as well as its details;
        /// reset when the lot closes.
        /// </summary>
        private int QtdeTotaisRegistrosNoLote = 0;
        /// <summary>
        /// Sum of ValorTitulo over the current lot's titles, written to the lot trailer.
        /// </summary>
        private decimal ValorTotaisDeValores = 0;
        /// <summary>
        /// Sum of ValorPagamento over the titles of a collection lot. It is only passed to the
        /// segment J trailer hook.
        /// </summary>
        private decimal ValorTotaisDePagamentos = 0;
        /// <summary>
        /// Sum of QuantidadeMoeda over the current lot's titles, written to the lot trailer as
        /// text.
        /// </summary>
        private decimal QtdeTotaisDeMoedas = 0;
        /// <summary>
        /// Sequential lot number, incremented before each lot header and copied into every record
        /// of that lot.
        /// </summary>
        private int CodigoDoLote = 0;
        /// <summary>
        /// Sequence number of detail records within the current lot. It is reset to 0 at each lot
        /// header, so the lot's first written detail gets 1.
        /// </summary>
        private int NumeroDoRegistro = 0;

        /// <summary>
        /// Lot kind flags set by IdentificarFormaLancamento when a lot opens. They keep their
        /// values until the next lot opens, so the trailer that closes a lot still sees that lot's
        /// kind.
        /// </summary>
        private bool bPag = false;
        private bool bCob = false;
        private bool bTri = false;
        private bool bSegI = false;
        private bool bSegO = false;
        private bool bSegN = false;

        /// <summary>
        /// Response object serialized into resposta in the catch and finally blocks.
        /// </summary>
        private BeltaroEnviarPagamentosResposta respHub = null;
        /// <summary>
        /// Messages returned in the response. It is still empty at the end only when the try block
        /// completed without an exception.
        /// </summary>
        private List<hubbancariocomum.Rotinas.listaRetorno> retornos = null;
        /// <summary>
        /// Single message object used for either the error entry or the success entry.
        /// </summary>
        private hubbancariocomum.Rotinas.listaRetorno itemRetorno = null;
        /// <summary>
        /// Most recent record instances. _HeaderLote must hold the header of the open lot, because
        /// every detail and lot trailer copies its CodigoDoLote.
        /// </summary>
        private HeaderArchive _headerArchive = null;
        private HeaderLote _HeaderLote = null;
        private TrailerArchive _trailerArchive = null;
        private TrailerLote _TrailerLote = null;

        /// <summary>
        /// Each flag is set when some Type in _listObj implements the matching interface. A record
        /// kind whose flag stays false is neither built nor written.
        /// </summary>
        private bool bHeaderArchive = false;
        private bool bHeaderLote = false;
        private bool bLoteDetailSegmentoA = false;
        private bool bLoteDetailSegmentoB = false;
        private bool bLoteDetailSegmentoC = false;
        private bool bLoteDetailSegmentoJ = false;
        private bool bLoteDetailSegmentoJ52 = false;
        private bool bLoteDetailSegmentoI = false;
        private bool bLoteDetailSegmentoN = false;
        private bool bLoteDetailSegmentoN_DARF = false;
        private bool bLoteDetailSegmentoN_DARF_Simples = false;
        private bool bLoteDetailSegmentoN_DPVAT = false;
        private bool bLoteDetailSegmentoN_DARJ = false;
        private bool bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = false;
        private bool bLoteDetailSegmentoN_GARE_SP = false;
        private bool bLoteDetailSegmentoN_GPS = false;
        private bool bLoteDetailSegmentoN_IPVA = false;
        private bool bLoteDetailSegmentoN_LICENCIAMENTO = false;
        private bool bLoteDetailSegmentoO = false;
        private bool bLoteDetailSegmentoW = false;
        private bool bLoteDetailSegmentoW1 = false;
        private bool bLoteDetailSegmentoZ = false;
        private bool bTrailerLote = false;
        private bool bTrailerArchive = false;

        /// <summary>
        /// Concrete type registered for each record interface and handed to TransferValueObject.
        /// When several Types implement the same interface, the last one in _listObj wins.
        /// </summary>
        private System.Type pHeaderArchive = null;
        private System.Type pHeaderLote = null;
        private System.Type pLoteDetailSegmentoA = null;
        private System.Type pLoteDetailSegmentoB = null;
        private System.Type pLoteDetailSegmentoC = null;
        private System.Type pLoteDetailSegmentoJ = null;
        private System.Type pLoteDetailSegmentoJ52 = null;
        private System.Type pLoteDetailSegmentoI = null;
        private System.Type pLoteDetailSegmentoN = null;
        private System.Type pLoteDetailSegmentoN_DARF = null;
        private System.Type pLoteDetailSegmentoN_DARF_Simples = null;
        private System.Type pLoteDetailSegmentoN_DPVAT = null;
        private System.Type pLoteDetailSegmentoN_DARJ = null;
        private System.Type pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = null;
        private System.Type pLoteDetailSegmentoN_GARE_SP = null;
        private System.Type pLoteDetailSegmentoN_GPS = null;
        private System.Type pLoteDetailSegmentoN_IPVA = null;
        private System.Type pLoteDetailSegmentoN_LICENCIAMENTO = null;
        private System.Type pLoteDetailSegmentoO = null;
        private System.Type pLoteDetailSegmentoW = null;
        private System.Type pLoteDetailSegmentoW1 = null;
        private System.Type pLoteDetailSegmentoZ = null;
        private System.Type pTrailerLote = null;
        private System.Type pTrailerArchive = null;

        /// <summary>
        /// Accumulates the output text, one AppendLine per record, so every line ends with
        /// Environment.NewLine until the trimming near the end.
        /// </summary>
        private StringBuilder arqRet = null;

        /// <summary>
        /// Does nothing; generation only runs through the four-argument overload.
        /// </summary>
        public BeltaroEnviarPagamentos240()
        {
        }

        /// <summary>
        /// obj must be a hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods,
        /// since it is cast to that type for every Montagem and Validar call, and it may also
        /// expose the optional reflection hooks. envio is changed in place: missing Empresa and
        /// Convenio objects are filled in, and Titulos is replaced by the sorted array. _listObj
        /// must contain only Type objects. resposta always receives the serialized response, and an
        /// exception inside the try becomes an error message instead of reaching the caller.
        /// </summary>
        public BeltaroEnviarPagamentos240(object obj, BeltaroEnviarPagamentosEnvio envio, ref string resposta, List<object> _listObj)
        {
            // Puts every per-run field back to its starting value; a new instance already holds
            // these values from the field initializers.
            respHub = null;
            retornos = null;
            itemRetorno = null;
            _headerArchive = null;
            _HeaderLote = null;
            _trailerArchive = null;
            _TrailerLote = null;
            bHeaderArchive = false;
            bHeaderLote = false;
            bLoteDetailSegmentoA = false;
            bLoteDetailSegmentoB = false;
            bLoteDetailSegmentoC = false;
            bLoteDetailSegmentoJ = false;
            bLoteDetailSegmentoJ52 = false;
            bLoteDetailSegmentoI = false;
            bLoteDetailSegmentoN = false;
            bLoteDetailSegmentoN_DARF = false;
            bLoteDetailSegmentoN_DARF_Simples = false;
            bLoteDetailSegmentoN_DPVAT = false;
            bLoteDetailSegmentoN_DARJ = false;
            bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = false;
            bLoteDetailSegmentoN_GARE_SP = false;
            bLoteDetailSegmentoN_GPS = false;
            bLoteDetailSegmentoN_IPVA = false;
            bLoteDetailSegmentoN_LICENCIAMENTO = false;
            bLoteDetailSegmentoO = false;
            bLoteDetailSegmentoW = false;
            bLoteDetailSegmentoW1 = false;
            bLoteDetailSegmentoZ = false;
            bTrailerLote = false;
            bTrailerArchive = false;
            pHeaderArchive = null;
            pHeaderLote = null;
            pLoteDetailSegmentoA = null;
            pLoteDetailSegmentoB = null;
            pLoteDetailSegmentoC = null;
            pLoteDetailSegmentoJ = null;
            pLoteDetailSegmentoJ52 = null;
            pLoteDetailSegmentoI = null;
            pLoteDetailSegmentoN = null;
            pLoteDetailSegmentoN_DARF = null;
            pLoteDetailSegmentoN_DARF_Simples = null;
            pLoteDetailSegmentoN_DPVAT = null;
            pLoteDetailSegmentoN_DARJ = null;
            pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = null;
            pLoteDetailSegmentoN_GARE_SP = null;
            pLoteDetailSegmentoN_GPS = null;
            pLoteDetailSegmentoN_IPVA = null;
            pLoteDetailSegmentoN_LICENCIAMENTO = null;
            pLoteDetailSegmentoO = null;
            pLoteDetailSegmentoW = null;
            pLoteDetailSegmentoW1 = null;
            pLoteDetailSegmentoZ = null;
            pTrailerLote = null;
            pTrailerArchive = null;
            arqRet = null;

            // Anything thrown inside this block is reported as a single message starting with
            // "Erro: ". This includes invalid casts, null titles and a missing lot header.
            try
            {
                WriteLine("Inicio Processando... BeltaroEnviarPagamentos - Build CNB240 - " + VERSAO);

                // Created before any step that can fail, so the catch and finally blocks always
                // have a response and a message list to fill.
                respHub = new BeltaroEnviarPagamentosResposta();
                retornos = new List<listaRetorno>();
                itemRetorno = new listaRetorno();

                // Registration pass. A Type that implements several recognized interfaces is
                // registered under each of them, because continue only moves on to its next
                // interface; a Type that implements none is ignored.
                foreach (object item in _listObj)
                {
                    // The cast throws InvalidCastException if an entry is not a Type, and
                    // generation then ends through the catch. GetInterfaces also lists inherited
                    // interfaces, so indirect implementation counts.
                    var cInterface = ((Type)item).GetInterfaces();

                    foreach (var i in cInterface)
                    {
                        if (i.Equals(typeof(HeaderArchive)))
                        {
                            bHeaderArchive = true;
                            pHeaderArchive = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(HeaderLote)))
                        {
                            bHeaderLote = true;
                            pHeaderLote = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoA)))
                        {
                            bLoteDetailSegmentoA = true;
                            pLoteDetailSegmentoA = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoB)))
                        {
                            bLoteDetailSegmentoB = true;
                            pLoteDetailSegmentoB = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoC)))
                        {
                            bLoteDetailSegmentoC = true;
                            pLoteDetailSegmentoC = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoJ)))
                        {
                            bLoteDetailSegmentoJ = true;
                            pLoteDetailSegmentoJ = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoJ52)))
                        {
                            bLoteDetailSegmentoJ52 = true;
                            pLoteDetailSegmentoJ52 = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoI)))
                        {
                            bLoteDetailSegmentoI = true;
                            pLoteDetailSegmentoI = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN)))
                        {
                            bLoteDetailSegmentoN = true;
                            pLoteDetailSegmentoN = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_DARF)))
                        {
                            bLoteDetailSegmentoN_DARF = true;
                            pLoteDetailSegmentoN_DARF = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_DARF_Simples)))
                        {
                            bLoteDetailSegmentoN_DARF_Simples = true;
                            pLoteDetailSegmentoN_DARF_Simples = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_DPVAT)))
                        {
                            bLoteDetailSegmentoN_DPVAT = true;
                            pLoteDetailSegmentoN_DPVAT = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_DARJ)))
                        {
                            bLoteDetailSegmentoN_DARJ = true;
                            pLoteDetailSegmentoN_DARJ = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)))
                        {
                            bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = true;
                            pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_GARE_SP)))
                        {
                            bLoteDetailSegmentoN_GARE_SP = true;
                            pLoteDetailSegmentoN_GARE_SP = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_GPS)))
                        {
                            bLoteDetailSegmentoN_GPS = true;
                            pLoteDetailSegmentoN_GPS = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_IPVA)))
                        {
                            bLoteDetailSegmentoN_IPVA = true;
                            pLoteDetailSegmentoN_IPVA = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoN_LICENCIAMENTO)))
                        {
                            bLoteDetailSegmentoN_LICENCIAMENTO = true;
                            pLoteDetailSegmentoN_LICENCIAMENTO = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoO)))
                        {
                            bLoteDetailSegmentoO = true;
                            pLoteDetailSegmentoO = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoW)))
                        {
                            bLoteDetailSegmentoW = true;
                            pLoteDetailSegmentoW = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoW1)))
                        {
                            bLoteDetailSegmentoW1 = true;
                            pLoteDetailSegmentoW1 = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(LoteDetailSegmentoZ)))
                        {
                            bLoteDetailSegmentoZ = true;
                            pLoteDetailSegmentoZ = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(TrailerLote)))
                        {
                            bTrailerLote = true;
                            pTrailerLote = ((Type)item);
                            continue;
                        }
                        else if (i.Equals(typeof(TrailerArchive)))
                        {
                            bTrailerArchive = true;
                            pTrailerArchive = ((Type)item);
                            continue;
                        }
                    }
                }

                // Looks for the three optional hooks by name, ignoring case, among the public
                // methods that GetMethods returns without binding flags. If several overloads
                // share a name, the last one enumerated is kept.
                Type tipoObj = obj.GetType();
                foreach (MethodInfo met in tipoObj.GetMethods())
                {
                    if (met.Name.ToUpper() == "LoteDetailSegmentoCMontagem".ToUpper()) oLoteDetailSegmentoCMontagem = met;
                    if (met.Name.ToUpper() == "LoteDetailSegmentoCRegistro".ToUpper()) oLoteDetailSegmentoCRegistro = met;
                    if (met.Name.ToUpper() == "TrailerLoteMontagemSegmentoJ".ToUpper()) oTrailerLoteSegmentoJMontagem = met;
                }

                // File and lot counters start from zero for this run.
                QtdeTotaisRegistros = 0;
                QtdeTotaisDeLotes = 0;
                QtdeTotaisRegistrosNoLote = 0;
                ValorTotaisDeValores = 0;
                QtdeTotaisDeMoedas = 0;
                CodigoDoLote = 0;
                NumeroDoRegistro = 0;

                //cria empresa e convenio caso no haja preenchimento para nao nulli reference por conta os headers
                for (int i = 0; i < envio.Titulos.Length; i++)
                {
                    // The sort below reads Empresa.Convenio on every title. A title without
                    // Empresa therefore gets an empty Empresa holding an empty Convenio, and one
                    // with Empresa but no Convenio gets an empty Convenio. A null Titulos array
                    // throws at the loop above.
                    if (envio.Titulos[i].Empresa == null)
                    {
                        BeltaroEnviarPagamentosEnvioTituloEmpresa tempEmpr = new BeltaroEnviarPagamentosEnvioTituloEmpresa();
                        BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio tempConv = new BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio();
                        tempEmpr.Convenio = tempConv;
                        envio.Titulos[i].Empresa = tempEmpr;
                    }
                    if (envio.Titulos[i].Empresa.Convenio == null)
                        envio.Titulos[i].Empresa.Convenio = new BeltaroEnviarPagamentosEnvioTituloEmpresaConvenio();
                }

                // Sorting by FormaLancamento first puts titles of the same form next to each
                // other, so they fall into one lot. The other keys only order titles inside a lot
                // by company and account data. OrderBy is stable, so titles that tie on every key
                // keep their input order.
                var lstTitulos = envio.Titulos
                            .OrderBy(p => p.FormaLancamento)
                            .ThenBy(p => p.Empresa.CodigoConvenio)
                            .ThenBy(p => p.Empresa.TipoInscricao)
                            .ThenBy(p => p.Empresa.Inscricao)
                            .ThenBy(p => p.Empresa.NomeEmpresa)
                            .ThenBy(p => p.Empresa.Convenio.Agencia)
                            .ThenBy(p => p.Empresa.Convenio.DigitoAgencia)
                            .ThenBy(p => p.Empresa.Convenio.NumeroConta)
                            .ThenBy(p => p.Empresa.Convenio.DigitoConta)
                            .ThenBy(p => p.Empresa.Convenio.DigitoAgenciaConta)
                            .ThenBy(p => p.Empresa.Convenio.NumeroBanco);

                // ToArray runs the deferred sort once and replaces the request's array. The loop
                // below and any callback that reads envio.Titulos then see the sorted order.
                envio.Titulos = lstTitulos.ToArray();

                arqRet = new StringBuilder();
                // The archive header is counted even when no HeaderArchive type was registered and
                // nothing is written.
                QtdeTotaisRegistros++;

                if (bHeaderArchive)
                {
                    WriteLine("Processando... HeaderArquivo");
                    // The whole request and the registered concrete type go to
                    // TransferValueObject. Its result is cast to HeaderArchive, so it must return
                    // an instance that implements that interface.
                    _headerArchive = (HeaderArchive)TransferValueObject<HeaderArchive>(envio, pHeaderArchive);
                    // GenerateString turns the record object into its text line. AppendLine adds
                    // the line break that the trimming at the end later adjusts.
                    arqRet.AppendLine(GenerateString(_headerArchive).ToString());
                    WriteLine("Gravando Header de Arquivo...");
                }

                // Padded FormaLancamento of the open lot; null means no lot has been opened yet.
                string sFormaLancamentoAtual = null;

                foreach (var item in envio.Titulos)
                {
                    // A new lot starts whenever the title's form, padded to two digits with zeros,
                    // differs from the open lot's form. For example, forms "3", "03", "03" stay in
                    // one lot "03", and a following "11" closes it and opens lot "11".
                    if (sFormaLancamentoAtual != item.FormaLancamento.PadLeft(2, '0'))
                    {
                        // Closes the previous lot before the new one opens. This is skipped for
                        // the first title because no lot is open yet.
                        if (sFormaLancamentoAtual != null)
                        {
                            // The lot trailer counts itself in both the lot total and the file
                            // total before those totals are written.
                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;

                            //Montagem do TRAILER LOTE;
                            if (bTrailerLote)
                            {
                                WriteLine("Processando - Trailer de Lote...");
                                // This runs before sFormaLancamentoAtual and the kind flags
                                // change, so it still describes the lot being closed. item,
                                // however, is already the first title of the next lot.
                                _TrailerLote = (TrailerLote)TransferValueObject<TrailerLote>(envio, pTrailerLote);
                                // _HeaderLote still refers to the closing lot's header at this
                                // point. It is null if no HeaderLote type was registered, and then
                                // this line throws into the catch.
                                _TrailerLote.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                // Worked example: a lot header (1), two segment A records each
                                // followed by a written segment B (4), and this trailer (1) give
                                // "6".
                                _TrailerLote.QtdeTotaisRegistrosNoLote = Convert.ToString(QtdeTotaisRegistrosNoLote);
                                // Converted to text by TrataCasasDecimais with arguments 2 and 18.
                                // The sum covers every title of the closing lot.
                                _TrailerLote.ValorTotaisDeValores = TrataCasasDecimais(ValorTotaisDeValores, 2, 18);
                                _TrailerLote.QtdeTotaisDeMoedas = Convert.ToString(QtdeTotaisDeMoedas);
                                // The hook replaces the standard trailer callback only when obj
                                // exposes it, a segment J type was registered and the closing lot
                                // is a collection lot. It additionally receives the collection
                                // payment total.
                                if (oTrailerLoteSegmentoJMontagem != null && bLoteDetailSegmentoJ && bCob)
                                    oTrailerLoteSegmentoJMontagem.Invoke(obj, new object[] { envio, item, _TrailerLote, ValorTotaisDePagamentos });
                                else
                                    ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).TrailerLoteMontagem(envio, item, _TrailerLote);
                                // Appended after the callback has had its chance to complete the
                                // trailer fields.
                                arqRet.AppendLine(GenerateString(_TrailerLote).ToString());
                                WriteLine("Gravando - Trailer de Lote...");
                            }

                            // Lot totals restart for the next lot, while QtdeTotaisRegistros and
                            // QtdeTotaisDeLotes keep accumulating across lots.
                            QtdeTotaisRegistrosNoLote = 0;
                            ValorTotaisDeValores = 0;
                            QtdeTotaisDeMoedas = 0;
                            ValorTotaisDePagamentos = 0;

                        }

                        // Stored with a leading zero when it is one character long, which matches
                        // the padded value compared for the following titles.
                        sFormaLancamentoAtual = item.FormaLancamento;

                        if (sFormaLancamentoAtual.Length == 1) sFormaLancamentoAtual = "0" + sFormaLancamentoAtual;

                        // Cleared before classification. A form that IdentificarFormaLancamento
                        // does not recognize then leaves all three false: that lot writes no
                        // header and its titles write no detail records, although the lot and file
                        // counters below still advance.
                        bPag = false;
                        bCob = false;
                        bTri = false;

                        // Sets the lot kind by reference. If more than one flag came back true,
                        // the else-if chains below act only on the first one in the order bPag,
                        // bCob, bTri.
                        IdentificarFormaLancamento(sFormaLancamentoAtual, ref bPag, ref bTri, ref bCob);

                        // Every lot kind builds its header the same way from the whole request;
                        // only the log text differs between the three branches.
                        if (bPag)
                        {
                            if (bHeaderLote)
                            {
                                WriteLine("Processando Pagamentos - Header de Lote...");
                                _HeaderLote = (HeaderLote)TransferValueObject<HeaderLote>(envio, pHeaderLote);
                                // Lots are numbered 1, 2, 3 in file order. NumeroDoRegistro
                                // restarts so the lot's first detail is numbered 1.
                                CodigoDoLote++;
                                NumeroDoRegistro = 0;
                                // Set before HeaderLoteMontagem, so the callback sees the lot
                                // number and could change it. Detail records and the trailer copy
                                // whatever value the header holds afterwards.
                                _HeaderLote.CodigoDoLote = CodigoDoLote.ToString();
                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).HeaderLoteMontagem(envio, item, _HeaderLote);
                                arqRet.AppendLine(GenerateString(_HeaderLote).ToString());
                                WriteLine("Gravando Pagamentos - Header de Lote...");
                            }
                        }
                        else if (bCob)
                        {
                            // Same header construction as for payment lots.
                            if (bHeaderLote)
                            {
                                WriteLine("Processando Título de Cobrança - Header de Lote...");
                                _HeaderLote = (HeaderLote)TransferValueObject<HeaderLote>(envio, pHeaderLote);
                                CodigoDoLote++;
                                NumeroDoRegistro = 0;
                                _HeaderLote.CodigoDoLote = CodigoDoLote.ToString();
                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).HeaderLoteMontagem(envio, item, _HeaderLote);
                                arqRet.AppendLine(GenerateString(_HeaderLote).ToString());
                                WriteLine("Gravando Título de Cobrança - Header de Lote...");
                            }
                        }
                        else if (bTri)
                        {
                            // Same header construction as for payment lots.
                            if (bHeaderLote)
                            {
                                WriteLine("Processando Pagamento de Tributos - Header de Lote...");
                                _HeaderLote = (HeaderLote)TransferValueObject<HeaderLote>(envio, pHeaderLote);
                                CodigoDoLote++;
                                NumeroDoRegistro = 0;
                                _HeaderLote.CodigoDoLote = CodigoDoLote.ToString();
                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).HeaderLoteMontagem(envio, item, _HeaderLote);
                                arqRet.AppendLine(GenerateString(_HeaderLote).ToString());
                                WriteLine("Gravando Pagamento de Tributos - Header de Lote...");
                            }
                        }

                        // The lot header is counted in the lot and file totals even when no
                        // HeaderLote type is registered. QtdeTotaisDeLotes counts every change of
                        // form.
                        QtdeTotaisRegistrosNoLote++;
                        QtdeTotaisDeLotes++;
                        QtdeTotaisRegistros++;
                    }

                    // Detail records for the current title, chosen by the lot kind that was set
                    // when its lot opened.
                    if (bPag)
                    {
                        bSegI = false;
                        // Compared unpadded, so only a form given exactly as "35" uses segment I;
                        // every other payment form uses segment A.
                        if (item.FormaLancamento.Equals("35"))
                        {
                            bSegI = true;
                        }
                        if (bSegI)
                        {
                            if (bLoteDetailSegmentoI)
                            {
                                WriteLine("Processando... Pagamento de Tributos... SegmentoI...");
                                LoteDetailSegmentoI _loteDetailSegmentoI = null;
                                // Detail records are built from the title alone, unlike headers
                                // and trailers, which are built from the whole request.
                                _loteDetailSegmentoI = (LoteDetailSegmentoI)TransferValueObject<LoteDetailSegmentoI>(item, pLoteDetailSegmentoI);
                                _loteDetailSegmentoI.CodigoDoLote = _HeaderLote.CodigoDoLote;

                                // The optional Z record is attached before
                                // LoteDetailSegmentoIMontagem so that the callback can complete
                                // both records in one call.
                                if (bLoteDetailSegmentoZ)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoZ...");
                                    _loteDetailSegmentoI._loteDetailSegmentoZ = (LoteDetailSegmentoZ)TransferValueObject<LoteDetailSegmentoZ>(item, pLoteDetailSegmentoZ);
                                    _loteDetailSegmentoI._loteDetailSegmentoZ.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoIMontagem(envio, item, _loteDetailSegmentoI);
                                NumeroDoRegistro++;
                                _loteDetailSegmentoI.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                arqRet.AppendLine(GenerateString(_loteDetailSegmentoI).ToString());
                                WriteLine("Gravando... Pagamento de Tributos... SegmentoI...");
                                // Each written detail line adds one to both the lot count and the
                                // file count.
                                QtdeTotaisRegistrosNoLote++;
                                QtdeTotaisRegistros++;

                                if (bLoteDetailSegmentoZ && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoZValidar(envio, item, _loteDetailSegmentoI._loteDetailSegmentoZ))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoI._loteDetailSegmentoZ.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoI._loteDetailSegmentoZ).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoZ...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }
                            }
                        }
                        else
                        {
                            // Segment A is skipped entirely, children included, when no A type was
                            // registered.
                            if (bLoteDetailSegmentoA)
                            {
                                WriteLine("Processando... Pagamentos... SegmentoA...");
                                LoteDetailSegmentoA _loteDetailSegmentoA = null;
                                _loteDetailSegmentoA = (LoteDetailSegmentoA)TransferValueObject<LoteDetailSegmentoA>(item, pLoteDetailSegmentoA);
                                _loteDetailSegmentoA.CodigoDoLote = _HeaderLote.CodigoDoLote;

                                // Children B and C are attached before LoteDetailSegmentoAMontagem
                                // so that the callback sees them.
                                if (bLoteDetailSegmentoB)
                                {
                                    WriteLine("Processando... Pagamentos... SegmentoB...");
                                    _loteDetailSegmentoA._loteDetailSegmentoB = (LoteDetailSegmentoB)TransferValueObject<LoteDetailSegmentoB>(item, pLoteDetailSegmentoB);
                                    _loteDetailSegmentoA._loteDetailSegmentoB.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                if (bLoteDetailSegmentoC)
                                {
                                    WriteLine("Processando... Pagamentos... SegmentoC...");
                                    // With the Montagem hook, the hook gets the title, the lot
                                    // number and the A record and is relied on to fill its segment
                                    // C. Otherwise C comes from TransferValueObject like the other
                                    // segments.
                                    if (oLoteDetailSegmentoCMontagem != null)
                                    {
                                        oLoteDetailSegmentoCMontagem.Invoke(obj, new object[] { item, _HeaderLote.CodigoDoLote, _loteDetailSegmentoA });
                                    }
                                    else
                                    {
                                        _loteDetailSegmentoA._loteDetailSegmentoC = (LoteDetailSegmentoC)TransferValueObject<LoteDetailSegmentoC>(item, pLoteDetailSegmentoC);
                                        _loteDetailSegmentoA._loteDetailSegmentoC.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                    }
                                }

                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoAMontagem(envio, item, _loteDetailSegmentoA);
                                // For example, A gets 1, a valid B gets 2 and a valid C gets 3, so
                                // the next title's A starts at 4.
                                NumeroDoRegistro++;
                                _loteDetailSegmentoA.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                arqRet.AppendLine(GenerateString(_loteDetailSegmentoA).ToString());
                                WriteLine("Gravando... Pagamentos... SegmentoA...");
                                QtdeTotaisRegistrosNoLote++;
                                QtdeTotaisRegistros++;

                                // The records of one payment title are written in the order A,
                                // then B, then C.
                                if (bLoteDetailSegmentoB && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoBValidar(envio, item, _loteDetailSegmentoA._loteDetailSegmentoB))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoA._loteDetailSegmentoB.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoA._loteDetailSegmentoB).ToString());
                                    WriteLine("Gravando... Pagamentos... SegmentoB...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }

                                // Validar receives whatever segment C the hook or
                                // TransferValueObject left on the A record.
                                if (bLoteDetailSegmentoC && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoCValidar(envio, item, _loteDetailSegmentoA._loteDetailSegmentoC))
                                {
                                    WriteLine("Gravando... Pagamentos... SegmentoC...");
                                    // With the Registro hook, numbering, appending and counting of
                                    // C are all left to the hook, and nothing is incremented here.
                                    if (oLoteDetailSegmentoCRegistro != null)
                                    {
                                        // MethodInfo.Invoke copies the final values of ref
                                        // parameters back into this array. Reading slots 1 to 4
                                        // afterwards picks up the counters and builder the hook
                                        // advanced or replaced; if its parameters are not by
                                        // reference, the values come back unchanged.
                                        var lstObj = new object[] { _loteDetailSegmentoA, NumeroDoRegistro, arqRet, QtdeTotaisRegistrosNoLote, QtdeTotaisRegistros };
                                        oLoteDetailSegmentoCRegistro.Invoke(obj, lstObj);
                                        NumeroDoRegistro = (int)lstObj[1];
                                        arqRet = (StringBuilder)lstObj[2];
                                        QtdeTotaisRegistrosNoLote = (int)lstObj[3];
                                        QtdeTotaisRegistros = (int)lstObj[4];
                                    }
                                    else
                                    {
                                        // Default path: numbers, appends and counts C the same way
                                        // as B.
                                        NumeroDoRegistro++;
                                        _loteDetailSegmentoA._loteDetailSegmentoC.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                        arqRet.AppendLine(GenerateString(_loteDetailSegmentoA._loteDetailSegmentoC).ToString());
                                        QtdeTotaisRegistrosNoLote++;
                                        QtdeTotaisRegistros++;
                                    }
                                }
                            }
                        }
                    }
                    else if (bCob)
                    {
                        // Collection lots write one J record per title, with an optional J52 after
                        // it.
                        if (bLoteDetailSegmentoJ)
                        {
                            WriteLine("Processando... Pagamento de Titulos de Cobranca... SegmentoJ...");
                            LoteDetailSegmentoJ _loteDetailSegmentoJ = null;
                            _loteDetailSegmentoJ = (LoteDetailSegmentoJ)TransferValueObject<LoteDetailSegmentoJ>(item, pLoteDetailSegmentoJ);
                            _loteDetailSegmentoJ.CodigoDoLote = _HeaderLote.CodigoDoLote;

                            // J52 is attached before LoteDetailSegmentoJMontagem so that the
                            // callback can fill it along with J.
                            if (bLoteDetailSegmentoJ52)
                            {
                                WriteLine("Processando... Pagamento de Titulos de Cobranca... SegmentoJ52...");
                                _loteDetailSegmentoJ._loteDetailSegmentoJ52 = (LoteDetailSegmentoJ52)TransferValueObject<LoteDetailSegmentoJ52>(item, pLoteDetailSegmentoJ52);
                                _loteDetailSegmentoJ._loteDetailSegmentoJ52.CodigoDoLote = _HeaderLote.CodigoDoLote;
                            }

                            ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoJMontagem(envio, item, _loteDetailSegmentoJ);
                            // For example, J gets 1 and a valid J52 gets 2, so the next title's J
                            // gets 3.
                            NumeroDoRegistro++;
                            _loteDetailSegmentoJ.NumeroDoRegistro = NumeroDoRegistro.ToString();
                            arqRet.AppendLine(GenerateString(_loteDetailSegmentoJ).ToString());
                            WriteLine("Gravando... Pagamento de Titulos de Cobranca... SegmentoJ...");
                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;

                            // J52 is written only if registered and accepted by
                            // LoteDetailSegmentoJ52Validar.
                            if (bLoteDetailSegmentoJ52 && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoJ52Validar(envio, item, _loteDetailSegmentoJ._loteDetailSegmentoJ52))
                            {
                                NumeroDoRegistro++;
                                _loteDetailSegmentoJ._loteDetailSegmentoJ52.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                arqRet.AppendLine(GenerateString(_loteDetailSegmentoJ._loteDetailSegmentoJ52).ToString());
                                WriteLine("Gravando... Pagamento de Titulos de Cobranca... SegmentoJ52...");
                                QtdeTotaisRegistrosNoLote++;
                                QtdeTotaisRegistros++;
                            }
                        }
                    }
                    else if (bTri)
                    {
                        // In tax lots, a title with a non-empty bar code uses segment O, and a
                        // null or empty bar code selects segment N.
                        bSegO = false;
                        bSegN = false;
                        if (item.CodigoBarras != null)
                        {
                            if (item.CodigoBarras != "")
                            {
                                bSegO = true;
                            }
                            else
                            {
                                bSegN = true;
                            }
                        }
                        else
                        {
                            bSegN = true;
                        }

                        if (bSegO)
                        {
                            // Nothing is written for a bar-code tax title when no O type was
                            // registered.
                            if (bLoteDetailSegmentoO)
                            {
                                WriteLine("Processando... Pagamento de Tributos... SegmentoO...");
                                LoteDetailSegmentoO _loteDetailSegmentoO = null;
                                _loteDetailSegmentoO = (LoteDetailSegmentoO)TransferValueObject<LoteDetailSegmentoO>(item, pLoteDetailSegmentoO);
                                _loteDetailSegmentoO.CodigoDoLote = _HeaderLote.CodigoDoLote;

                                // The O children W (with W1 nested inside it), Z and B are all
                                // attached before LoteDetailSegmentoOMontagem. W1 gets no lot
                                // number here and is never written as a line of its own; it only
                                // travels inside W.
                                if (bLoteDetailSegmentoW)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoW...");
                                    _loteDetailSegmentoO._loteDetailSegmentoW = (LoteDetailSegmentoW)TransferValueObject<LoteDetailSegmentoW>(item, pLoteDetailSegmentoW);
                                    _loteDetailSegmentoO._loteDetailSegmentoW.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                    if (bLoteDetailSegmentoW1)
                                    {
                                        WriteLine("Processando... Pagamento de Tributos... SegmentoW1...");
                                        _loteDetailSegmentoO._loteDetailSegmentoW._loteDetailSegmentoW1 = (LoteDetailSegmentoW1)TransferValueObject<LoteDetailSegmentoW1>(item, pLoteDetailSegmentoW1);
                                    }
                                }

                                if (bLoteDetailSegmentoZ)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoZ...");
                                    _loteDetailSegmentoO._loteDetailSegmentoZ = (LoteDetailSegmentoZ)TransferValueObject<LoteDetailSegmentoZ>(item, pLoteDetailSegmentoZ);
                                    _loteDetailSegmentoO._loteDetailSegmentoZ.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                if (bLoteDetailSegmentoB)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoB...");
                                    _loteDetailSegmentoO._loteDetailSegmentoB = (LoteDetailSegmentoB)TransferValueObject<LoteDetailSegmentoB>(item, pLoteDetailSegmentoB);
                                    _loteDetailSegmentoO._loteDetailSegmentoB.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoOMontagem(envio, item, _loteDetailSegmentoO);
                                // The record numbering works the same as for the other segments.
                                NumeroDoRegistro++;
                                _loteDetailSegmentoO.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                arqRet.AppendLine(GenerateString(_loteDetailSegmentoO).ToString());
                                WriteLine("Gravando... Pagamento de Tributos... SegmentoO...");
                                QtdeTotaisRegistrosNoLote++;
                                QtdeTotaisRegistros++;

                                // An O title is written in the order O, W, Z, B, each child only
                                // after its Validar callback accepts it.
                                if (bLoteDetailSegmentoW && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoWValidar(envio, item, _loteDetailSegmentoO._loteDetailSegmentoW))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoO._loteDetailSegmentoW.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoO._loteDetailSegmentoW).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoW...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }

                                if (bLoteDetailSegmentoZ && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoZValidar(envio, item, _loteDetailSegmentoO._loteDetailSegmentoZ))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoO._loteDetailSegmentoZ.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoO._loteDetailSegmentoZ).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoZ...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }

                                if (bLoteDetailSegmentoB && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoBValidar(envio, item, _loteDetailSegmentoO._loteDetailSegmentoB))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoO._loteDetailSegmentoB.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoO._loteDetailSegmentoB).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoB...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }
                            }
                        }
                        else if (bSegN)
                        {
                            // If no N type was registered, a tax title without a bar code writes
                            // nothing.
                            if (bLoteDetailSegmentoN)
                            {
                                // Tax-specific data is picked by the first matching branch, in
                                // this order: GPS, DARF, DARF Simples, DPVAT (form "27"), GARE,
                                // DARJ, FGTS, IPVA (form "25"), licensing (form "26"). A branch is
                                // passed over when its type was not registered. The form codes are
                                // compared unpadded, and if nothing matches the value stays null.
                                object _loteDetailSegmentoN_Especial = null;
                                // Tributo is read by the first test, so every title that reaches
                                // segment N must have Tributo set; a null Tributo throws here and
                                // ends generation through the catch.
                                if (item.Tributo.Gps != null && bLoteDetailSegmentoN_GPS)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_GPS...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_GPS)TransferValueObject<LoteDetailSegmentoN_GPS>(item, pLoteDetailSegmentoN_GPS);
                                }
                                else if (item.Tributo.Darf != null && bLoteDetailSegmentoN_DARF)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_DARF...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_DARF)TransferValueObject<LoteDetailSegmentoN_DARF>(item, pLoteDetailSegmentoN_DARF);
                                }
                                else if (item.Tributo.DarfSimples != null && bLoteDetailSegmentoN_DARF_Simples)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_DARF_Simples...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_DARF_Simples)TransferValueObject<LoteDetailSegmentoN_DARF_Simples>(item, pLoteDetailSegmentoN_DARF_Simples);
                                }
                                else if (item.FormaLancamento.Equals("27") && bLoteDetailSegmentoN_DPVAT)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_DPVAT...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_DPVAT)TransferValueObject<LoteDetailSegmentoN_DPVAT>(item, pLoteDetailSegmentoN_DPVAT);
                                }
                                else if (item.Tributo.Gare != null && bLoteDetailSegmentoN_GARE_SP)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_GARE_SP...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_GARE_SP)TransferValueObject<LoteDetailSegmentoN_GARE_SP>(item, pLoteDetailSegmentoN_GARE_SP);
                                }
                                else if (item.Tributo.Darj != null && bLoteDetailSegmentoN_DARJ)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_DARJ...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_DARJ)TransferValueObject<LoteDetailSegmentoN_DARJ>(item, pLoteDetailSegmentoN_DARJ);
                                }
                                else if (item.Tributo.Fgts != null && bLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_FGTS_GRF_GRRF_GRDE...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE)TransferValueObject<LoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE>(item, pLoteDetailSegmentoN_FGTS_GRF_GRRF_GRDE);
                                }
                                else if (item.Tributo.Gps != null && bLoteDetailSegmentoN_GPS)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_GPS...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_GPS)TransferValueObject<LoteDetailSegmentoN_GPS>(item, pLoteDetailSegmentoN_GPS);
                                }
                                else if (item.FormaLancamento.Equals("25") && bLoteDetailSegmentoN_IPVA)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_IPVA...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_IPVA)TransferValueObject<LoteDetailSegmentoN_IPVA>(item, pLoteDetailSegmentoN_IPVA);
                                }
                                else if (item.FormaLancamento.Equals("26") && bLoteDetailSegmentoN_LICENCIAMENTO)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoN_LICENCIMENTO...");
                                    _loteDetailSegmentoN_Especial = (LoteDetailSegmentoN_LICENCIAMENTO)TransferValueObject<LoteDetailSegmentoN_LICENCIAMENTO>(item, pLoteDetailSegmentoN_LICENCIAMENTO);
                                }

                                WriteLine("Processando... Pagamento de Tributos... SegmentoN...");
                                LoteDetailSegmentoN _loteDetailSegmentoN = null;
                                // The generic N record is always built and attached to the
                                // specific data chosen above, even when that data is null.
                                _loteDetailSegmentoN = (LoteDetailSegmentoN)TransferValueObject<LoteDetailSegmentoN>(item, pLoteDetailSegmentoN);
                                _loteDetailSegmentoN.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                _loteDetailSegmentoN.DadosTributo = _loteDetailSegmentoN_Especial;
                                // Children B, W (with nested W1) and Z are attached before
                                // LoteDetailSegmentoNMontagem, as in the O branch.
                                if (bLoteDetailSegmentoB)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoB...");
                                    _loteDetailSegmentoN._loteDetailSegmentoB = (LoteDetailSegmentoB)TransferValueObject<LoteDetailSegmentoB>(item, pLoteDetailSegmentoB);
                                    _loteDetailSegmentoN._loteDetailSegmentoB.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                if (bLoteDetailSegmentoW)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoW...");
                                    _loteDetailSegmentoN._loteDetailSegmentoW = (LoteDetailSegmentoW)TransferValueObject<LoteDetailSegmentoW>(item, pLoteDetailSegmentoW);
                                    _loteDetailSegmentoN._loteDetailSegmentoW.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                    if (bLoteDetailSegmentoW1)
                                    {
                                        WriteLine("Processando... Pagamento de Tributos... SegmentoW1...");
                                        _loteDetailSegmentoN._loteDetailSegmentoW._loteDetailSegmentoW1 = (LoteDetailSegmentoW1)TransferValueObject<LoteDetailSegmentoW1>(item, pLoteDetailSegmentoW1);
                                    }
                                }

                                if (bLoteDetailSegmentoZ)
                                {
                                    WriteLine("Processando... Pagamento de Tributos... SegmentoZ...");
                                    _loteDetailSegmentoN._loteDetailSegmentoZ = (LoteDetailSegmentoZ)TransferValueObject<LoteDetailSegmentoZ>(item, pLoteDetailSegmentoZ);
                                    _loteDetailSegmentoN._loteDetailSegmentoZ.CodigoDoLote = _HeaderLote.CodigoDoLote;
                                }

                                ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoNMontagem(envio, item, _loteDetailSegmentoN);
                                // The record numbering works the same as for the other segments.
                                NumeroDoRegistro++;
                                _loteDetailSegmentoN.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                arqRet.AppendLine(GenerateString(_loteDetailSegmentoN).ToString());
                                WriteLine("Gravando... Pagamento de Tributos... SegmentoN...");

                                QtdeTotaisRegistrosNoLote++;
                                QtdeTotaisRegistros++;

                                // An N title is written in the order N, B, W, Z, which differs
                                // from the O order of O, W, Z, B.
                                if (bLoteDetailSegmentoB && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoBValidar(envio, item, _loteDetailSegmentoN._loteDetailSegmentoB))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoN._loteDetailSegmentoB.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoN._loteDetailSegmentoB).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoB...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }

                                // W after N needs a message text in addition to passing
                                // LoteDetailSegmentoWValidar: the title's TextoAviso or the
                                // request's TextoMensagem must be non-empty.
                                if (bLoteDetailSegmentoW && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoWValidar(envio, item, _loteDetailSegmentoN._loteDetailSegmentoW) && ((item.TextoAviso != null && item.TextoAviso.Length > 0) || (envio.TextoMensagem != null && envio.TextoMensagem.Length > 0)))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoN._loteDetailSegmentoW.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoN._loteDetailSegmentoW).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoW...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }

                                // Z is written last for an N title, again only when validated.
                                if (bLoteDetailSegmentoZ && ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).LoteDetailSegmentoZValidar(envio, item, _loteDetailSegmentoN._loteDetailSegmentoZ))
                                {
                                    NumeroDoRegistro++;
                                    _loteDetailSegmentoN._loteDetailSegmentoZ.NumeroDoRegistro = NumeroDoRegistro.ToString();
                                    arqRet.AppendLine(GenerateString(_loteDetailSegmentoN._loteDetailSegmentoZ).ToString());
                                    WriteLine("Gravando... Pagamento de Tributos... SegmentoZ...");
                                    QtdeTotaisRegistrosNoLote++;
                                    QtdeTotaisRegistros++;
                                }
                            }
                        }
                    }
                    // Totals accumulate after a title's records are written, and for every title,
                    // including those in lots of an unrecognized kind. ValorPagamento only counts
                    // in collection lots.
                    if (bCob)
                    {
                        ValorTotaisDePagamentos += item.ValorPagamento;
                    }
                    // For example, titles with ValorTitulo 100.50 and 200.00 in one lot put 300.50
                    // into that lot's trailer.
                    ValorTotaisDeValores += item.ValorTitulo;
                    QtdeTotaisDeMoedas += item.QuantidadeMoeda;
                }

                // Closes the final lot, since no following title triggers the switch. With no
                // titles at all, no lot is closed and the file holds only the archive header and
                // trailer, with totals of 0 lots and 2 records.
                if (sFormaLancamentoAtual != null)
                {
                    // The trailer counts itself here, exactly as when a lot closes in the middle
                    // of the file.
                    QtdeTotaisRegistrosNoLote++;
                    QtdeTotaisRegistros++;

                    //Montagem do TRAILER LOTE;
                    if (bTrailerLote)
                    {
                        WriteLine("Processando - Trailer de Lote...");
                        _TrailerLote = (TrailerLote)TransferValueObject<TrailerLote>(envio, pTrailerLote);
                        // _HeaderLote is the last lot's header because no later header replaced
                        // it.
                        _TrailerLote.CodigoDoLote = _HeaderLote.CodigoDoLote;
                        _TrailerLote.QtdeTotaisRegistrosNoLote = Convert.ToString(QtdeTotaisRegistrosNoLote);
                        _TrailerLote.ValorTotaisDeValores = TrataCasasDecimais(ValorTotaisDeValores, 2, 18);
                        _TrailerLote.QtdeTotaisDeMoedas = Convert.ToString(QtdeTotaisDeMoedas);
                        // The kind flags still describe the last lot here, so the J hook rule is
                        // the same as for lots closed earlier.
                        if (oTrailerLoteSegmentoJMontagem != null && bLoteDetailSegmentoJ && bCob)
                        {
                            // A new empty title is passed where a lot closed in the middle of the
                            // file passes the next lot's first title. Callbacks therefore cannot
                            // rely on title data when closing the final lot.
                            oTrailerLoteSegmentoJMontagem.Invoke(obj, new object[] { envio, new BeltaroEnviarPagamentosEnvioTitulo(), _TrailerLote, ValorTotaisDePagamentos });
                        }
                        else
                        {
                            ((hubbancariomodelo.pagamentos.build.BeltaroEnviarPagamentos240Methods)obj).TrailerLoteMontagem(envio, new BeltaroEnviarPagamentosEnvioTitulo(), _TrailerLote);
                        }

                        arqRet.AppendLine(GenerateString(_TrailerLote).ToString());
                        WriteLine("Gravando - Trailer de Lote...");
                    }
                    QtdeTotaisRegistrosNoLote = 0;
                    ValorTotaisDeValores = 0;
                    QtdeTotaisDeMoedas = 0;
                }

                // Counts the archive trailer itself. For example, one lot with two A records and
                // no B gives 1 archive header + 1 lot header + 2 details + 1 lot trailer + 1
                // archive trailer = 6.
                QtdeTotaisRegistros++;

                if (bTrailerArchive)
                {
                    WriteLine("Processando... Trailer de Arquivo...");
                    // Built from the whole request; only the two totals below are set by this
                    // method.
                    _trailerArchive = (TrailerArchive)TransferValueObject<TrailerArchive>(envio, pTrailerArchive);
                    // Counts every change of form, including lots of an unrecognized kind that
                    // wrote no header.
                    _trailerArchive.QtdeTotaisDeLotes = Convert.ToString(QtdeTotaisDeLotes);
                    _trailerArchive.QtdeTotaisRegistros = Convert.ToString(QtdeTotaisRegistros);
                    arqRet.AppendLine(GenerateString(_trailerArchive).ToString());
                    WriteLine("Gravando... Trailer de Arquivo...");
                }

                // This reads the request-level Empresa.Convenio, so envio.Empresa and its Convenio
                // must be set. For banks other than "001" or "1", the last character of the final
                // line break is dropped. With "\r\n" breaks, bank 001 keeps "\r\n", bank 033 ends
                // with no break after the next step, and other banks end with "\r".
                if (!envio.Empresa.Convenio.NumeroBanco.Equals("001") && !envio.Empresa.Convenio.NumeroBanco.Equals("1"))
                {
                    arqRet.Length = arqRet.Length - 1;
                }

                if (envio.Empresa.Convenio.NumeroBanco.Equals("033") || envio.Empresa.Convenio.NumeroBanco.Equals("33"))
                {
                    // Removes what remains of the final break for "033" or "33": one more
                    // character with "\r\n" breaks, none with "\n".
                    arqRet.Length = arqRet.Length - (Environment.NewLine.Length - 1);
                }

                // File totals are reset once they have been written.
                QtdeTotaisDeLotes = 0;
                QtdeTotaisRegistros = 0;

                string txtArq = arqRet.ToString();

                // With a file name, any existing file of that name is deleted first, so opening in
                // Append mode starts from an empty file. The StreamWriter then writes UTF-8
                // without a byte order mark.
                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter arq = null;
                    if (File.Exists(envio.NomeArquivo)) File.Delete(envio.NomeArquivo);
                    arq = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    arq.AutoFlush = true;
                    arq.Write(txtArq);
                    arq.Close();
                }
                else
                {
                    // Without a file name, the text is returned as UTF-8 bytes in the response.
                    // Arquivo stays unset when the text goes to disk.
                    respHub.Arquivo = Encoding.UTF8.GetBytes(txtArq);
                }
            }
            catch (Exception eX)
            {
                // The exception message becomes the entry in retornos, which stops the finally
                // block from adding the success message.
                itemRetorno.mensagem = "Erro: " + eX.Message.ToString();
                retornos.Add(itemRetorno);

                // Builds and serializes the response here as well. The finally block then repeats
                // the same steps, and its result is the one left in resposta.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }
                // 512000 is only the starting capacity, and the stream grows as needed. After
                // rewinding, Read copies the whole serialized document into the array.
                MemoryStream memStream = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(BeltaroEnviarPagamentosResposta));
                serializer.Serialize(memStream, respHub);
                memStream.Seek(0, SeekOrigin.Begin);
                byte[] pedidoEnviaXml = new byte[memStream.Length];
                memStream.Read(pedidoEnviaXml, 0, (int)memStream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(pedidoEnviaXml);
            }
            finally
            {
                // retornos is empty only when the try block finished without an exception, so the
                // success message is added only in that case.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    retornos.Add(itemRetorno);
                }

                // Rebuilds the message array from retornos: after an error it holds the "Erro: "
                // message, and after success it holds the success message.
                respHub.ListaMensagemRetorno = new string[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }
                // Serializes the response for both outcomes. This assignment runs last and sets
                // the value the caller receives in resposta.
                MemoryStream memStream = new MemoryStream(512000);
                XmlSerializer serializer = new XmlSerializer(typeof(BeltaroEnviarPagamentosResposta));
                serializer.Serialize(memStream, respHub);
                memStream.Seek(0, SeekOrigin.Begin);
                byte[] pedidoEnviaXml = new byte[memStream.Length];
                memStream.Read(pedidoEnviaXml, 0, (int)memStream.Length);
                resposta = System.Text.Encoding.UTF8.GetString(pedidoEnviaXml);
            }

            // Logged after the finally block, whether the generation succeeded or failed.
            WriteLine("Fim Processamento... " + "BeltaroEnviarPagamentos...");

        }
    }
}
