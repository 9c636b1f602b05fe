/*
 * Generates a text file of records, one record per line, from a BeltaroEnviarRecebimentosEnvio,
 * and returns the outcome as XML through resposta; all the work happens inside the four-argument
 * constructor. Each Type in _listObj is matched to a record kind by the interfaces it implements,
 * turned into a record through TransferMapValue from either the whole request or one title, and
 * rendered by GeneratesArchiveString. The plugin object obj supplies hooks: it fills the headers
 * and the assembled segment P, and its Validar methods decide which child segments get written.
 * The output is a file header, then one lot per run of adjacent titles with the same
 * TipoRegistroServico (lot header, per-title segments, lot trailer), then a file trailer whose
 * counts come from counters shared across the whole loop. The text goes to envio.NomeArquivo when
 * that is set, and otherwise into the response's Arquivo bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using hubbancariocomum;
using hubbancarioframework;
using hubbancariomodelo.recebimentos.build;
using hubbancariomodelo.recebimentos._240;
using hubbancariotipos;

namespace hubbancariobuild
{
    /// <summary>
    /// All state lives in instance fields that the four-argument constructor writes; building the
    /// object is the run itself. Since the class exposes only constructors, results come out only
    /// through resposta and the named file.
    /// </summary>
    public class BeltaroEnviarRecebimentos240
    {
        /// <summary>
        /// Version tag that appears only in the log line written at the start of a run.
        /// </summary>
        private const string VERSAO = "v2 - 11/01/2019";

        #region Variaveis e atributos

        /// <summary>
        /// Records in the open lot, including its header and its trailer; the value goes into the
        /// lot trailer and is zeroed after each trailer. Example: a lot header, then P and Q for
        /// two titles, then the trailer gives 1 + 4 + 1 = 6.
        /// </summary>
        private int QtdeTotaisRegistrosNoLote;
        /// <summary>
        /// Number of lots opened. It is counted whenever TipoRegistroServico changes, even if no
        /// lot header type is registered, and it is written into the file trailer.
        /// </summary>
        private int QtdeTotaisDeLotes;
        /// <summary>
        /// Every record counted across the file. The file header and the file trailer are counted
        /// whether or not their types are registered, and the total is written into the file
        /// trailer.
        /// </summary>
        private int QtdeTotaisRegistros;
        /// <summary>
        /// Sequential lot code starting at 1. It replaces whatever the HeaderLote hook sets, and it
        /// is copied into every record of the lot through _headerLote.
        /// </summary>
        private int CodigoDoLote;
        /// <summary>
        /// Sequence of the detail records inside a lot. Each lot header resets it to 0, and only
        /// records that are actually written take a number, so P of a lot's first title is 1.
        /// </summary>
        private int NumeroDoRegistro;

        /// <summary>
        /// The response serialized to XML into resposta at the end. It carries the message list,
        /// plus the file bytes when no file name is given.
        /// </summary>
        private BeltaroEnviarRecebimentosResposta respHub = null;
        /// <summary>
        /// Messages collected for the response. The list stays empty on success until the finally
        /// block adds the success text.
        /// </summary>
        private List<Rotinas.listaRetorno> retornos = null;
        /// <summary>
        /// A single message holder used for either the error message or the success message; at
        /// most one of them is added.
        /// </summary>
        private Rotinas.listaRetorno itemRetorno = null;

        /// <summary>
        /// The records built most recently for each header and trailer kind. _headerLote supplies
        /// CodigoDoLote to every detail record and to the lot trailer, so it must already be set
        /// when a title's segments are built.
        /// </summary>
        private HeaderArchive _headerArchive = null;
        private HeaderLote _headerLote = null;
        private TrailerLote _trailerLote = null;
        private TrailerArchive _trailerArchive = null;

        /// <summary>
        /// Each flag is set when a registered type implements the matching record interface. A
        /// false flag skips both building and writing that record kind.
        /// </summary>
        private Boolean bHeaderArchive = false;
        private Boolean bHeaderLote = false;
        private Boolean bLoteDetailSegmentoP = false;
        private Boolean bLoteDetailSegmentoQ = false;
        private Boolean bLoteDetailSegmentoR = false;
        private Boolean bLoteDetailSegmentoS = false;
        private Boolean bLoteDetailSegmentoS12 = false;
        private Boolean bLoteDetailSegmentoS3 = false;
        private Boolean bLoteDetailSegmentoY = false;
        private Boolean bLoteDetailSegmentoY01 = false;
        private Boolean bLoteDetailSegmentoY03 = false;
        private Boolean bLoteDetailSegmentoY04 = false;
        private Boolean bLoteDetailSegmentoY52 = false;
        private Boolean bLoteDetailSegmentoY53 = false;
        private Boolean bTrailerArchive = false;
        private Boolean bTrailerLote = false;

        /// <summary>
        /// Concrete types from _listObj that TransferMapValue turns into each record kind. When
        /// several types implement the same interface, the last one in the list wins.
        /// </summary>
        private Type pHeaderArchive = null;
        private Type pHeaderLote = null;
        private Type pLoteDetailSegmentoP = null;
        private Type pLoteDetailSegmentoQ = null;
        private Type pLoteDetailSegmentoR = null;
        private Type pLoteDetailSegmentoS = null;
        private Type pLoteDetailSegmentoS12 = null;
        private Type pLoteDetailSegmentoS3 = null;
        private Type pLoteDetailSegmentoY = null;
        private Type pLoteDetailSegmentoY01 = null;
        private Type pLoteDetailSegmentoY03 = null;
        private Type pLoteDetailSegmentoY04 = null;
        private Type pLoteDetailSegmentoY52 = null;
        private Type pLoteDetailSegmentoY53 = null;
        private Type pTrailerArchive = null;
        private Type pTrailerLote = null;

        #endregion Variaveis e atributos
        /// <summary>
        /// Output buffer; each record is appended as its own line, in the order the records are
        /// written.
        /// </summary>
        private StringBuilder arq = null;

        /// <summary>
        /// Does no work and leaves every field at its default, so arq, respHub and the lists stay
        /// null.
        /// </summary>
        public BeltaroEnviarRecebimentos240()
        {
        }

        /// <summary>
        /// obj must implement BeltaroEnviarRecebimentos240Methods and _listObj must hold Type
        /// objects; otherwise a cast throws, and the error path reports the exception message in
        /// resposta. resposta is filled by the finally block after a success and after a caught
        /// error.
        /// </summary>
        public BeltaroEnviarRecebimentos240(object obj, BeltaroEnviarRecebimentosEnvio envio, ref string resposta, List<object> _listObj)
        {
            try
            {
                Log.WriteLine("[BeltaroEnviarRecebimentos240] Inicio Processando... BeltaroEnviarRecebimentos - Build CNB240 - " + VERSAO);

                // Created before anything else so that the catch and finally blocks can use them
                // once any later step throws.
                respHub = new BeltaroEnviarRecebimentosResposta();
                retornos = new List<Rotinas.listaRetorno>();
                itemRetorno = new Rotinas.listaRetorno();

                #region Setando Headers
                // Each element is cast to Type and every interface it implements is checked, so
                // one type can register several record kinds at once.
                foreach (Object _obj in _listObj)
                {
                    // GetInterfaces also returns interfaces inherited from base types, so a
                    // subclass of a registered record class matches as well.
                    var _interfaces = ((Type)_obj).GetInterfaces();

                    foreach (var _interface in _interfaces)
                    {
                        // Interfaces are compared by exact identity, and the first matching branch
                        // sets both the flag and the type for that kind.
                        if (_interface.Equals(typeof(HeaderArchive)))
                        {
                            bHeaderArchive = true;
                            pHeaderArchive = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(HeaderLote)))
                        {
                            bHeaderLote = true;
                            pHeaderLote = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoP)))
                        {
                            bLoteDetailSegmentoP = true;
                            pLoteDetailSegmentoP = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoQ)))
                        {
                            bLoteDetailSegmentoQ = true;
                            pLoteDetailSegmentoQ = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoR)))
                        {
                            bLoteDetailSegmentoR = true;
                            pLoteDetailSegmentoR = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoS)))
                        {
                            bLoteDetailSegmentoS = true;
                            pLoteDetailSegmentoS = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoS12)))
                        {
                            bLoteDetailSegmentoS12 = true;
                            pLoteDetailSegmentoS12 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoS3)))
                        {
                            bLoteDetailSegmentoS3 = true;
                            pLoteDetailSegmentoS3 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY)))
                        {
                            bLoteDetailSegmentoY = true;
                            pLoteDetailSegmentoY = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY01)))
                        {
                            bLoteDetailSegmentoY01 = true;
                            pLoteDetailSegmentoY01 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY03)))
                        {
                            bLoteDetailSegmentoY03 = true;
                            pLoteDetailSegmentoY03 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY04)))
                        {
                            bLoteDetailSegmentoY04 = true;
                            pLoteDetailSegmentoY04 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY52)))
                        {
                            bLoteDetailSegmentoY52 = true;
                            pLoteDetailSegmentoY52 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(LoteDetailSegmentoY53)))
                        {
                            bLoteDetailSegmentoY53 = true;
                            pLoteDetailSegmentoY53 = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(TrailerArchive)))
                        {
                            bTrailerArchive = true;
                            pTrailerArchive = (Type)_obj;
                        }
                        else if (_interface.Equals(typeof(TrailerLote)))
                        {
                            bTrailerLote = true;
                            pTrailerLote = (Type)_obj;
                        }
                    }
                }
                #endregion

                // Counters start from zero for this run.
                QtdeTotaisRegistrosNoLote = 0;
                QtdeTotaisDeLotes = 0;
                QtdeTotaisRegistros = 0;
                CodigoDoLote = 0;
                NumeroDoRegistro = 0;

                // The titles are replaced by the list from Rotinas.OrdenacaoRecebimento before the
                // loop. Lots are cut wherever two consecutive titles differ in
                // TipoRegistroServico, so only adjacent titles with equal values share a lot.
                envio.Titulos = Rotinas.OrdenacaoRecebimento(envio);

                arq = new StringBuilder();

                // The file header is counted in the total here, before the code checks whether a
                // header type is registered.
                QtdeTotaisRegistros++;

                if (bHeaderArchive)
                {
                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... HeaderArquivo");

                    // The file header is built from the whole request. The HeaderArchive hook then
                    // receives it with a null title and can fill fields before it is rendered.
                    _headerArchive = (HeaderArchive)(TransferMapValue.TransferValueObject<HeaderArchive>(envio, pHeaderArchive));
                    ((BeltaroEnviarRecebimentos240Methods)obj).HeaderArchive(envio, null, _headerArchive);
                    arq.AppendLine(GeneratesArchiveString.GenerateString(_headerArchive).ToString());

                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando Header de Arquivo...");
                }

                // Service type of the lot that is open now. It is null until the first title,
                // which lets the loop tell the first change (open a lot only) from later ones
                // (close the open lot, then open a new one).
                String tipoServicoBkp = null;
                foreach (BeltaroEnviarRecebimentosEnvioTitulo envioObj in envio.Titulos)
                {

                    // A change, including the one at the first title, closes any open lot and
                    // opens a new one. Example: titles with types A, A, B give lot 1 holding the
                    // two A titles and lot 2 holding B.
                    if (tipoServicoBkp != envioObj.TipoRegistroServico)
                    {
                        if (tipoServicoBkp != null)
                        {
                            // The lot trailer is counted before it is built, so the count it
                            // carries includes itself.
                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;

                            if (bTrailerLote)
                            {
                                Log.WriteLine("Processando Recebimentos - Trailer de Lote...");

                                // The trailer is built from the whole request, not from a title,
                                // and then its lot code and count are overwritten.
                                _trailerLote = (TrailerLote)(TransferMapValue.TransferValueObject<TrailerLote>(envio, pTrailerLote));
                                // The trailer takes the code of the lot it closes; _headerLote
                                // still holds that lot because the new header is built only after
                                // this step.
                                _trailerLote.CodigoDoLote = _headerLote.CodigoDoLote;
                                _trailerLote.QtdeTotaisRegistrosNoLote = QtdeTotaisRegistrosNoLote.ToString();
                                arq.AppendLine(GeneratesArchiveString.GenerateString(_trailerLote).ToString());

                                Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando Recebimentos - Trailer de Lote...");
                            }

                            // Zeroed here so that the next lot's count starts with its own header.
                            QtdeTotaisRegistrosNoLote = 0;
                        }

                        tipoServicoBkp = envioObj.TipoRegistroServico;

                        if (bHeaderLote)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando Recebimentos - Header de Lote...");

                            // A fresh lot header is built for each lot: CodigoDoLote goes up by
                            // one, record numbering restarts, and the HeaderLote hook receives the
                            // request and the title that opened the lot.
                            _headerLote = (HeaderLote)(TransferMapValue.TransferValueObject<HeaderLote>(envio, pHeaderLote));
                            CodigoDoLote++;
                            NumeroDoRegistro = 0;
                            ((BeltaroEnviarRecebimentos240Methods)obj).HeaderLote(envio, envioObj, _headerLote);
                            // This is set after the hook runs, so the sequential code is what gets
                            // rendered, whatever the hook assigned.
                            _headerLote.CodigoDoLote = CodigoDoLote.ToString();
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_headerLote).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando Recebimentos - Header de Lote...");
                        }

                        // The lot header counts toward the lot, the number of lots and the file
                        // total, even when no lot header type is registered.
                        QtdeTotaisRegistrosNoLote++;
                        QtdeTotaisDeLotes++;
                        QtdeTotaisRegistros++;
                    }

                    // All detail output for a title hangs on segment P. Without a registered P
                    // type, no Q, R, S or Y records are written either.
                    if (bLoteDetailSegmentoP)
                    {
                        Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoP...");

                        LoteDetailSegmentoP _loteDetailSegmentoP = null;
                        // Segment P is built from the title, not from the whole request, and is
                        // stamped with the open lot's code. The child segments below are attached
                        // to it as fields, so the assembly hook and the Validar hooks see them
                        // together.
                        _loteDetailSegmentoP = (LoteDetailSegmentoP)(TransferMapValue.TransferValueObject<LoteDetailSegmentoP>(envioObj, pLoteDetailSegmentoP));
                        _loteDetailSegmentoP.CodigoDoLote = _headerLote.CodigoDoLote;

                        #region Setando Segmento Q
                        // Each child segment is built only when its type is registered, and it
                        // takes the same lot code as P.
                        if (bLoteDetailSegmentoQ)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoQ...");

                            _loteDetailSegmentoP._loteDetailSegmentoQ = (LoteDetailSegmentoQ)(TransferMapValue.TransferValueObject<LoteDetailSegmentoQ>(envioObj, pLoteDetailSegmentoQ));
                            _loteDetailSegmentoP._loteDetailSegmentoQ.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento R
                        if (bLoteDetailSegmentoR)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoR...");

                            _loteDetailSegmentoP._loteDetailSegmentoR = (LoteDetailSegmentoR)(TransferMapValue.TransferValueObject<LoteDetailSegmentoR>(envioObj, pLoteDetailSegmentoR));
                            _loteDetailSegmentoP._loteDetailSegmentoR.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento S
                        if (bLoteDetailSegmentoS)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoS...");

                            #region Movendo Segmento S12 ou S3 para o Segmento S->DadosImpressao
                            // Print data for segment S. It stays null unless a print type matches
                            // the title's emission condition.
                            Object _impressao = null;

                            // A null condition leaves the print data null and skips the reflective
                            // hook entirely.
                            if (envioObj.CondicaoEmissaoPapeletaCobranca != null)
                            {
                                // The condition is compared as an exact string. "1" or "2" selects
                                // S12 and "3" selects S3, each only when its type is registered;
                                // any other value, for example " 1", leaves the print data null.
                                if ((envioObj.CondicaoEmissaoPapeletaCobranca.Equals("1") || envioObj.CondicaoEmissaoPapeletaCobranca.Equals("2")) && bLoteDetailSegmentoS12)
                                {
                                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoS12...");

                                    _impressao = TransferMapValue.TransferValueObject<LoteDetailSegmentoS12>(envioObj, pLoteDetailSegmentoS12);
                                }
                                else if (envioObj.CondicaoEmissaoPapeletaCobranca.Equals("3") && bLoteDetailSegmentoS3)
                                {
                                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoS3...");

                                    _impressao = TransferMapValue.TransferValueObject<LoteDetailSegmentoS3>(envioObj, pLoteDetailSegmentoS3);
                                }

                                // The S12/S3 hooks are not in the interface: a plugin that has one fills the print data there.
                                System.Reflection.MethodInfo validar = _impressao == null ? null : obj.GetType().GetMethod(_impressao is LoteDetailSegmentoS3 ? "LoteDetailSegmentoS3Validar" : "LoteDetailSegmentoS12Validar");
                                // validar is null when no print record was built. Otherwise the
                                // hook is looked up by name on the plugin's runtime type, and the
                                // name follows the print type chosen above. The hook is called
                                // with the request, the title and the print record and must return
                                // bool; false drops the print data, and a plugin without the
                                // method keeps the print data as built. If several overloads share
                                // that name, GetMethod throws and the run ends in the catch block.
                                if (validar != null && !(bool)validar.Invoke(obj, new object[] { envio, envioObj, _impressao }))
                                    _impressao = null;
                            }
                            #endregion

                            // Segment S is built after the print data so that DadosImpressao can
                            // be attached to it. DadosImpressao is null when no print type applied
                            // or when the hook rejected the print data.
                            _loteDetailSegmentoP._loteDetailSegmentoS = (LoteDetailSegmentoS)(TransferMapValue.TransferValueObject<LoteDetailSegmentoS>(envioObj, pLoteDetailSegmentoS));
                            _loteDetailSegmentoP._loteDetailSegmentoS.CodigoDoLote = _headerLote.CodigoDoLote;
                            _loteDetailSegmentoP._loteDetailSegmentoS.DadosImpressao = _impressao;
                        }
                        #endregion
                        #region Setando Segmento Y
                        // The Y variants follow the same rule as Q and R: each is built from the
                        // title, stamped with the lot code and attached to P, and is written later
                        // only if its hook accepts it.
                        if (bLoteDetailSegmentoY)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY...");

                            _loteDetailSegmentoP._loteDetailSegmentoY = (LoteDetailSegmentoY)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY>(envioObj, pLoteDetailSegmentoY));
                            _loteDetailSegmentoP._loteDetailSegmentoY.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento Y01
                        if (bLoteDetailSegmentoY01)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY01...");

                            _loteDetailSegmentoP._loteDetailSegmentoY01 = (LoteDetailSegmentoY01)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY01>(envioObj, pLoteDetailSegmentoY01));
                            _loteDetailSegmentoP._loteDetailSegmentoY01.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento Y03
                        if (bLoteDetailSegmentoY03)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY03...");

                            _loteDetailSegmentoP._loteDetailSegmentoY03 = (LoteDetailSegmentoY03)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY03>(envioObj, pLoteDetailSegmentoY03));
                            _loteDetailSegmentoP._loteDetailSegmentoY03.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento Y04
                        if (bLoteDetailSegmentoY04)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY04...");

                            _loteDetailSegmentoP._loteDetailSegmentoY04 = (LoteDetailSegmentoY04)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY04>(envioObj, pLoteDetailSegmentoY04));
                            _loteDetailSegmentoP._loteDetailSegmentoY04.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento Y52
                        if (bLoteDetailSegmentoY52)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY52...");

                            _loteDetailSegmentoP._loteDetailSegmentoY52 = (LoteDetailSegmentoY52)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY52>(envioObj, pLoteDetailSegmentoY52));
                            _loteDetailSegmentoP._loteDetailSegmentoY52.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion
                        #region Setando Segmento Y53
                        if (bLoteDetailSegmentoY53)
                        {
                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Recebimentos... SegmentoY53...");

                            _loteDetailSegmentoP._loteDetailSegmentoY53 = (LoteDetailSegmentoY53)(TransferMapValue.TransferValueObject<LoteDetailSegmentoY53>(envioObj, pLoteDetailSegmentoY53));
                            _loteDetailSegmentoP._loteDetailSegmentoY53.CodigoDoLote = _headerLote.CodigoDoLote;
                        }
                        #endregion

                        ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoPMontagem(envio, envioObj, _loteDetailSegmentoP);


                        // LoteDetailSegmentoPMontagem has already run on the assembled P and its
                        // children, so any change it makes shows in every record written below.
                        // Within this block P is always written and takes the next number.
                        NumeroDoRegistro++;
                        _loteDetailSegmentoP.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP).ToString());

                        Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoP...");

                        // Segment P counts toward both the lot total and the file total.
                        QtdeTotaisRegistrosNoLote++;
                        QtdeTotaisRegistros++;

                        #region Salvando Segmento Q Impresso
                        // Child records are written in the fixed order Q, R, S, Y, Y01, Y03, Y04,
                        // Y52, Y53, each only if its type is registered and its Validar hook
                        // returns true. Example: if R's hook returns false, P is numbered 1, Q is
                        // 2 and S is 3.
                        if (bLoteDetailSegmentoQ && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoQValidar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoQ))
                        {
                            // A child gets its number only once it is accepted, so a rejected
                            // segment leaves no gap in the sequence.
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoQ.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoQ).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoQ...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento R Impresso
                        // R is checked after Q is written, so a number that Q took is already
                        // counted when R gets the next one.
                        if (bLoteDetailSegmentoR && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoRValidar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoR))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoR.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoR).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoR...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento S Impresso
                        // The hook sees segment S with DadosImpressao already set from the S12 or
                        // S3 choice above.
                        if (bLoteDetailSegmentoS && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoSValidar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoS))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoS.NumeroDoRegistro = NumeroDoRegistro.ToString();
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoS).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoS...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y Impresso
                        // Each Y variant is validated separately, so any subset of them can be
                        // written for a title.
                        if (bLoteDetailSegmentoY && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoYValidar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y01 Impresso
                        if (bLoteDetailSegmentoY01 && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoY01Validar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY01))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY01.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY01).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY01...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y03 Impresso
                        if (bLoteDetailSegmentoY03 && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoY03Validar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY03))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY03.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY03).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY03...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y04 Impresso
                        if (bLoteDetailSegmentoY04 && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoY04Validar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY04))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY04.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY04).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY04...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y52 Impresso
                        if (bLoteDetailSegmentoY52 && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoY52Validar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY52))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY52.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY52).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY52...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion

                        #region Salvando Segmento Y53 Impresso
                        if (bLoteDetailSegmentoY53 && ((BeltaroEnviarRecebimentos240Methods)obj).LoteDetailSegmentoY53Validar(envio, envioObj, _loteDetailSegmentoP._loteDetailSegmentoY53))
                        {
                            NumeroDoRegistro++;
                            _loteDetailSegmentoP._loteDetailSegmentoY53.NumeroDoRegistro = NumeroDoRegistro.ToString(); 
                            arq.AppendLine(GeneratesArchiveString.GenerateString(_loteDetailSegmentoP._loteDetailSegmentoY53).ToString());

                            Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Recebimentos... SegmentoY53...");

                            QtdeTotaisRegistrosNoLote++;
                            QtdeTotaisRegistros++;
                        }
                        #endregion
                    }
                }

                // After the loop, the last open lot still needs its trailer. With no titles,
                // tipoServicoBkp stays null and the file gets no lot header or lot trailer.
                if (tipoServicoBkp != null)
                {
                    // Counted before the trailer is built, as with the trailers inside the loop.
                    QtdeTotaisRegistrosNoLote++;
                    QtdeTotaisRegistros++;

                    if (bTrailerLote)
                    {
                        Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando Recebimentos - Trailer de Lote...");

                        _trailerLote = (TrailerLote)(TransferMapValue.TransferValueObject<TrailerLote>(envio, pTrailerLote));
                        _trailerLote.CodigoDoLote = _headerLote.CodigoDoLote;
                        _trailerLote.QtdeTotaisRegistrosNoLote = QtdeTotaisRegistrosNoLote.ToString();
                        arq.AppendLine(GeneratesArchiveString.GenerateString(_trailerLote).ToString());

                        Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando Recebimentos - Trailer de Lote...");
                    }

                    QtdeTotaisRegistrosNoLote = 0;
                }

                // The file trailer is counted before its values are set, so the total it carries
                // includes itself. Example: one lot with two titles, each written as P and Q,
                // gives 1 file header + 1 lot header + 4 + 1 lot trailer + 1 file trailer = 8
                // records, and 1 lot.
                QtdeTotaisRegistros++;
                if (bTrailerArchive)
                {
                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Processando... Trailer de Arquivo...");

                    // Built from the whole request; only the lot count and the record total are
                    // overwritten afterward.
                    _trailerArchive = (TrailerArchive)TransferMapValue.TransferValueObject<TrailerArchive>(envio, pTrailerArchive);
                    _trailerArchive.QtdeTotaisDeLotes = QtdeTotaisDeLotes.ToString();
                    _trailerArchive.QtdeTotaisRegistros = QtdeTotaisRegistros.ToString();
                    arq.AppendLine(GeneratesArchiveString.GenerateString(_trailerArchive).ToString());

                    Log.WriteLine("[BeltaroEnviarRecebimentos240] Gravando... Trailer de Arquivo...");
                }

                // Unless the bank code is exactly "104", the last character is removed, which cuts
                // the end of the line break that the final AppendLine added. AppendLine uses
                // Environment.NewLine, so where the line break is two characters long only its
                // last character is removed.
                if (!envio.Cedente.Banco.Codigo.Equals("104"))
                {
                    arq.Length -= 1;
                }

                // The totals are zeroed after use. QtdeTotaisRegistrosNoLote is already zero at
                // this point, while CodigoDoLote and NumeroDoRegistro keep their final values.
                QtdeTotaisDeLotes = 0;
                QtdeTotaisRegistros = 0;

                String arquivo = arq.ToString();

                // With a file name, the text goes to disk and Arquivo in the response stays unset;
                // without one, the text is returned as UTF-8 bytes.
                if (!string.IsNullOrEmpty(envio.NomeArquivo))
                {
                    StreamWriter wright = null;

                    // Deleting the file first makes the Append mode below start from an empty
                    // file, so nothing from an earlier run is kept.
                    if (File.Exists(envio.NomeArquivo))
                        File.Delete(envio.NomeArquivo);

                    // A StreamWriter built over a stream without an encoding writes UTF-8 without
                    // a byte order mark.
                    wright = new StreamWriter(new FileStream(envio.NomeArquivo, FileMode.Append, FileAccess.Write, FileShare.Write));
                    wright.AutoFlush = true;
                    wright.Write(arquivo);
                    wright.Close();
                }
                else
                {
                    respHub.Arquivo = Encoding.UTF8.GetBytes(arquivo);
                }
            }
            catch (Exception ex)
            {
                // The full exception, with its stack trace, goes to the log, while only its
                // message reaches the response.
                Log.WriteLine("[BeltaroEnviarRecebimentos240] ERRO: " + ex.ToString());

                itemRetorno.mensagem = "[BeltaroEnviarRecebimentos240] ERRO: " + ex.Message.ToString();
                retornos.Add(itemRetorno);

                respHub.ListaMensagemRetorno = new String[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                Stream stNovaResposta = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer xmlResposta = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xmlResposta.Serialize(stNovaResposta, respHub);
                stNovaResposta.Seek(0, SeekOrigin.Begin);
                byte[] bResposta = new byte[stNovaResposta.Length];
                stNovaResposta.Read(bResposta, 0, (int)stNovaResposta.Length);
                resposta = Encoding.UTF8.GetString(bResposta);
            }
            finally
            {
                // Runs after a success and after a caught error. The success message is added only
                // when no error was recorded, so the response carries exactly one message.
                if (retornos.Count == 0)
                {
                    itemRetorno.mensagem = "ARQUIVO GERADO COM SUCESSO.";
                    retornos.Add(itemRetorno);
                }

                // Copies each collected message into the response's string array, in the order the
                // messages were added.
                respHub.ListaMensagemRetorno = new String[retornos.Count];
                for (int i = 0; i < retornos.Count; i++)
                {
                    respHub.ListaMensagemRetorno[i] = "";
                    respHub.ListaMensagemRetorno[i] = retornos[i].mensagem;
                }

                // The response is serialized with XmlSerializer into a memory stream, which is
                // rewound and read back as a UTF-8 string into resposta. This replaces any value
                // the catch block set.
                Stream stNovaResposta = new MemoryStream(512000);
                System.Xml.Serialization.XmlSerializer xmlResposta = new System.Xml.Serialization.XmlSerializer(typeof(BeltaroEnviarRecebimentosResposta));
                xmlResposta.Serialize(stNovaResposta, respHub);
                stNovaResposta.Seek(0, SeekOrigin.Begin);
                byte[] bResposta = new byte[stNovaResposta.Length];
                stNovaResposta.Read(bResposta, 0, (int)stNovaResposta.Length);
                resposta = Encoding.UTF8.GetString(bResposta);

            }

            // Logged after the finally block whenever no exception escapes from it.
            Log.WriteLine("[BeltaroEnviarRecebimentos240] Fim Processamento... BeltaroEnviarRecebimentos...");
        }
    }
}
