/*
 * Turns each core service call into one run of a business transaction and maps the result back
 * into a response message. This part of the partial CoreServiceGenerated class pairs each public
 * operation with a protected Implementation method. The public method only hands the request and
 * its Implementation method to the inherited Execute. Every Implementation method follows the same
 * steps: it opens a RepositoryContext, builds the operation's business transaction from the
 * request's Info, converts the request into the transaction's Input with
 * CoreServiceAdapter.Transform, calls Execute, and converts Output back into a response.
 */
namespace Fenlalio.Translator.Services.Implementation.Core {
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Implementation;
    using Fenlalio.Translator.Entities.Core.BusinessTransactions;
    using Fenlalio.Translator.Services.Contracts.Core;


    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService {

        
        /// <summary>
        /// Shows the pattern every Implementation method below repeats with its own message and
        /// transaction types. It has no public wrapper in this part of the class, so callers reach
        /// it only through code that names it directly, such as a subclass override or another part
        /// of the class.
        /// </summary>
        protected virtual LanguageActivateResponseMessage LanguageActivateImplementation(LanguageActivateRequestMessage request) {
            // Starts as null because it is assigned inside the using blocks. If Transform returns
            // null, null is also what the caller gets back.
            LanguageActivateResponseMessage response = null;

            // The context is opened before the transaction and, because the using blocks nest,
            // disposed after it. Any code that relies on the context being open while the
            // transaction runs or is disposed depends on keeping this nesting order.
            using (var context = new RepositoryContext()) {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
                // request.Info. A null request throws NullReferenceException here, before any
                // transaction exists.
                using (var tr = new LanguageActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    // Input must be set before Execute is called. Moving this line after the next
                    // one would run the transaction without this request's data.
                    tr.Input = CoreServiceAdapter.Transform(request);
                    // If Execute throws, the exception leaves the method and no response is
                    // returned. The using blocks still dispose the transaction and then the
                    // context.
                    tr.Execute();
                    // Output is read only after Execute has finished. The same Transform name
                    // converts in both directions, and the argument's type decides which
                    // conversion runs.
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            // Returned after both using blocks have closed, so the transaction and context are
            // already disposed when the caller receives the response.
            return response;
        }
        
        
        /// <summary>
        /// Public entry point. Every public operation in this class has the same shape: it forwards
        /// to Execute and does no work of its own, so changes to a single operation belong in its
        /// Implementation method.
        /// </summary>
        public virtual HorizontalLanguageDeactivateResponseMessage HorizontalLanguageDeactivate(HorizontalLanguageDeactivateRequestMessage request) {
            // The type arguments are given explicitly, and the Implementation method is passed as
            // a method group. Whatever Execute returns is returned unchanged.
            return this.Execute<HorizontalLanguageDeactivateRequestMessage, HorizontalLanguageDeactivateResponseMessage>(request, this.HorizontalLanguageDeactivateImplementation);
        }
        
        
        /// <summary>
        /// Declared protected virtual so that a subclass can replace one operation's body while
        /// keeping the shared wrapper that runs through Execute.
        /// </summary>
        protected virtual HorizontalLanguageDeactivateResponseMessage HorizontalLanguageDeactivateImplementation(HorizontalLanguageDeactivateRequestMessage request) {
            HorizontalLanguageDeactivateResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new HorizontalLanguageDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Forwards the available-translations request to Execute with its matching Implementation
        /// method. As with the other wrappers, Execute alone decides whether and how that method is
        /// called.
        /// </summary>
        public virtual SentenceGetAvailableTranslationsResponseMessage SentenceGetAvailableTranslations(SentenceGetAvailableTranslationsRequestMessage request) {
            return this.Execute<SentenceGetAvailableTranslationsRequestMessage, SentenceGetAvailableTranslationsResponseMessage>(request, this.SentenceGetAvailableTranslationsImplementation);
        }
        
        
        /// <summary>
        /// Builds a SentenceGetAvailableTranslationsBusinessTransaction. Any change to the input or
        /// output mapping belongs in CoreServiceAdapter, not here.
        /// </summary>
        protected virtual SentenceGetAvailableTranslationsResponseMessage SentenceGetAvailableTranslationsImplementation(SentenceGetAvailableTranslationsRequestMessage request) {
            SentenceGetAvailableTranslationsResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new SentenceGetAvailableTranslationsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Passes a sentence create, update or delete request through Execute to
        /// CUDSentenceImplementation.
        /// </summary>
        public virtual CUDSentenceResponseMessage CUDSentence(CUDSentenceRequestMessage request) {
            return this.Execute<CUDSentenceRequestMessage, CUDSentenceResponseMessage>(request, this.CUDSentenceImplementation);
        }
        
        
        /// <summary>
        /// A single request goes into a single CUDSentenceBusinessTransaction. How one request can
        /// hold several create, update or delete changes is decided by that transaction and the
        /// adapter.
        /// </summary>
        protected virtual CUDSentenceResponseMessage CUDSentenceImplementation(CUDSentenceRequestMessage request) {
            CUDSentenceResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new CUDSentenceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Entry point that prepares a bulk-action model for horizontal languages.
        /// </summary>
        public virtual InitHorizontalLanguageManagementBulkActionModelResponseMessage InitHorizontalLanguageManagementBulkActionModel(InitHorizontalLanguageManagementBulkActionModelRequestMessage request) {
            return this.Execute<InitHorizontalLanguageManagementBulkActionModelRequestMessage, InitHorizontalLanguageManagementBulkActionModelResponseMessage>(request, this.InitHorizontalLanguageManagementBulkActionModelImplementation);
        }
        
        
        /// <summary>
        /// Returns the model built from Output. Like the other Implementation methods, it opens a
        /// context before running the transaction.
        /// </summary>
        protected virtual InitHorizontalLanguageManagementBulkActionModelResponseMessage InitHorizontalLanguageManagementBulkActionModelImplementation(InitHorizontalLanguageManagementBulkActionModelRequestMessage request) {
            InitHorizontalLanguageManagementBulkActionModelResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new InitHorizontalLanguageManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Routes a sentence group import through Execute.
        /// </summary>
        public virtual SentenceGroupImportResponseMessage SentenceGroupImport(SentenceGroupImportRequestMessage request) {
            return this.Execute<SentenceGroupImportRequestMessage, SentenceGroupImportResponseMessage>(request, this.SentenceGroupImportImplementation);
        }
        
        
        /// <summary>
        /// Runs the whole import as one SentenceGroupImportBusinessTransaction. A failure anywhere
        /// in Execute leaves this method through the exception path with no response.
        /// </summary>
        protected virtual SentenceGroupImportResponseMessage SentenceGroupImportImplementation(SentenceGroupImportRequestMessage request) {
            SentenceGroupImportResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new SentenceGroupImportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Public wrapper for language create, update or delete requests.
        /// </summary>
        public virtual CUDLanguageResponseMessage CUDLanguage(CUDLanguageRequestMessage request) {
            return this.Execute<CUDLanguageRequestMessage, CUDLanguageResponseMessage>(request, this.CUDLanguageImplementation);
        }
        
        
        /// <summary>
        /// Same steps as CUDSentenceImplementation, but for languages. The transaction type is the
        /// only thing that differs.
        /// </summary>
        protected virtual CUDLanguageResponseMessage CUDLanguageImplementation(CUDLanguageRequestMessage request) {
            CUDLanguageResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new CUDLanguageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Entry point for building the sentence group management model.
        /// </summary>
        public virtual InitSentenceGroupManagementModelResponseMessage InitSentenceGroupManagementModel(InitSentenceGroupManagementModelRequestMessage request) {
            return this.Execute<InitSentenceGroupManagementModelRequestMessage, InitSentenceGroupManagementModelResponseMessage>(request, this.InitSentenceGroupManagementModelImplementation);
        }
        
        
        /// <summary>
        /// The request's Info flows into the three info objects, and the rest of the request goes
        /// through the adapter into Input.
        /// </summary>
        protected virtual InitSentenceGroupManagementModelResponseMessage InitSentenceGroupManagementModelImplementation(InitSentenceGroupManagementModelRequestMessage request) {
            InitSentenceGroupManagementModelResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new InitSentenceGroupManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Forwards a duplicate-deletion request.
        /// </summary>
        public virtual DeleteDuplicatesResponseMessage DeleteDuplicates(DeleteDuplicatesRequestMessage request) {
            return this.Execute<DeleteDuplicatesRequestMessage, DeleteDuplicatesResponseMessage>(request, this.DeleteDuplicatesImplementation);
        }
        
        
        /// <summary>
        /// DeleteDuplicatesBusinessTransaction receives only what the adapter copies from the
        /// request. Which records count as duplicates is decided inside that transaction.
        /// </summary>
        protected virtual DeleteDuplicatesResponseMessage DeleteDuplicatesImplementation(DeleteDuplicatesRequestMessage request) {
            DeleteDuplicatesResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new DeleteDuplicatesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Public wrapper for importing resource sentences.
        /// </summary>
        public virtual ResourceSentencesImportResponseMessage ResourceSentencesImport(ResourceSentencesImportRequestMessage request) {
            return this.Execute<ResourceSentencesImportRequestMessage, ResourceSentencesImportResponseMessage>(request, this.ResourceSentencesImportImplementation);
        }
        
        
        /// <summary>
        /// The import runs inside one transaction object that is disposed before the response is
        /// returned.
        /// </summary>
        protected virtual ResourceSentencesImportResponseMessage ResourceSentencesImportImplementation(ResourceSentencesImportRequestMessage request) {
            ResourceSentencesImportResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new ResourceSentencesImportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Entry point for the language management model.
        /// </summary>
        public virtual InitLanguageManagementModelResponseMessage InitLanguageManagementModel(InitLanguageManagementModelRequestMessage request) {
            return this.Execute<InitLanguageManagementModelRequestMessage, InitLanguageManagementModelResponseMessage>(request, this.InitLanguageManagementModelImplementation);
        }
        
        
        /// <summary>
        /// Builds InitLanguageManagementModelBusinessTransaction. The response comes only from
        /// Output after Execute.
        /// </summary>
        protected virtual InitLanguageManagementModelResponseMessage InitLanguageManagementModelImplementation(InitLanguageManagementModelRequestMessage request) {
            InitLanguageManagementModelResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new InitLanguageManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Forwards a horizontal language search through Execute.
        /// </summary>
        public virtual HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request) {
            return this.Execute<HorizontalLanguageSearchRequestMessage, HorizontalLanguageSearchResponseMessage>(request, this.HorizontalLanguageSearchImplementation);
        }
        
        
        /// <summary>
        /// Search criteria reach the transaction only through the adapter's conversion of the
        /// request. Results come back through the reverse conversion.
        /// </summary>
        protected virtual HorizontalLanguageSearchResponseMessage HorizontalLanguageSearchImplementation(HorizontalLanguageSearchRequestMessage request) {
            HorizontalLanguageSearchResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new HorizontalLanguageSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Public wrapper for updating the sentence translator caches.
        /// </summary>
        public virtual UpdateSentenceTranslatorCachesResponseMessage UpdateSentenceTranslatorCaches(UpdateSentenceTranslatorCachesRequestMessage request) {
            return this.Execute<UpdateSentenceTranslatorCachesRequestMessage, UpdateSentenceTranslatorCachesResponseMessage>(request, this.UpdateSentenceTranslatorCachesImplementation);
        }
        
        
        /// <summary>
        /// Runs UpdateSentenceTranslatorCachesBusinessTransaction with the same context and info
        /// setup as every other operation here.
        /// </summary>
        protected virtual UpdateSentenceTranslatorCachesResponseMessage UpdateSentenceTranslatorCachesImplementation(UpdateSentenceTranslatorCachesRequestMessage request) {
            UpdateSentenceTranslatorCachesResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new UpdateSentenceTranslatorCachesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Entry point for the horizontal language edit model.
        /// </summary>
        public virtual InitHorizontalLanguageEditModelResponseMessage InitHorizontalLanguageEditModel(InitHorizontalLanguageEditModelRequestMessage request) {
            return this.Execute<InitHorizontalLanguageEditModelRequestMessage, InitHorizontalLanguageEditModelResponseMessage>(request, this.InitHorizontalLanguageEditModelImplementation);
        }
        
        
        /// <summary>
        /// Builds the edit model transaction, sets its Input, executes it and maps Output, in that
        /// order.
        /// </summary>
        protected virtual InitHorizontalLanguageEditModelResponseMessage InitHorizontalLanguageEditModelImplementation(InitHorizontalLanguageEditModelRequestMessage request) {
            InitHorizontalLanguageEditModelResponseMessage response = null;

            using (var context = new RepositoryContext()) {
                using (var tr = new InitHorizontalLanguageEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info))) {
                    tr.Input = CoreServiceAdapter.Transform(request);
                    tr.Execute();
                    response = CoreServiceAdapter.Transform(tr.Output);
                }
            }

            return response;
        }
        
        
        /// <summary>
        /// Hands a sentence group search to Execute together with
        /// SentenceGroupSearchImplementation, which is declared outside this part of the class.
        /// </summary>
        public virtual SentenceGroupSearchResponseMessage SentenceGroupSearch(SentenceGroupSearchRequestMessage request) {
            return this.Execute<SentenceGroupSearchRequestMessage, SentenceGroupSearchResponseMessage>(request, this.SentenceGroupSearchImplementation);
        }
    }
}
