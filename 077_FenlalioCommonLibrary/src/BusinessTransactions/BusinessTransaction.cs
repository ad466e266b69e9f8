/*
 * Tracks one business process run as a BTLog record and keeps a per-thread stack of nested
 * transactions: constructing an instance makes it the thread's CurrentContext and, when one
 * already exists, enlists it and its log under that one as a child. Callers construct an instance,
 * call Execute and then Dispose. Execute runs the overridable hooks, then fills in the execution
 * time and the event number and type, which it looks up by name in a process-wide mapping loaded
 * once from an XML file. Disposing a child only hands CurrentContext back to its parent. Disposing
 * the root checks that no direct child is still open, then hands the root log and its enlisted
 * child logs to the late persister, choosing between the direct and queue persisters by
 * configuration and by each log's event number. Until then, setters and AddEntityToProcessedList
 * keep adding data to the same log, and the CreateBTLog methods build extra, detached logs from
 * this transaction's data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using System.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using System.Security.Principal;
using System.Xml;
using System.Configuration;
using AlneDex.Archive.Client;
using AlneDex.Community.TSA.Client;
using Fenlalio.CommonLibrary.LatePersist;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// Acts as a wrapper for each Business Process defined in FENLALIO.
    /// A BusinessTransaction instance can contain a Parent and/or several Child BusinessTransaction objects.
    /// Typically a BusinessTransaction is used in BPM to be a first order abstraction to the end-user presentation layer calls.
    /// </summary>
    public class BusinessTransaction : IDisposable, IRequestCaller
    {
        #region Fields and Constants

        /// <summary>
        /// Message of the constructors that take the context as arguments, which are deprecated.
        /// </summary>
        public const string ObsoleteCreateMessage = "Use parameter-less constructors. This has been deprecated.";

        /// <summary>
        /// Entry with the BusinessTransaction currently instantiated and executing
        /// </summary>
        [ThreadStatic]
        private static BusinessTransaction _currentContext = null;

        /// <summary>
        /// Event type mapping by business transaction name
        /// </summary>
        private static Dictionary<string, KeyValuePair<int, string>> _eventTypeMapping = new Dictionary<string, KeyValuePair<int, string>>();

        /// <summary>
        /// Control Business Transaction persist
        /// </summary>
        private static bool _persistLog = true;

        /// <summary>
        /// Read once when the type is initialized. A missing or empty setting means false, and a
        /// value Boolean.Parse rejects makes type initialization fail. With false, every log in
        /// Dispose and CreateBTLogEntry goes to Persister.Instance, and the Persister.InstanceQueue
        /// paths are never taken.
        /// </summary>
        private static bool _useQueuePersister = !String.IsNullOrEmpty(ConfigurationManager.AppSettings["UseQueuePersister"]) ? Boolean.Parse(ConfigurationManager.AppSettings["UseQueuePersister"]) : false;


        /// <summary>
        /// This is the record that Execute, the setters and AddEntityToProcessedList fill in and
        /// that Dispose persists. The private constructor replaces this initial instance with a new
        /// BTLog before enlisting it, so the parent's EnlistedTransactions holds the replacement.
        /// </summary>
        private Fenlalio.CommonLibrary.Entities.Logging.BTLog _log = new Fenlalio.CommonLibrary.Entities.Logging.BTLog();

        /// <summary>
        /// Null means the value was never set; the ConcurrentSavingBehaviour getter turns that into
        /// ThrowError on first read.
        /// </summary>
        private ConcurrentSavingBehaviour? _concurrentSavingBehaviour;

        /// <summary>
        /// Business Transactions enlisted in this BusinessTransaction
        /// </summary>
        private IList<Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction> _enlistedTransactions;

        private LoginUserRoleEnum? _loginUserRole = null;

        private string _loginUserType;

        private Fenlalio.CommonLibrary.Entities.FenlalioMessageList _messages = new FenlalioMessageList();

        /// <summary>
        /// This is only a starting value: every instance passes through the public constructor that
        /// overwrites it from SessionInfo.
        /// </summary>
        private string _authenticationMethod = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/unspecified";

        /// <summary>
        /// Set only when another transaction was CurrentContext at construction. Dispose and
        /// ReleaseContext give CurrentContext back to it, and Execute uses its presence to skip
        /// root-only work.
        /// </summary>
        private BusinessTransaction _parentBusinessTransaction;

        /// <summary>
        /// Open from construction until Dispose or a failed constructor; the root's Dispose refuses
        /// to finish while any direct child is still Open.
        /// </summary>
        private BusinessTransactionState _state;

        private string _userType;

        /// <summary>
        /// Decides the log's initial BillingState and is passed on to children built with the
        /// parent constructor.
        /// </summary>
        private bool _isBillable;
        private bool? _runTranslator = null;

        /// <summary>
        /// Created on the first AddContextValue; until then it stays null, which GetContextValue
        /// treats as empty.
        /// </summary>
        private Dictionary<string, object> _contextValues;
        private string _loginCompanyCode;
        private bool _activateLogging;
        private string _stsToken;
        private string _authenticationId;
        private string _logicalId;
        private string _horizontalLanguageCode;

        private string _mainCategorizationSystemCode;
        private string _persistencePrefix;
        private string _currentPortalCode;
        /// <summary>
        /// Starts empty rather than null and is only read and written through CreditInfoDetail.
        /// </summary>
        private string _creditInfoDetail = string.Empty;

        /// <summary>
        /// Read together with the static PersistLog both when a child enlists its log in the parent
        /// and when the root's Dispose persists.
        /// </summary>
        private bool _shouldCreateLog = true;

        /// <summary>
        /// Root NIE of this BT, we can only have one BaseEntity as an assotiation in BT_Log
        /// </summary>
        private BaseEntity _rootNIE;

        /// <summary>
        /// Copied to the log's TSUniqueReference at the end of every Execute.
        /// </summary>
        private string _tsReference;

        /// <summary>
        /// Filled from the event type mapping in Execute's finally block; it becomes (0, null) when
        /// the name has no mapping.
        /// </summary>
        protected KeyValuePair<int, string> _eventType;
        /// <summary>
        /// Kept beside the log's EventDescription so Execute can copy it in when the log's copy is
        /// empty.
        /// </summary>
        protected string _eventDescription;


        /// <summary>
        /// Taken from SessionInfo and only handed out by GetCreditParameterization.
        /// </summary>
        private Dictionary<string, List<CreditEntryInfo>> _creditParameterization;

        /// <summary>
        /// These three are passed on to children built through the parent constructor.
        /// </summary>
        protected ApplicationInfo _applicationInfo;
        protected SessionInfo _sessionInfo;
        protected ProcessInfo _processInfo;
        /// <summary>
        /// Created by each Execute. FillBTLogData reads its elapsed time, so it is null before the
        /// first Execute.
        /// </summary>
        private Stopwatch _stopWatch;
        /// <summary>
        /// When true, the root's Dispose saves the enlisted child logs as separate records instead
        /// of saving the root log.
        /// </summary>
        private bool _systemTransaction;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The parent argument only supplies its ApplicationInfo, SessionInfo, ProcessInfo and
        /// billing flag, and ProcessInfo is the same object as the parent's. Enlistment still
        /// follows the thread's CurrentContext, which need not be this parent. A null parent throws
        /// NullReferenceException before any constructor body runs.
        /// </summary>
        public BusinessTransaction(string name, BusinessTransaction parent)
            : this(name, parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo, parent._isBillable)
        {

        }
        /// <summary>
        /// Creates a BusinessTransaction instance, if there is already a BusinessTransaction
        /// currently in execution this BusinessTransaction will be enlisted on it and can be accessed
        /// throught BusinessTransaction.CurrentContext
        /// </summary>
        /// <param name="name">A name that identifies the Business Transaction</param>
        /// <param name="isBillable">If this BusinessTransaction is billable to the Subscription process</param>


        public BusinessTransaction(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable = false)
            : this()
        {

            // Stored before validation because ValidateInfo reads them from these fields.
            _applicationInfo = applicationInfo;
            _sessionInfo = sessionInfo;
            _processInfo = processInfo;
            _isBillable = isBillable;

            // The private constructor has already made this instance CurrentContext and possibly
            // enlisted it. Any failure here, including a NullReferenceException from a null
            // ApplicationInfo or SessionInfo, is therefore undone by ReleaseContext before the
            // exception is rethrown.
            try
            {
                ValidateInfo(name);
            }
            catch
            {
                ReleaseContext();
                throw;
            }

            // These values are copied into the log, which the public properties then read. Later
            // changes to the info objects reach the log only through the Set methods or property
            // setters that write both.
            _log.ProcessCodeBuyerSide = _processInfo.ProcessCodeBuyerSide;
            _log.ProcessCodeSupplierSide = _processInfo.ProcessCodeSupplierSide;
            _log.DocumentIdentifier = _processInfo.DocumentIdentifier;
            _log.DocumentType = _processInfo.DocumentType;
            _log.RelatedInitTransaction = _sessionInfo.RelatedInitTransaction;

            //Log context
            if (ExecutionContext.HasContext)
            {
                // Ties this log to the surrounding execution when there is one; otherwise a fresh
                // execution id is started.
                _log.ExecutionUniqueId = ExecutionContext.CurrentContext.UniqueId;
            }
            else
            {
                _log.ExecutionUniqueId = System.Guid.NewGuid();
            }

            // Each instance gets its own log id, which is also what UniqueId returns.
            _log.UniqueId = Guid.NewGuid();
            _log.Name = name;
            // ValidateInfo has already rejected a null ClientApplicationName, so Value does not
            // throw here.
            _log.ClientApplicationName = _applicationInfo.ClientApplicationName.Value.ToString();
            _log.ClientApplicationDateTime = _applicationInfo.ClientApplicationDateTime;
            _log.ResponsibleUserName = _sessionInfo.ResponsibleUser;
            _log.RepresentativeUserName = _sessionInfo.RepresentativeUser;
            // Starts as Success. SetEventResult can change it, and Execute switches it to Failure
            // through SetLogAsFailed when a hook throws.
            _log.Result = BTResultEnum.Success;
            // Non-billable transactions start as Skipped, and SetLogAsFailed forces Skipped on
            // failure as well.
            _log.BillingState = (isBillable == true) ? BTBillingStateEnum.ReadyToBill : BTBillingStateEnum.Skipped;
            _log.CompanyCode = _sessionInfo.LoggedCompanyCode;
            _log.TimeZoneCode = _sessionInfo.TimeZoneCode;
            _log.RemoteHostAddress = _sessionInfo.RemoteHostAddress;
            _log.FrontEndAddress = _sessionInfo.FrontEndAddress;
            _log.BackEndAddress = CommonSettings.IpAddress;
            _log.SessionID = _sessionInfo.SessionId;
            _log.CultureCode = _sessionInfo.CultureCode;
            _log.Updated = true;
            // The field is set from the session first, so the log and the AuthenticationMethod
            // property both carry the session's value.
            _authenticationMethod = _sessionInfo.AuthenticationMethod; _log.AuthenticationMethod = _authenticationMethod;
            // LoginCompanyCode starts equal to the log's CompanyCode, and its setter keeps the two
            // in step.
            _loginCompanyCode = _sessionInfo.LoggedCompanyCode;
            _activateLogging = _sessionInfo.ActivateLogging;

            _mainCategorizationSystemCode = _sessionInfo.MainCategorizationSystemCode;
            _creditParameterization = _sessionInfo.CreditParameterization;
            _currentPortalCode = _sessionInfo.CurrentPortalCode;
            _stsToken = sessionInfo.STSToken;
            _authenticationId = sessionInfo.AuthenticationId;
            _logicalId = sessionInfo.LogicalId;
            _userType = sessionInfo.UserType;
            // Always this literal, independent of the session's UserType.
            _loginUserType = "User";
            _authenticationId = sessionInfo.AuthenticationId;
            _logicalId = sessionInfo.LogicalId;

        }

        /// <summary>
        /// Undoes what the private constructor did when construction fails. It takes this instance
        /// and its log out of the parent's lists, gives CurrentContext back to the parent (or
        /// clears it for a root) and marks this instance Closed. Unlike Dispose, it persists
        /// nothing.
        /// </summary>
        private void ReleaseContext()
        {
            if (_parentBusinessTransaction != null)
            {
                _parentBusinessTransaction._enlistedTransactions.Remove(this);
                _parentBusinessTransaction._log.EnlistedTransactions.Remove(this._log);
                _currentContext = _parentBusinessTransaction;
            }
            else
            {
                _currentContext = null;
            }
            _state = BusinessTransactionState.Closed;
        }

        /// <summary>
        /// Rejects a missing client application name, responsible user or logged company code,
        /// naming the BT in the message. It reads through the fields, so the constructor must
        /// assign them first.
        /// </summary>
        private void ValidateInfo(string name)
        {
            var clientDateTime = _applicationInfo.ClientApplicationDateTime;

            if (_applicationInfo.ClientApplicationName == null)
                throw new ArgumentNullException("ApplicationInfo.ClientApplicationName", "Value cannot be null in BT <" + name + ">");
            if (_sessionInfo.ResponsibleUser == null)
                throw new ArgumentNullException("SessionInfo.ResponsibleUser", "Value cannot be null in BT <" + name + ">");
            if (_sessionInfo.LoggedCompanyCode == null)
                throw new ArgumentNullException("SessionInfo.LoggedCompanyCode", "Value cannot be null in BT <" + name + ">");
        }

        /// <summary>
        /// Creates a BusinessTransaction instance, if there is already a BusinessTransaction
        /// currently in execution this BusinessTransaction will be enlisted on it and can be accessed
        /// throught BusinessTransaction.CurrentContext
        /// </summary>
        private BusinessTransaction()
        {
            this._log = new Fenlalio.CommonLibrary.Entities.Logging.BTLog();

            // The mapping is static and shared across threads, so the first construction loads it
            // under a lock on the dictionary itself and later ones see Count above zero and skip
            // the file. If loading throws part way, the entries already added stay and the file is
            // not read again. Because this runs before the context is touched, such an exception
            // leaves CurrentContext unchanged.
            lock (_eventTypeMapping)
            {
                if (_eventTypeMapping.Count == 0)
                    this.LoadEventTypeMappingFile();
            }


            //We try to see if there is already a BusinessTransaction on execution
            if (!HasCurrentContext)
            {
                // No transaction is running on this thread, so this one becomes the root.
                _currentContext = this;
            }
            else
            {
                // Nesting: the running transaction becomes the parent and gets its child list
                // created on first use. This instance then holds CurrentContext until Dispose
                // hands it back.
                _parentBusinessTransaction = _currentContext;
                if (_parentBusinessTransaction._enlistedTransactions == null)
                {
                    _parentBusinessTransaction._enlistedTransactions = new List<Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction>();
                }
                _parentBusinessTransaction._enlistedTransactions.Add(this);
                // The child's log is linked into the parent's log only if logging is on at this
                // moment; that link is how it gets saved with the root's log. With PersistLog or
                // ShouldCreateLog false here, the child's log is not carried into the root's log.
                if (PersistLog && ShouldCreateLog)
                {
                    _parentBusinessTransaction._log.EnlistedTransactions.Add(this._log);
                }
                _currentContext = this;
            }


            _state = BusinessTransactionState.Open;
        }

        #endregion

        #region Properties

        public bool SystemTransaction
        {
            get { return _systemTransaction; }
            set { _systemTransaction = value; }
        }

        /// <summary>
        /// Fixed at construction from the session. FillBTLogData reads it from CurrentContext to
        /// decide whether to record execution time.
        /// </summary>
        public bool ActivateLogging
        {
            get
            {
                return _activateLogging;
            }
        }

        public bool AlreadyHasRoot
        {
            get
            {
                return _rootNIE != null;
            }
        }

        public BaseEntity RootNIE
        {
            get { return _rootNIE; }
            set { _rootNIE = value; }
        }

        /// <summary>
        /// <TS - Extension>
        /// </summary>
        public string TSReference
        {
            get
            {
                return _tsReference;
            }
            set
            {
                _tsReference = value;
            }
        }


        /// <summary>
        /// Returns the BusinessTransaction instance on execution, can be null...
        /// </summary>
        /// <remarks>
        /// In this case is null, CurrentContext is null
        /// </remarks>
        public static BusinessTransaction CurrentContext
        {
            get
            {
                // Thread-static, so each thread sees only the transactions it created itself; work
                // moved to another thread starts with no context.
                return _currentContext;
            }
        }

        public static Dictionary<string, KeyValuePair<int, string>> EventTypeMapping
        {
            // Returns the live shared dictionary, not a copy, so changes made through it affect
            // every transaction in the process.
            get { return _eventTypeMapping; }
        }

        /// <summary>
        /// Returns <value>true</value> if there is a BusinessTransaction currently in execution,
        /// false otherwise...
        /// </summary>
        public static bool HasCurrentContext
        {
            get
            {
                return _currentContext != null;
            }
        }

        //Property to control persist of BT Log
        public static bool PersistLog
        {
            get
            {
                return _persistLog;
            }
            // Process-wide rather than per thread: setting it affects enlistment and persistence
            // for transactions on every thread.
            set
            {
                _persistLog = value;
            }
        }

        public string ClientApplicationName
        {
            get { return _log.ClientApplicationName; }
        }

        public DateTime ClientApplicationDateTime
        {
            get { return _log.ClientApplicationDateTime; }
        }

        public ConcurrentSavingBehaviour ConcurrentSavingBehaviour
        {
            get
            {
                //This means that its the first get on this instance...                
                if (_concurrentSavingBehaviour == null)
                {
                    _concurrentSavingBehaviour = ConcurrentSavingBehaviour.ThrowError;
                }
                return _concurrentSavingBehaviour.Value;
            }
            set
            {
                _concurrentSavingBehaviour = value;
            }
        }

        public Guid UniqueId
        {
            get { return _log.UniqueId; }
        }

        public string RepresentativeUser
        {
            get { return _log.RepresentativeUserName; }
        }


        public LoginUserRoleEnum? LoginUserRole
        {
            get { return _loginUserRole; }
        }

        public string LoginUserType
        {
            get { return _loginUserType; }
        }

        public string LoginCompanyCode
        {
            get { return _loginCompanyCode; }
            // Also writes the log's CompanyCode, so the persisted log follows the change.
            set { _loginCompanyCode = value; _log.CompanyCode = value; }
        }

        public string STSToken
        {
            get { return _stsToken; }
            set { _stsToken = value; }
        }

        public string AuthenticationId
        {
            get { return _authenticationId; }
            set { _authenticationId = value; }
        }

        public string LogicalId
        {
            get { return _logicalId; }
            set { _logicalId = value; }
        }

        public string MainCategorizationSystemCode
        {
            get { return _mainCategorizationSystemCode; }
            set { _mainCategorizationSystemCode = value; }
        }

        /// <summary>
        /// Gets the remote host address.
        /// </summary>
        /// <value>The remote host address.</value>
        public string RemoteHostAddress
        {
            get { return _log.RemoteHostAddress; }
        }


        /// <summary>
        /// Gets the authentication method.
        /// </summary>
        /// <value>The authentication method.</value> 
        public string AuthenticationMethod
        {
            get
            {
                return _authenticationMethod;
            }
        }

        /// <summary>
        /// Gets the session id.
        /// </summary>
        /// <value>The session id.</value>
        public string SessionId
        {
            get { return _log.SessionID; }
        }

        /// <summary>
        /// Gets the front end address.
        /// </summary>
        /// <value>The front end address.</value>
        public string FrontEndAddress
        {
            get { return _log.FrontEndAddress; }
        }


        public FenlalioMessageList Messages
        {
            get { return _messages; }
        }

        public string Name
        {
            get { return _log.Name; }
        }

        public BusinessTransaction ParentBusinessTransaction
        {
            get
            {
                return _parentBusinessTransaction;
            }
        }

        public string ResponsibleUser
        {
            get
            {
                return _log.ResponsibleUserName;
            }
            // Changes the value stored in the log itself, which both GetUserCode and the persisted
            // log use.
            set
            {
                _log.ResponsibleUserName = value;
            }
        }

        public string TimeZoneCode
        {
            get { return _log.TimeZoneCode; }
        }

        public string CurrentPortalCode
        {
            get { return _currentPortalCode; }
        }

        public string CultureCode
        {
            get { return _log.CultureCode; }
        }

        public BusinessTransactionState State
        {
            get { return _state; }
        }

        public string UserType
        {
            get { return _userType; }
        }

        /// <summary>
        /// Virtual, and read from the base constructor when a child enlists, so an override runs
        /// there before the derived constructor body.
        /// </summary>
        public virtual bool ShouldCreateLog
        {
            get { return _shouldCreateLog; }
            set { _shouldCreateLog = value; }
        }

        public string PersistencePrefix
        {
            get { return _persistencePrefix; }
            set { _persistencePrefix = value; }
        }

        public ApplicationInfo ApplicationInfo
        {
            get { return _applicationInfo; }
            set { _applicationInfo = value; }
        }

        public SessionInfo SessionInfo
        {
            get { return _sessionInfo; }
            set { _sessionInfo = value; }
        }

        public ProcessInfo ProcessInfo
        {
            get { return _processInfo; }
            set { _processInfo = value; }
        }

        public string CreditInfoDetail
        {
            get { return _creditInfoDetail; }
            set { _creditInfoDetail = value; }
        }

        private Stopwatch StopWatch
        {
            get { return _stopWatch; }
            set { _stopWatch = value; }
        }


        #endregion

        #region Public Methods
        /// <summary>
        /// This method ends the Business Transaction by flaggin the BusinessTransaction
        /// as closed and by removing the reference from the CurrentContext...
        /// This method should be called when using a BusinessTransaction 
        /// inside a "using" statement... 
        /// </summary>
        public void Dispose()
        {

            // Marked Closed first so that, for a child, the parent's own Dispose sees it as
            // finished.
            this._state = BusinessTransactionState.Closed;
            //If this instance has a parent, we assume that its enlisted in the parent
            if (_parentBusinessTransaction != null)
            {
                // A child persists nothing itself; its log, if enlisted, travels inside the root's
                // log. The child's own enlisted transactions are not checked here.
                _currentContext = _parentBusinessTransaction;
                return;
            }
            else
            {
                //We close in a childIncluded mode, need to check if there ins't any open
                //BT to close this one
                if (_enlistedTransactions != null)
                {
                    // Only direct children are checked. If one is still Open, the exception leaves
                    // this root Closed but still CurrentContext, with nothing persisted.
                    foreach (BusinessTransaction bt in _enlistedTransactions)
                    {
                        if (bt._state == BusinessTransactionState.Open)
                        {
                            throw new InvalidOperationException(
                                string.Format("Could not close the BusinessTransaction named \"{0}\" because its inner BusinessTransaction named \"{1}\" its still in Open state! Please finalize its inner BusinessTransaction first to proceed.",
                                this.Name, bt.Name));
                        }
                    }
                    _enlistedTransactions = null;
                }


                // Persistence happens only when logging is on. The branches below differ by
                // SystemTransaction, by _useQueuePersister and by whether Execute gave the root
                // log a nonzero EventNumber.
                if (PersistLog && ShouldCreateLog)
                {
                    if (SystemTransaction == false)
                    {
                        if (_useQueuePersister)
                        {
                            // Root log without an event number: the enlisted child logs that have
                            // one are split off and queued as a batch, then the root log is queued
                            // still holding the children without one. If queuing fails, the
                            // split-off logs are put back and the root goes to Persister.Instance
                            // instead.
                            if (_log.EventNumber == null || _log.EventNumber == 0)
                            {
                                List<object> enlistedBTLogs = new List<object>();
                                //We remove all the enlisted BT Logs from the NIE Log and leave them running in the Queue Persister
                                for (int i = 0; i < _log.EnlistedTransactions.Count; )
                                {
                                    // The index advances only when nothing is removed, because
                                    // Remove shifts the next log into slot i. Example with event
                                    // numbers [5, 0, 7]: at i=0 take 5, leaving [0, 7]; at i=0
                                    // keep 0 and move to i=1; at i=1 take 7. The batch is [5, 7]
                                    // and the root keeps [0].
                                    if (_log.EnlistedTransactions[i].EventNumber != null && _log.EnlistedTransactions[i].EventNumber > 0)
                                    {
                                        enlistedBTLogs.Add(_log.EnlistedTransactions[i]);
                                        _log.EnlistedTransactions.Remove(_log.EnlistedTransactions[i]);
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                }

                                try
                                {
                                    if (enlistedBTLogs.Count > 0)
                                    {
                                        Fenlalio.CommonLibrary.LatePersist.Persister.InstanceQueue.AddSync(enlistedBTLogs);
                                    }
                                    Fenlalio.CommonLibrary.LatePersist.Persister.InstanceQueue.AddSync(_log);

                                }
                                catch (Exception exQ)
                                {
                                    LogHelper.Instance.Warn(exQ);
                                    if (enlistedBTLogs.Count > 0)
                                    {
                                        foreach (var bt in enlistedBTLogs)
                                        {
                                            _log.EnlistedTransactions.Add(bt as BTLog);
                                        }
                                    }
                                    Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(_log);
                                }
                                finally
                                {
                                    enlistedBTLogs = null;
                                }
                            }
                            else
                            {
                                // Root log with an event number: the split is reversed, so
                                // children without an event number are queued apart and those with
                                // one stay inside the root log. The root log then goes to
                                // Persister.Instance even if queuing failed.
                                if (_useQueuePersister && _log.EnlistedTransactions != null)
                                {
                                    List<object> enlistedBTLogs = new List<object>();
                                    try
                                    {
                                        //We remove all the enlisted BT Logs from the NIE Log and leave them running in the Queue Persister
                                        for (int i = 0; i < _log.EnlistedTransactions.Count; )
                                        {
                                            // Same in-place removal as above, but taking the logs
                                            // whose EventNumber is null or 0.
                                            if (_log.EnlistedTransactions[i].EventNumber == null || _log.EnlistedTransactions[i].EventNumber == 0)
                                            {
                                                enlistedBTLogs.Add(_log.EnlistedTransactions[i]);
                                                _log.EnlistedTransactions.Remove(_log.EnlistedTransactions[i]);
                                            }
                                            else
                                            {
                                                i++;
                                            }
                                        }

                                        if (enlistedBTLogs.Count > 0)
                                        {
                                            Fenlalio.CommonLibrary.LatePersist.Persister.InstanceQueue.AddSync(enlistedBTLogs);
                                        }
                                    }
                                    catch (Exception exQ)
                                    {
                                        if (enlistedBTLogs.Count > 0)
                                        {
                                            foreach (var bt in enlistedBTLogs)
                                            {
                                                _log.EnlistedTransactions.Add(bt as BTLog);
                                            }
                                        }
                                        LogHelper.Instance.Warn(exQ);
                                    }
                                    finally
                                    {
                                        enlistedBTLogs = null;
                                    }
                                }



                                Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(_log);
                            }
                        }
                        else
                        {
                            Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(_log);
                        }
                    }
                    else
                    {
                        // System transaction: the root log itself is not saved on success. Each
                        // enlisted log is detached by clearing ParentTransaction and saved as its
                        // own record, those with an event number directly and the rest through the
                        // queue when it is enabled.
                        List<object> execBTLogs = new List<object>();
                        List<object> enlistedBTLogs = new List<object>();
                        // Nothing is removed here, so the index advances on every pass and the
                        // logs stay in _log.EnlistedTransactions.
                        for (int i = 0; i < _log.EnlistedTransactions.Count; i++)
                        {
                            if (_log.EnlistedTransactions[i].EventNumber != null && _log.EnlistedTransactions[i].EventNumber > 0)
                            {
                                _log.EnlistedTransactions[i].ParentTransaction = null;
                                execBTLogs.Add(_log.EnlistedTransactions[i]);
                            }
                            else
                            {
                                _log.EnlistedTransactions[i].ParentTransaction = null;
                                enlistedBTLogs.Add(_log.EnlistedTransactions[i]);
                            }
                        }
                        try
                        {
                            if (execBTLogs.Count > 0)
                            {
                                Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(execBTLogs);
                            }
                            if (enlistedBTLogs.Count > 0)
                            {
                                if (_useQueuePersister)
                                {
                                    Fenlalio.CommonLibrary.LatePersist.Persister.InstanceQueue.AddSync(enlistedBTLogs);
                                }
                                else
                                {
                                    Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(enlistedBTLogs);
                                }
                            }
                        }
                        catch (Exception exQ)
                        {
                            // If either save throws, a warning is logged and the root log, with
                            // its enlisted logs still inside, goes to Persister.Instance.
                            LogHelper.Instance.Warn(exQ);
                            Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(_log);

                        }
                        finally
                        {
                            enlistedBTLogs = null;
                            execBTLogs = null;
                        }


                    }


                }

                // Cleared only after the root's persistence calls return; an exception from
                // Persister.Instance leaves CurrentContext set.
                _currentContext = null;
            }
        }

        /// <summary>
        /// Executes the BusinessTransaction. This is the most important method
        /// when executing this object since this is where all the magic is.
        /// </summary>
        public void Execute()
        {
            //Instantiate the StopWatch to measure execution time
            this.StopWatch = null;
            // A new Stopwatch per call, so a repeated Execute measures only its own run;
            // FillBTLogData reads this same Stopwatch.
            this.StopWatch = new Stopwatch();
            this.StopWatch.Start();


            try
            {
                // Child and root run the hooks in the same order: ExecuteInternal, RaiseEvent,
                // then FillBusinessObjectUserMetaAttribute. Only a root also runs
                // CreditQueueManagement, and an exception from any hook skips the ones after it.
                if (_parentBusinessTransaction != null)
                {
                    //This means that there is a transaction already on execution
                    this.ExecuteInternal();
                    this.RaiseEvent();
                    this.FillBusinessObjectUserMetaAttribute();
                }
                else
                {
                    this.ExecuteInternal();
                    this.RaiseEvent();
                    this.FillBusinessObjectUserMetaAttribute();
                    this.CreditQueueManagement();
                }
            }
            catch (Exception ex)
            {
                // Only the root writes the error to LogHelper; a child records the failure in its
                // own log and rethrows to its caller.
                if (_parentBusinessTransaction == null)
                {
                    LogHelper.Instance.Error(ex);
                }
                // The failure text goes into the log before SetLogAsFailed marks it, and the
                // original exception is rethrown unchanged.
                _log.FailureReason = ex.Message;
                _log.DetailedFailureReason = ex.GetAllMessagesAndStackTrace();
                this.SetLogAsFailed(_log);
                throw;
            }
            finally
            {
                // Runs on both success and failure, so failed executions also get a duration and
                // event data. Convert.ToInt32 throws OverflowException if the elapsed milliseconds
                // exceed Int32.MaxValue.
                this.StopWatch.Stop();

                //Fill execution time with process instrumentation information
                _log.ExecutionTime = Convert.ToInt32(this.StopWatch.ElapsedMilliseconds);
                // A name missing from the mapping leaves _eventType as (0, null), so EventNumber
                // becomes 0 and EventType null; Dispose and CreateBTLogEntry treat 0 the same as
                // no event number. Example: a mapping entry with Number 12 for this name gives
                // EventNumber 12.
                _eventTypeMapping.TryGetValue(_log.Name, out _eventType);

                _log.EventType = _eventType.Value;
                _log.EventNumber = _eventType.Key;
                // If SetEventDescription already filled the log, that value is kept; otherwise the
                // field, which a derived class may also set, is copied in.
                if (String.IsNullOrEmpty(_log.EventDescription))
                {
                    _log.EventDescription = _eventDescription;
                }

                _log.TSUniqueReference = _tsReference;


            }
        }


        /// <summary>
        /// Empty hook that Execute runs only for a root transaction, after the other hooks succeed.
        /// </summary>
        protected virtual void CreditQueueManagement()
        {
        }

        /// <summary>
        /// Associates a context info with the BusinessTransaction instance
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddContextValue(string key, object value)
        {
            // Null or empty keys are rejected; a repeated key overwrites the earlier value.
            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }
            if (_contextValues == null)
            {
                _contextValues = new Dictionary<string, object>();
            }

            _contextValues[key] = value;
        }

        /// <summary>
        /// Retrieves a context value previously stored in the current BusinessTransaction instance
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetContextValue(string key)
        {
            // Returns null both for a missing key and for a key stored with a null value, so
            // HasContextValue reports false for the latter as well.
            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }
            object result = null;
            if (_contextValues != null)
            {
                _contextValues.TryGetValue(key, out result);
            }
            return result;
        }

        /// <summary>
        /// Returns true if context value was previously stored in the current BusinessTransaction 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool HasContextValue(string key)
        {
            return (GetContextValue(key) != null);
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Marks the log failed and unbillable. When its related NIE logs are filled, each one is
        /// also flagged as skipped for indexing and as failed.
        /// </summary>
        private void SetLogAsFailed(BTLog log)
        {
            log.Result = BTResultEnum.Failure;
            log.BillingState = BTBillingStateEnum.Skipped;
            if (_log.RelatedNIEsFilled)
            {
                foreach (var nieLog in log.RelatedNIEs)
                {
                    nieLog.IndexState = NIELogIndexStateEnum.Skipped;
                    nieLog.ActionResult = NIEActionResultEnum.Failure;
                }
            }
        }

        private void CheckAuthorizationPolicies()
        {
        }

        #endregion

        #region "Internal methods"

        /// <summary>
        /// Empty in this class; derived transactions put their work here, and an exception from it
        /// marks the log failed in Execute.
        /// </summary>
        protected virtual void ExecuteInternal()
        {
        }

        protected virtual void FillBusinessObjectUserMetaAttribute()
        {

        }

        /// <summary>
        /// Used to fill the processing list of nies impacted in this business transaction.
        /// </summary>
        /// <param name="entity">Entity to get info from</param>
        /// <param name="nieAction">The NIE action</param>
        /// <param name="indexData">
        /// Boolean that expresses if it should add this entity to the list of items to be reindexed
        /// </param> 
        public void AddEntityToProcessedList(BaseEntity entity, NIEActionEnum nieAction, bool indexData)
        {
            // Rejects a null entity, then reuses the list overload with a one-element array.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            this.AddEntityToProcessedList(new BaseEntity[] { entity }, nieAction, indexData);
        }

        /// <summary>
        /// Used to fill the processing list of nies impacted in this business transaction.
        /// </summary>
        /// <param name="entities">Entities to get info from</param>
        /// <param name="nieAction">The NIE action</param>
        /// <param name="indexData">
        /// Boolean that expresses if it should add this entity to the list of items to be reindexed
        /// </param>
        public void AddEntityToProcessedList(IEnumerable<BaseEntity> entities, NIEActionEnum nieAction, bool indexData)
        {
            // Each entity becomes one NIELog appended to this log's RelatedNIEs; nothing here
            // filters duplicates, so adding an entity twice records it twice.
            if (entities == null)
            {
                throw new ArgumentNullException("entities");
            }
            foreach (BaseEntity d in entities)
            {
                this._log.RelatedNIEs.Add(this.CreateNewNIELog(d, nieAction, indexData));
            }

        }

        /// <summary>
        /// Creates the NIELog for an entity
        /// </summary>
        private NIELog CreateNewNIELog(BaseEntity entity, NIEActionEnum nieAction, bool bIndexData)
        {
            // Built with IsRoot false and the index flag mapped to Ready or Skipped. Time zone and
            // culture come from this transaction's log, not from the entity.
            NIELog nieLog = new NIELog
            {
                Action = nieAction,
                NIEId = entity.Id,
                TimeZoneCode = TimeZoneCode,
                CultureCode = CultureCode,
                NIEVersionNumber = entity.VersionNumber,
                NIEClassName = entity.ClassName,
                IndexState = (bIndexData == true) ? NIELogIndexStateEnum.Ready : NIELogIndexStateEnum.Skipped,
                NIENickname = entity.GetNickName(),
                IsRoot = false,
                IsVisibleToUser = entity.IsVisibleToUser(),
                NIEEntityUniqueCode = entity.GetEntityUniqueCode
            };

            return nieLog;
        }

        /// <summary>
        /// Appends a caller-built NIELog as it is, without the defaults CreateNewNIELog applies.
        /// </summary>
        public void AddEntityToProcessedList(NIELog nieLog)
        {
            if (nieLog == null)
            {
                throw new ArgumentNullException("nieLog");
            }
            this._log.RelatedNIEs.Add(nieLog);
        }

        public void AddEntityToProcessedList(IEnumerable<NIELog> nieLogs)
        {
            if (nieLogs == null)
            {
                throw new ArgumentNullException("nieLogs");
            }
            // Elements are appended unchanged and in order.
            foreach (NIELog item in nieLogs)
            {
                this._log.RelatedNIEs.Add(item);
            }
        }

        protected virtual void RaiseEvent()
        {
        }

        protected virtual void SetEventInfo()
        {
        }

        public void SetEventDescription(string eventDescription)
        {
            // Writes both copies, so the description survives Execute's finally block whichever
            // copy it reads.
            _log.EventDescription = eventDescription;
            _eventDescription = eventDescription;
        }

        /// <summary>
        /// Overrides the Success set at construction; if a hook throws afterwards, Execute's
        /// failure path still sets Failure.
        /// </summary>
        public void SetEventResult(BTResultEnum result)
        {
            _log.Result = result;
        }

        /// <summary>
        /// Only records the messages and leaves Result as it is, unlike Execute's failure path.
        /// </summary>
        public void SetFailureReason(Exception ex)
        {
            _log.FailureReason = ex.Message;
            _log.DetailedFailureReason = ex.GetAllMessagesAndStackTrace();
        }

        public string GetEventDescription()
        {
            return _eventDescription;
        }

        /// <summary>
        /// Writes both the ProcessInfo object and the log. When this transaction was built from a
        /// parent, ProcessInfo is the parent's object, so the parent's ProcessInfo changes too
        /// while the parent's log does not.
        /// </summary>
        public void SetProcessCodeBuyerSide(string processCodeBuyerSide)
        {
            this.ProcessInfo.ProcessCodeBuyerSide = processCodeBuyerSide;
            _log.ProcessCodeBuyerSide = processCodeBuyerSide;
        }

        /// <summary>
        /// Same dual write, with the same sharing, as SetProcessCodeBuyerSide;
        /// SetDocumentIdentifier and SetDocumentType below work the same way.
        /// </summary>
        public void SetProcessCodeSupplierSide(string processCodeSupplierSide)
        {
            this.ProcessInfo.ProcessCodeSupplierSide = processCodeSupplierSide;
            _log.ProcessCodeSupplierSide = processCodeSupplierSide;
        }

        public void SetDocumentIdentifier(string documentIdentifier)
        {
            this.ProcessInfo.DocumentIdentifier = documentIdentifier;
            _log.DocumentIdentifier = documentIdentifier;
        }

        public void SetDocumentType(string documentType)
        {
            this.ProcessInfo.DocumentType = documentType;
            _log.DocumentType = documentType;

        }

        /// <summary>
        /// Fills the shared mapping from the XML file named by the EventTypeMappingFile setting and
        /// runs only under the lock in the private constructor. Each EventTypeMapping element needs
        /// Name, Number and Type children. A missing child throws NullReferenceException, a
        /// non-numeric Number throws FormatException, and a repeated Name throws ArgumentException
        /// from Dictionary.Add.
        /// </summary>
        private void LoadEventTypeMappingFile()
        {

            string filePath = ConfigurationManager.AppSettings["EventTypeMappingFile"];

            // A missing setting throws before any file access.
            if (filePath == null)
            {
                throw new ArgumentNullException("Could not find EventTypeMappingFile setting in config file!");
            }

            var xDoc = new XmlDocument();

            xDoc.Load(filePath);

            XmlNodeList eventTypes = xDoc.SelectNodes("/EventTypeMappings/EventTypeMapping");

            foreach (XmlNode eventTypeMapping in eventTypes)
            {
                var eventTypeObj = new KeyValuePair<int, string>(Convert.ToInt32(eventTypeMapping.SelectSingleNode("Number").InnerText), eventTypeMapping.SelectSingleNode("Type").InnerText);


                _eventTypeMapping.Add(eventTypeMapping.SelectSingleNode("Name").InnerText, eventTypeObj);

            }
        }

        /// <summary>
        /// Builds a detached BTLog from the infos passed in, not from this transaction's log, and
        /// returns it without persisting.
        /// </summary>
        public BTLog CreateBTLog(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            return this.CreateNewBTLog(name, applicationInfo, sessionInfo, processInfo, eventDescription, documentIdentifier, documentType, tsReference);
        }

        /// <summary>
        /// Same as the CreateBTLog overload that takes infos, then persists the result through
        /// CreateBTLogEntry.
        /// </summary>
        public void CreateBTLogEntry(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            BTLog newLog = this.CreateNewBTLog(name, applicationInfo, sessionInfo, processInfo, eventDescription, documentIdentifier, documentType, tsReference);

            this.CreateBTLogEntry(newLog);
        }

        /// <summary>
        /// This variant starts from a clone of this transaction's log, so it inherits its user,
        /// company, addresses and other session data.
        /// </summary>
        public BTLog CreateBTLog(string name, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            return this.CreateBTLogFromBT(name, eventDescription, documentIdentifier, documentType, tsReference);
        }

        public void CreateBTLogEntry(string name, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            BTLog newLog = this.CreateBTLogFromBT(name, eventDescription, documentIdentifier, documentType, tsReference);

            this.CreateBTLogEntry(newLog);
        }

        /// <summary>
        /// Persists a standalone log right away, unlike the transaction's own log, which waits for
        /// Dispose. With the queue persister on, a log without an event number goes to the queue
        /// and falls back to Persister.Instance on any exception, with no warning logged.
        /// </summary>
        public void CreateBTLogEntry(BTLog newLog)
        {
            if (_useQueuePersister)
            {
                if (newLog.EventNumber == null || newLog.EventNumber == 0)
                {
                    try
                    {
                        Fenlalio.CommonLibrary.LatePersist.Persister.InstanceQueue.AddSync(newLog);
                    }
                    catch (Exception)
                    {
                        Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(newLog);
                    }
                }
                else
                {
                    // For a log with an event number, the enlisted logs that also have one are
                    // removed and saved separately through Persister.Instance, then the log itself
                    // is saved. If that separate save fails, they are put back and saved inside it
                    // instead.
                    if (_useQueuePersister && newLog.EnlistedTransactions != null)
                    {
                        List<object> enlistedBTLogs = new List<object>();
                        try
                        {
                            //We remove all the enlisted BT Logs from the NIE Log and leave them running in the Queue Persister
                            for (int i = 0; i < newLog.EnlistedTransactions.Count; )
                            {
                                // Same in-place removal as in Dispose: the index stays put after a
                                // removal.
                                if (newLog.EnlistedTransactions[i].EventNumber != null && newLog.EnlistedTransactions[i].EventNumber > 0)
                                {
                                    enlistedBTLogs.Add(newLog.EnlistedTransactions[i]);
                                    newLog.EnlistedTransactions.Remove(newLog.EnlistedTransactions[i]);
                                }
                                else
                                {
                                    i++;
                                }
                            }
                            if (enlistedBTLogs.Count > 0)
                            {
                                Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(enlistedBTLogs);
                            }
                        }
                        catch (Exception exQ)
                        {
                            LogHelper.Instance.Warn(exQ);
                            if (enlistedBTLogs.Count > 0)
                            {
                                foreach (var bt in enlistedBTLogs)
                                {
                                    newLog.EnlistedTransactions.Add(bt as BTLog);
                                }
                            }
                        }
                        finally
                        {
                            enlistedBTLogs = null;
                        }
                    }

                    Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(newLog);
                }
            }
            else
            {
                Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddSync(newLog);
            }
        }

        /// <summary>
        /// Order matters: FillBTLogData runs second and overwrites the process codes FillBTLogInfo
        /// took from processInfo with this transaction's current ones.
        /// </summary>
        private BTLog CreateNewBTLog(string name, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            BTLog newLog = new BTLog();
            this.FillBTLogInfo(newLog, applicationInfo, sessionInfo, processInfo);
            this.FillBTLogData(newLog, name, eventDescription, documentIdentifier, documentType, tsReference);

            return newLog;
        }

        /// <summary>
        /// The clone keeps this log's data but not its links: parent, enlisted logs and related
        /// NIEs are cleared so the new log stands alone.
        /// </summary>
        private BTLog CreateBTLogFromBT(string name, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            BTLog newLog = this._log.Clone(true);
            newLog.ParentTransaction = null;
            newLog.EnlistedTransactions = null;
            newLog.RelatedNIEs = null;

            this.FillBTLogData(newLog, name, eventDescription, documentIdentifier, documentType, tsReference);

            return newLog;
        }

        /// <summary>
        /// Lays per-entry data over the log. Document id and type are set only when non-empty, then
        /// a fresh UniqueId, Success and Skipped billing are applied. The event number and type are
        /// looked up by the given name, which may differ from this transaction's name; an unmapped
        /// name gives 0 and null.
        /// </summary>
        private void FillBTLogData(BTLog newLog, string name, string eventDescription = null, string documentIdentifier = null, string documentType = null, string tsReference = null)
        {
            if (!String.IsNullOrEmpty(documentIdentifier))
            {
                newLog.DocumentIdentifier = documentIdentifier;
            }
            if (!String.IsNullOrEmpty(documentType))
            {
                newLog.DocumentType = documentType;
            }

            //Log context
            if (ExecutionContext.HasContext)
            {
                newLog.ExecutionUniqueId = ExecutionContext.CurrentContext.UniqueId;
            }
            else
            {
                newLog.ExecutionUniqueId = System.Guid.NewGuid();
            }

            // This local hides the _eventType field, so the lookup leaves what Execute stored
            // untouched.
            KeyValuePair<int, string> _eventType;
            _eventTypeMapping.TryGetValue(name, out _eventType);

            newLog.UniqueId = Guid.NewGuid();
            newLog.Name = name;
            newLog.Result = BTResultEnum.Success;
            newLog.BillingState = BTBillingStateEnum.Skipped;
            newLog.BackEndAddress = CommonSettings.IpAddress;
            newLog.Updated = true;

            newLog.ProcessCodeBuyerSide = this.GetCurrentProcessCodeBuyerSide();
            newLog.ProcessCodeSupplierSide = this.GetCurrentProcessCodeSupplierSide();
            // When either flag is true, the Stopwatch from Execute must exist, and it is null
            // before Execute. When InstrumentationEnabled is false, CurrentContext must also be
            // non-null so ActivateLogging can be read. The value is this transaction's elapsed
            // time, not a time for the new entry.
            newLog.ExecutionTime = CommonSettings.InstrumentationEnabled == true || CurrentContext.ActivateLogging == true ? Convert.ToInt32(this.StopWatch.ElapsedMilliseconds) : 0;
            newLog.EventType = _eventType.Value;
            newLog.EventNumber = _eventType.Key;

            newLog.TSUniqueReference = tsReference;

            if (!String.IsNullOrEmpty(eventDescription))
            {
                newLog.EventDescription = eventDescription;
            }
        }

        /// <summary>
        /// Copies the same request data the constructor puts into the transaction's own log.
        /// ClientApplicationName is not validated here, so a null one makes this throw.
        /// </summary>
        private void FillBTLogInfo(BTLog newLog, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        {
            newLog.ProcessCodeBuyerSide = processInfo.ProcessCodeBuyerSide;
            newLog.ProcessCodeSupplierSide = processInfo.ProcessCodeSupplierSide;
            newLog.DocumentIdentifier = processInfo.DocumentIdentifier;
            newLog.DocumentType = processInfo.DocumentType;
            newLog.RelatedInitTransaction = sessionInfo.RelatedInitTransaction;
            newLog.ClientApplicationName = applicationInfo.ClientApplicationName.Value.ToString();
            newLog.ClientApplicationDateTime = applicationInfo.ClientApplicationDateTime;
            newLog.ResponsibleUserName = sessionInfo.ResponsibleUser;
            newLog.RepresentativeUserName = sessionInfo.RepresentativeUser;
            newLog.CompanyCode = sessionInfo.LoggedCompanyCode;
            newLog.TimeZoneCode = sessionInfo.TimeZoneCode;
            newLog.RemoteHostAddress = sessionInfo.RemoteHostAddress;
            newLog.FrontEndAddress = sessionInfo.FrontEndAddress;
            newLog.SessionID = sessionInfo.SessionId;
            newLog.TimeZoneCode = sessionInfo.TimeZoneCode;
            newLog.CultureCode = sessionInfo.CultureCode;
            newLog.AuthenticationMethod = sessionInfo.AuthenticationMethod;
        }

        #endregion

        #region IRequestCaller Members

        public string GetLoginGUID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// These getters answer from this transaction's current state. Values stored in the log
        /// (user, delegated user, time zone, culture, addresses, session id, process codes) reflect
        /// later setters, while the language codes come straight from SessionInfo.
        /// </summary>
        public string GetUserCode()
        {
            return this.ResponsibleUser;
        }

        public string GetTimeZoneCode()
        {
            return this.TimeZoneCode;
        }

        public string GetCurrentPortalCode()
        {
            return this.CurrentPortalCode;
        }

        public string GetCultureCode()
        {
            return this.CultureCode;
        }

        public string GetLanguageCode()
        {
            return this.SessionInfo.LanguageCode;
        }

        public string GetHorizontalLanguageCode()
        {
            return this.SessionInfo.HorizontalLanguageCode;
        }

        public string GetDelegatedUserCode()
        {
            return this.RepresentativeUser;
        }

        public string GetAuthenticationMethod()
        {
            return this.AuthenticationMethod;
        }

        public string GetCompanyCode()
        {
            // Returns LoginCompanyCode, which starts as the session's company and follows the
            // property setter.
            return this.LoginCompanyCode;
        }

        public string GetSTSToken()
        {
            return this.STSToken;
        }

        public string GetLogicalId()
        {
            return this.LogicalId;
        }

        public string GetAuthenticationId()
        {
            return this.AuthenticationId;
        }

        public string GetMainCategorizationSystemCode()
        {
            return this.MainCategorizationSystemCode;
        }

        public string GetRemoteHostAddress()
        {
            return this.RemoteHostAddress;
        }

        public string GetUserType()
        {
            return this.UserType;
        }

        public string GetFrontEndAddress()
        {
            return this.FrontEndAddress;
        }

        public string GetSessionId()
        {
            return this.SessionId;
        }

        public string GetCurrentProcessCodeBuyerSide()
        {
            // Reads the log, so it reflects SetProcessCodeBuyerSide but not direct changes to
            // ProcessInfo; FillBTLogData copies it into new entries.
            return this._log.ProcessCodeBuyerSide;
        }

        public string GetCurrentProcessCodeSupplierSide()
        {
            return this._log.ProcessCodeSupplierSide;
        }

        public Dictionary<string, List<CreditEntryInfo>> GetCreditParameterization()
        {
            // Returns the same dictionary object that SessionInfo supplied at construction, so
            // changes a caller makes to it are seen here.
            return this._creditParameterization;
        }



        public bool GetActivateLogging()
        {
            // Returns the session's flag as fixed at construction.
            return this.ActivateLogging;
        }

        #endregion

    }
}
