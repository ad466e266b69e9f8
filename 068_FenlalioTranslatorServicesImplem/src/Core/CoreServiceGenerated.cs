/*
 * Exposes the core translator operations as a WCF service. A public virtual entry point hands each
 * request, together with a protected implementation method, to the inherited Execute. The
 * implementation opens a RepositoryContext and builds a business transaction from the request's
 * Info. It then converts the request into transaction input with CoreServiceAdapter, runs the
 * transaction and converts its output back into a response message. The service behavior makes one
 * instance serve every call concurrently, so each call keeps its context and transaction in local
 * variables. Because the class is abstract, a derived type is what gets hosted, and it can
 * override either the entry point or the implementation.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary>
    /// CoreService co. Service Implementation.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual SentenceGroupIndexedSearchResponseMessage SentenceGroupIndexedSearch(SentenceGroupIndexedSearchRequestMessage request)
        {
            // Passes the implementation as a method group rather than calling it, so the inherited
            // Execute decides how the request reaches it; overriding
            // SentenceGroupIndexedSearchImplementation changes the work without touching this
            // wrapper.
            return this.Execute(request, SentenceGroupIndexedSearchImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual SentenceGroupIndexedSearchResponseMessage SentenceGroupIndexedSearchImplementation(SentenceGroupIndexedSearchRequestMessage request)
        {
            // Declared outside both using blocks so the value assigned inside survives their
            // disposal; if any step throws, nothing is returned and the exception leaves through
            // both blocks.
            SentenceGroupIndexedSearchResponseMessage response = null;
            // Opened before the transaction and, because the using blocks nest, disposed after it,
            // so the context's lifetime spans the transaction's construction, run and disposal.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects are built from request.Info, so request must be non-null
                // by this point; a null request fails on this read before any transaction work
                // starts.
                using(SentenceGroupIndexedSearchBusinessTransaction businessTransaction = new SentenceGroupIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Transform is overloaded, and the compiler picks the overload from the
                    // argument's static type: this call maps the request message to transaction
                    // input, and the later call maps the transaction output to the response
                    // message.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Input has to be assigned before this call, since the transaction runs on
                    // whatever Input holds at this moment.
                    businessTransaction.Execute();
                    // Output is read after Execute returns but before the transaction is disposed
                    // at the end of the block, so the conversion still sees a live transaction.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Only the converted response outlives the call; the transaction and context have both
            // been disposed by the time it is returned.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual SaveHorizontalLanguageResponseMessage SaveHorizontalLanguage(SaveHorizontalLanguageRequestMessage request)
        {
            // Virtual like every public operation here, so a subclass can intercept the call
            // before Execute while still reusing SaveHorizontalLanguageImplementation.
            return this.Execute(request, SaveHorizontalLanguageImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual SaveHorizontalLanguageResponseMessage SaveHorizontalLanguageImplementation(SaveHorizontalLanguageRequestMessage request)
        {
            // Stays null unless the output conversion completes; an exception from an earlier step
            // skips the return entirely.
            SaveHorizontalLanguageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Nested inside the context's block, so the transaction is disposed first and the
                // context second, even when Execute throws.
                using(SaveHorizontalLanguageBusinessTransaction businessTransaction = new SaveHorizontalLanguageBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The method inspects no result of its own, so the response carries whatever
                    // Output holds after this call.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual InitLanguageSelectModelResponseMessage InitLanguageSelectModel(InitLanguageSelectModelRequestMessage request)
        {
            // The implementation's signature must stay compatible with the delegate parameter of
            // Execute, taking this request type and returning this response type, or this line
            // stops compiling.
            return this.Execute(request, InitLanguageSelectModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual InitLanguageSelectModelResponseMessage InitLanguageSelectModelImplementation(InitLanguageSelectModelRequestMessage request)
        {
            InitLanguageSelectModelResponseMessage response = null;
            // Every step of the call, from constructing the transaction to converting its output,
            // runs while this context is open.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are three separate objects, each
                // constructed from the same request.Info.
                using(InitLanguageSelectModelBusinessTransaction businessTransaction = new InitLanguageSelectModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is built from the transaction's output and not from the
                    // request, so anything the caller needs back must be carried by Output.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual InitLocalizedSentenceGroupDisplayModelResponseMessage InitLocalizedSentenceGroupDisplayModel(InitLocalizedSentenceGroupDisplayModelRequestMessage request)
        {
            // With single-instance, multiple-concurrency hosting, this entry point can run on
            // several threads at once; it forwards only its argument and touches no shared member
            // state.
            return this.Execute(request, InitLocalizedSentenceGroupDisplayModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual InitLocalizedSentenceGroupDisplayModelResponseMessage InitLocalizedSentenceGroupDisplayModelImplementation(InitLocalizedSentenceGroupDisplayModelRequestMessage request)
        {
            // A fresh local on each call, so concurrent calls never share a response.
            InitLocalizedSentenceGroupDisplayModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction type is chosen to match the operation; the request's Info feeds
                // its constructor while the request body goes in through Input.
                using(InitLocalizedSentenceGroupDisplayModelBusinessTransaction businessTransaction = new InitLocalizedSentenceGroupDisplayModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Converting before the using block closes keeps the read of Output inside the
                    // transaction's lifetime.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual InitSentenceManagementModelResponseMessage InitSentenceManagementModel(InitSentenceManagementModelRequestMessage request)
        {
            // Forwards to InitSentenceManagementModelImplementation through Execute, keeping the
            // entry point free of repository or transaction code.
            return this.Execute(request, InitSentenceManagementModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual InitSentenceManagementModelResponseMessage InitSentenceManagementModelImplementation(InitSentenceManagementModelRequestMessage request)
        {
            InitSentenceManagementModelResponseMessage response = null;
            // Created per call rather than held in a field, which the single shared service
            // instance requires when calls overlap.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(InitSentenceManagementModelBusinessTransaction businessTransaction = new InitSentenceManagementModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Runs the transaction synchronously; the conversion below waits until it
                    // returns.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual SentenceGetAllByLanguageAndGroupResponseMessage SentenceGetAllByLanguageAndGroup(SentenceGetAllByLanguageAndGroupRequestMessage request)
        {
            // Entry point for the language-and-group sentence lookup; all of its work happens in
            // the implementation that Execute receives.
            return this.Execute(request, SentenceGetAllByLanguageAndGroupImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual SentenceGetAllByLanguageAndGroupResponseMessage SentenceGetAllByLanguageAndGroupImplementation(SentenceGetAllByLanguageAndGroupRequestMessage request)
        {
            SentenceGetAllByLanguageAndGroupResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Disposed at the end of this block on both normal and exceptional exit, before
                // the context around it.
                using(SentenceGetAllByLanguageAndGroupBusinessTransaction businessTransaction = new SentenceGetAllByLanguageAndGroupBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter's output overload produces the response message type this method
                    // returns.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual GetValuesByApplicationResponseMessage GetValuesByApplication(GetValuesByApplicationRequestMessage request)
        {
            // Same forwarding pattern: the request and GetValuesByApplicationImplementation go to
            // the inherited Execute.
            return this.Execute(request, GetValuesByApplicationImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual GetValuesByApplicationResponseMessage GetValuesByApplicationImplementation(GetValuesByApplicationRequestMessage request)
        {
            GetValuesByApplicationResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructor arguments come from request.Info, so request needs its Info
                // populated before this line runs.
                using(GetValuesByApplicationBusinessTransaction businessTransaction = new GetValuesByApplicationBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The value assigned here is the one returned once both blocks have closed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual InitLanguageManagementBulkActionModelResponseMessage InitLanguageManagementBulkActionModel(InitLanguageManagementBulkActionModelRequestMessage request)
        {
            // Forwards to InitLanguageManagementBulkActionModelImplementation via Execute;
            // overriding either method keeps the pair usable.
            return this.Execute(request, InitLanguageManagementBulkActionModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual InitLanguageManagementBulkActionModelResponseMessage InitLanguageManagementBulkActionModelImplementation(InitLanguageManagementBulkActionModelRequestMessage request)
        {
            InitLanguageManagementBulkActionModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The inner block guarantees the transaction's disposal before the repository
                // context's.
                using(InitLanguageManagementBulkActionModelBusinessTransaction businessTransaction = new InitLanguageManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual GetAllActiveVerticalLanguagesResponseMessage GetAllActiveVerticalLanguages(GetAllActiveVerticalLanguagesRequestMessage request)
        {
            // Hands the request for active vertical languages to Execute together with its
            // implementation.
            return this.Execute(request, GetAllActiveVerticalLanguagesImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual GetAllActiveVerticalLanguagesResponseMessage GetAllActiveVerticalLanguagesImplementation(GetAllActiveVerticalLanguagesRequestMessage request)
        {
            GetAllActiveVerticalLanguagesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Built from the three info objects derived from the single request.Info.
                using(GetAllActiveVerticalLanguagesBusinessTransaction businessTransaction = new GetAllActiveVerticalLanguagesBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual GetSentenceDataForCacheResponseMessage GetSentenceDataForCache(GetSentenceDataForCacheRequestMessage request)
        {
            // Forwards the cache-data request to Execute with
            // GetSentenceDataForCacheImplementation.
            return this.Execute(request, GetSentenceDataForCacheImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual GetSentenceDataForCacheResponseMessage GetSentenceDataForCacheImplementation(GetSentenceDataForCacheRequestMessage request)
        {
            GetSentenceDataForCacheResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction lives only inside this block; Input, Execute and Output must all
                // happen before it closes.
                using(GetSentenceDataForCacheBusinessTransaction businessTransaction = new GetSentenceDataForCacheBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual SentenceGetByIdResponseMessage SentenceGetById(SentenceGetByIdRequestMessage request)
        {
            // Forwards the by-id sentence request to Execute with its implementation.
            return this.Execute(request, SentenceGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual SentenceGetByIdResponseMessage SentenceGetByIdImplementation(SentenceGetByIdRequestMessage request)
        {
            SentenceGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Construction, input mapping, execution and output mapping all happen within the
                // context's scope.
                using(SentenceGetByIdBusinessTransaction businessTransaction = new SentenceGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual HorizontalLanguageIndexedSearchResponseMessage HorizontalLanguageIndexedSearch(HorizontalLanguageIndexedSearchRequestMessage request)
        {
            // Forwards the horizontal-language indexed search to Execute with its implementation.
            return this.Execute(request, HorizontalLanguageIndexedSearchImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual HorizontalLanguageIndexedSearchResponseMessage HorizontalLanguageIndexedSearchImplementation(HorizontalLanguageIndexedSearchRequestMessage request)
        {
            HorizontalLanguageIndexedSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // As in the other operations, Input is set, Execute runs and Output is converted,
                // in that order, inside this block.
                using(HorizontalLanguageIndexedSearchBusinessTransaction businessTransaction = new HorizontalLanguageIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual InitGarbageManagerModelResponseMessage InitGarbageManagerModel(InitGarbageManagerModelRequestMessage request)
        {
            // Forwards to Execute with InitGarbageManagerModelImplementation, keeping the entry
            // point identical in shape to the others.
            return this.Execute(request, InitGarbageManagerModelImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        protected virtual InitGarbageManagerModelResponseMessage InitGarbageManagerModelImplementation(InitGarbageManagerModelRequestMessage request)
        {
            InitGarbageManagerModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is disposed at the end of this block before the enclosing
                // context, whether or not Execute succeeds.
                using(InitGarbageManagerModelBusinessTransaction businessTransaction = new InitGarbageManagerModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - {0} Method
        /// </summary>
        public virtual GetSentenceListByFallbackSentenceIdResponseMessage GetSentenceListByFallbackSentenceId(GetSentenceListByFallbackSentenceIdRequestMessage request)
        {
            // Passes the request and GetSentenceListByFallbackSentenceIdImplementation to Execute;
            // the protected method receives the request, and its result becomes this method's
            // response.
            return this.Execute(request, GetSentenceListByFallbackSentenceIdImplementation);
        }
        #endregion ICoreService Members
    }
}
