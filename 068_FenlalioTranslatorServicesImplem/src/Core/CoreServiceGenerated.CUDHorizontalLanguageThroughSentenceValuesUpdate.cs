/*
 * Each core translator service operation is carried out by handing its request message to a
 * matching business transaction and mapping the result back into a response message. Each public
 * operation passes its request and the matching protected Implementation method to the inherited
 * Execute. That implementation opens a RepositoryContext and builds the business transaction from
 * application, session and process info, all taken from request.Info. It then converts the request
 * with CoreServiceAdapter.Transform, runs the transaction and converts the transaction's Output
 * into the response. No state is kept between calls, because every request gets its own context
 * and transaction. Members are virtual, so a subclass can replace either the entry point or only
 * the implementation step.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary />
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
        #region Operations

        #region GetVerticalLanguages

        /// <summary />
        public virtual GetVerticalLanguagesResponseMessage GetVerticalLanguages(GetVerticalLanguagesRequestMessage request)
        {
            // Passes the request and GetVerticalLanguagesImplementation, as a method-group
            // delegate, to the inherited Execute and returns whatever Execute produces, unchanged.
            return Execute(request, GetVerticalLanguagesImplementation);
        }

        #endregion

        #region CUDHorizontalLanguage

        /// <summary />
        public virtual CUDHorizontalLanguageResponseMessage CUDHorizontalLanguage(CUDHorizontalLanguageRequestMessage request)
        {
            // The work sits in CUDHorizontalLanguageImplementation, so overriding that method
            // changes the behaviour while calls still pass through Execute.
            return Execute(request, CUDHorizontalLanguageImplementation);
        }

        /// <summary />
        protected virtual CUDHorizontalLanguageResponseMessage CUDHorizontalLanguageImplementation(CUDHorizontalLanguageRequestMessage request)
        {
            // Starts as null and is assigned only after the transaction has run; if any step below
            // throws, the exception leaves the method and this value is never returned.
            CUDHorizontalLanguageResponseMessage response = null;
            // The context is created before the business transaction, and because the using blocks
            // nest it is disposed after it, so the transaction's whole lifetime falls inside the
            // context.
            using (new RepositoryContext())
            {
                // All three info objects are built from the same request.Info, so the application,
                // session and process details of one call always come from one source.
                using (CUDHorizontalLanguageBusinessTransaction businessTransaction = new CUDHorizontalLanguageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be assigned before Execute runs; the adapter turns the contract
                    // request message into the transaction's own input type.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Runs the transaction against the Input set just above; its result is then
                    // read from Output.
                    businessTransaction.Execute();
                    // Output is read and converted while the transaction is still inside its using
                    // block, before it is disposed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned after both using blocks have ended, so the transaction and the repository
            // context are already disposed when the caller receives the response.
            return response;
        }

        #endregion

        #region ChangeChildrenLanguageState

        /// <summary />
        public virtual ChangeChildrenLanguageStateResponseMessage ChangeChildrenLanguageState(ChangeChildrenLanguageStateRequestMessage request)
        {
            // Routes to ChangeChildrenLanguageStateImplementation through Execute; because the
            // implementation is protected, outside callers reach it only by this route.
            return Execute(request, ChangeChildrenLanguageStateImplementation);
        }

        /// <summary />
        protected virtual ChangeChildrenLanguageStateResponseMessage ChangeChildrenLanguageStateImplementation(ChangeChildrenLanguageStateRequestMessage request)
        {
            ChangeChildrenLanguageStateResponseMessage response = null;
            using (new RepositoryContext())
            {
                // A fresh ChangeChildrenLanguageStateBusinessTransaction is made on every call, so
                // nothing from an earlier request carries over into this one.
                using (ChangeChildrenLanguageStateBusinessTransaction businessTransaction = new ChangeChildrenLanguageStateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The overload of CoreServiceAdapter.Transform is chosen by argument type, so
                    // this request message and the Output below each map to their own matching
                    // type.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The transaction's own disposal happens right after this assignment, at the
                    // end of the inner using block.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region GetAllLanguages

        /// <summary />
        public virtual GetAllLanguagesResponseMessage GetAllLanguages(GetAllLanguagesRequestMessage request)
        {
            // Entry point for GetAllLanguages; like the other operations it adds nothing to the
            // request before passing it to Execute.
            return Execute(request, GetAllLanguagesImplementation);
        }

        /// <summary />
        protected virtual GetAllLanguagesResponseMessage GetAllLanguagesImplementation(GetAllLanguagesRequestMessage request)
        {
            GetAllLanguagesResponseMessage response = null;
            // The disposal order is fixed by nesting: the business transaction first, then this
            // RepositoryContext, even when Execute throws.
            using (new RepositoryContext())
            {
                // request.Info is read three times here, once for each info object, so the same
                // request data feeds application, session and process info alike.
                using (GetAllLanguagesBusinessTransaction businessTransaction = new GetAllLanguagesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Execute is called exactly once per request; the method never retries it.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region GetAllSentenceCodes

        /// <summary />
        public virtual GetAllSentenceCodesResponseMessage GetAllSentenceCodes(GetAllSentenceCodesRequestMessage request)
        {
            // Hands GetAllSentenceCodesImplementation to Execute, keeping the same two-step shape
            // as every other operation.
            return Execute(request, GetAllSentenceCodesImplementation);
        }

        /// <summary />
        protected virtual GetAllSentenceCodesResponseMessage GetAllSentenceCodesImplementation(GetAllSentenceCodesRequestMessage request)
        {
            GetAllSentenceCodesResponseMessage response = null;
            // Opened per call, so two concurrent requests each hold their own RepositoryContext.
            using (new RepositoryContext())
            {
                using (GetAllSentenceCodesBusinessTransaction businessTransaction = new GetAllSentenceCodesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request is mapped into the transaction's input before anything runs;
                    // nothing in this method checks or alters it on the way.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is built only from the transaction's Output, not from the
                    // request.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region GetLanguageByCode

        /// <summary />
        public virtual GetLanguageByCodeResponseMessage GetLanguageByCode(GetLanguageByCodeRequestMessage request)
        {
            // Entry point for GetLanguageByCode; the lookup itself happens inside the business
            // transaction built in GetLanguageByCodeImplementation.
            return Execute(request, GetLanguageByCodeImplementation);
        }

        /// <summary />
        protected virtual GetLanguageByCodeResponseMessage GetLanguageByCodeImplementation(GetLanguageByCodeRequestMessage request)
        {
            GetLanguageByCodeResponseMessage response = null;
            using (new RepositoryContext())
            {
                // The three info objects are built in the same order as in every other operation:
                // application, session, then process.
                using (GetLanguageByCodeBusinessTransaction businessTransaction = new GetLanguageByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Whatever the transaction leaves in Output is passed to the adapter as is,
                    // and its result becomes the response.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region GetSentenceValueDataForCache

        /// <summary />
        public virtual GetSentenceValueDataForCacheResponseMessage GetSentenceValueDataForCache(GetSentenceValueDataForCacheRequestMessage request)
        {
            // Routes to GetSentenceValueDataForCacheImplementation via Execute.
            return Execute(request, GetSentenceValueDataForCacheImplementation);
        }

        /// <summary />
        protected virtual GetSentenceValueDataForCacheResponseMessage GetSentenceValueDataForCacheImplementation(GetSentenceValueDataForCacheRequestMessage request)
        {
            GetSentenceValueDataForCacheResponseMessage response = null;
            using (new RepositoryContext())
            {
                // Same lifetime rule as the other operations: the transaction exists only inside
                // the RepositoryContext opened just above.
                using (GetSentenceValueDataForCacheBusinessTransaction businessTransaction = new GetSentenceValueDataForCacheBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Input has already been set on the line above; swapping these two lines would
                    // run the transaction before it receives the request.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region InitHorizontalLanguageManagementModel

        /// <summary />
        public virtual InitHorizontalLanguageManagementModelResponseMessage InitHorizontalLanguageManagementModel(InitHorizontalLanguageManagementModelRequestMessage request)
        {
            // Entry point that delegates to InitHorizontalLanguageManagementModelImplementation
            // through Execute.
            return Execute(request, InitHorizontalLanguageManagementModelImplementation);
        }

        /// <summary />
        protected virtual InitHorizontalLanguageManagementModelResponseMessage InitHorizontalLanguageManagementModelImplementation(InitHorizontalLanguageManagementModelRequestMessage request)
        {
            InitHorizontalLanguageManagementModelResponseMessage response = null;
            using (new RepositoryContext())
            {
                // Creates InitHorizontalLanguageManagementModelBusinessTransaction from the
                // request's Info; the model data it produces is read from Output after Execute.
                using (InitHorizontalLanguageManagementModelBusinessTransaction businessTransaction = new InitHorizontalLanguageManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region InitLanguageEditModel

        /// <summary />
        public virtual InitLanguageEditModelResponseMessage InitLanguageEditModel(InitLanguageEditModelRequestMessage request)
        {
            // Routes to InitLanguageEditModelImplementation via Execute.
            return Execute(request, InitLanguageEditModelImplementation);
        }

        /// <summary />
        protected virtual InitLanguageEditModelResponseMessage InitLanguageEditModelImplementation(InitLanguageEditModelRequestMessage request)
        {
            InitLanguageEditModelResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (InitLanguageEditModelBusinessTransaction businessTransaction = new InitLanguageEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Converting Output here, inside the using block, means the response is
                    // complete before the transaction is disposed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region InitLocalizedSentenceGroupEditModel

        /// <summary />
        public virtual InitLocalizedSentenceGroupEditModelResponseMessage InitLocalizedSentenceGroupEditModel(InitLocalizedSentenceGroupEditModelRequestMessage request)
        {
            // Routes to InitLocalizedSentenceGroupEditModelImplementation via Execute.
            return Execute(request, InitLocalizedSentenceGroupEditModelImplementation);
        }

        /// <summary />
        protected virtual InitLocalizedSentenceGroupEditModelResponseMessage InitLocalizedSentenceGroupEditModelImplementation(InitLocalizedSentenceGroupEditModelRequestMessage request)
        {
            InitLocalizedSentenceGroupEditModelResponseMessage response = null;
            using (new RepositoryContext())
            {
                // Uses a separate InitLocalizedSentenceGroupEditModelBusinessTransaction type,
                // paired with its own request and response message types.
                using (InitLocalizedSentenceGroupEditModelBusinessTransaction businessTransaction = new InitLocalizedSentenceGroupEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region InitSentenceValueDuplicatesModel

        /// <summary />
        public virtual InitSentenceValueDuplicatesModelResponseMessage InitSentenceValueDuplicatesModel(InitSentenceValueDuplicatesModelRequestMessage request)
        {
            // Routes to InitSentenceValueDuplicatesModelImplementation via Execute.
            return Execute(request, InitSentenceValueDuplicatesModelImplementation);
        }

        /// <summary />
        protected virtual InitSentenceValueDuplicatesModelResponseMessage InitSentenceValueDuplicatesModelImplementation(InitSentenceValueDuplicatesModelRequestMessage request)
        {
            InitSentenceValueDuplicatesModelResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (InitSentenceValueDuplicatesModelBusinessTransaction businessTransaction = new InitSentenceValueDuplicatesModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Executes the duplicates-model transaction with the mapped input; any
                    // exception propagates out after both using blocks dispose their objects.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region LanguageSearch

        /// <summary />
        public virtual LanguageSearchResponseMessage LanguageSearch(LanguageSearchRequestMessage request)
        {
            // Entry point for LanguageSearch; search criteria travel inside the request message
            // and reach the transaction only through the adapter.
            return Execute(request, LanguageSearchImplementation);
        }

        /// <summary />
        protected virtual LanguageSearchResponseMessage LanguageSearchImplementation(LanguageSearchRequestMessage request)
        {
            LanguageSearchResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (LanguageSearchBusinessTransaction businessTransaction = new LanguageSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request is mapped into the input type of
                    // LanguageSearchBusinessTransaction before the search runs.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region SentenceGroupGetByCode

        /// <summary />
        public virtual SentenceGroupGetByCodeResponseMessage SentenceGroupGetByCode(SentenceGroupGetByCodeRequestMessage request)
        {
            // Routes to SentenceGroupGetByCodeImplementation via Execute.
            return Execute(request, SentenceGroupGetByCodeImplementation);
        }

        /// <summary />
        protected virtual SentenceGroupGetByCodeResponseMessage SentenceGroupGetByCodeImplementation(SentenceGroupGetByCodeRequestMessage request)
        {
            SentenceGroupGetByCodeResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (SentenceGroupGetByCodeBusinessTransaction businessTransaction = new SentenceGroupGetByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The sentence group found by the transaction reaches the caller only through
                    // this conversion of Output.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region SentenceValuesUpdate

        /// <summary />
        public virtual SentenceValuesUpdateResponseMessage SentenceValuesUpdate(SentenceValuesUpdateRequestMessage request)
        {
            // Entry point for SentenceValuesUpdate; the update runs in
            // SentenceValuesUpdateImplementation, called by Execute.
            return Execute(request, SentenceValuesUpdateImplementation);
        }

        /// <summary />
        protected virtual SentenceValuesUpdateResponseMessage SentenceValuesUpdateImplementation(SentenceValuesUpdateRequestMessage request)
        {
            SentenceValuesUpdateResponseMessage response = null;
            // The update transaction runs wholly inside this RepositoryContext, which is disposed
            // only after the transaction itself.
            using (new RepositoryContext())
            {
                using (SentenceValuesUpdateBusinessTransaction businessTransaction = new SentenceValuesUpdateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Runs the update once with the mapped input; the response is built afterwards
                    // from Output.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region InsertSentence

        /// <summary />
        protected virtual InsertSentenceResponseMessage InsertSentenceImplementation(InsertSentenceRequestMessage request)
        {
            // InsertSentenceImplementation follows the same sequence as the methods above: map,
            // execute, map back, dispose, return.
            InsertSentenceResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (InsertSentenceBusinessTransaction businessTransaction = new InsertSentenceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The insert happens here, after Input is assigned; the response below
                    // reflects only what the transaction put in Output.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #region SentenceGroupSearch

        /// <summary />
        protected virtual SentenceGroupSearchResponseMessage SentenceGroupSearchImplementation(SentenceGroupSearchRequestMessage request)
        {
            // SentenceGroupSearchImplementation builds its response the same way, from a
            // SentenceGroupSearchBusinessTransaction that lives inside a fresh RepositoryContext.
            SentenceGroupSearchResponseMessage response = null;
            using (new RepositoryContext())
            {
                using (SentenceGroupSearchBusinessTransaction businessTransaction = new SentenceGroupSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The search result is taken from Output while the transaction is still alive,
                    // then both using blocks close before the return.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        #endregion

        #endregion Operations
    }
}
