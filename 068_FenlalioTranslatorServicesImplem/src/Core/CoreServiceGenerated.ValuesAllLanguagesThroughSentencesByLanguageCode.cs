/*
 * Exposes the core service operations of a translator back end, such as sentence lookups and
 * searches, language saving and deactivation, and setup of display and management models. Each
 * public operation passes its request and a matching protected implementation method to the
 * inherited Execute. Each implementation follows the same steps: it opens a repository context and
 * builds a business transaction from the request's Info. It then maps the request to the
 * transaction input with CoreServiceAdapter.Transform, runs Execute, and maps Output back into the
 * response. No state is shared between calls, because every call creates its own context and
 * transaction.
 */
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary />
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
        #region Operations

        #region GetVerticalLanguages

        /// <summary />
        protected virtual GetVerticalLanguagesResponseMessage GetVerticalLanguagesImplementation(GetVerticalLanguagesRequestMessage request)
        {
            // The result stays null until the transaction's output has been transformed. If any
            // later step throws, the exception leaves the method and this null is never returned.
            GetVerticalLanguagesResponseMessage toReturn = null;
            // The repository context is created before the transaction and disposed after it, so
            // it covers the transaction's whole lifetime. It is not kept in a variable because
            // only its scope is used.
            using (new RepositoryContext())
            {
                // The application, session and process info objects are all built from the same
                // request.Info. A null request therefore throws a NullReferenceException here,
                // before any transaction exists, and the outer using still disposes the repository
                // context.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.GetVerticalLanguagesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute runs. The compiler picks the Transform
                    // overload from the request's static type, so each request message type needs
                    // its own adapter overload.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Execute runs the business logic, and Output is read only after it returns.
                    // Reading Output earlier would see whatever the transaction holds before
                    // execution.
                    businessTransaction.Execute();

                    // A second Transform overload, chosen by the type of Output, builds the
                    // response message. It runs inside the using block, so the transaction is not
                    // yet disposed when its output is read.
                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // By the time this line runs, the transaction has been disposed first and then the
            // repository context, the reverse of their creation order.
            return toReturn;
        }

        #endregion

        #region SentenceGetSentenceValuesAllLanguages

        /// <summary />
        public virtual SentenceGetSentenceValuesAllLanguagesResponseMessage SentenceGetSentenceValuesAllLanguages(SentenceGetSentenceValuesAllLanguagesRequestMessage request)
        {
            // The public operation does no work itself. It hands the request and the protected
            // implementation to the inherited Execute, with both message types given as explicit
            // generic arguments, so whatever Execute does around the call applies the same way to
            // this operation.
            return Execute<SentenceGetSentenceValuesAllLanguagesRequestMessage, SentenceGetSentenceValuesAllLanguagesResponseMessage>(request, SentenceGetSentenceValuesAllLanguagesImplementation);
        }

        /// <summary />
        protected virtual SentenceGetSentenceValuesAllLanguagesResponseMessage SentenceGetSentenceValuesAllLanguagesImplementation(SentenceGetSentenceValuesAllLanguagesRequestMessage request)
        {
            // The same pattern as the other implementations applies: the value is assigned only
            // after the transaction has run and its output has been converted.
            SentenceGetSentenceValuesAllLanguagesResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // Each operation uses its own transaction type, here the one named for getting a
                // sentence's values in all languages. The Info-based objects are built in the same
                // way for every operation.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.SentenceGetSentenceValuesAllLanguagesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // A failure thrown by Execute leaves both using blocks, which dispose the
                    // transaction and then the context before the exception reaches the caller
                    // through the inherited Execute.
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region GetSentenceListByCodes

        /// <summary />
        public virtual GetSentenceListByCodesResponseMessage GetSentenceListByCodes(GetSentenceListByCodesRequestMessage request)
        {
            // Both this method and its implementation are virtual. A derived class can replace the
            // body below and still have the public call routed through Execute.
            return Execute<GetSentenceListByCodesRequestMessage, GetSentenceListByCodesResponseMessage>(request, GetSentenceListByCodesImplementation);
        }

        /// <summary />
        protected virtual GetSentenceListByCodesResponseMessage GetSentenceListByCodesImplementation(GetSentenceListByCodesRequestMessage request)
        {
            GetSentenceListByCodesResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // A separate transaction class exists for the plural-codes lookup and for the
                // single-code lookup further down. Input mapping and output mapping therefore go
                // through different adapter overloads for each.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.GetSentenceListByCodesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The response is built only from Output after this call, and the request is
                    // not consulted again.
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region GetVerticalCodesByLanguageIds

        /// <summary />
        public virtual GetVerticalCodesByLanguageIdsResponseMessage GetVerticalCodesByLanguageIds(GetVerticalCodesByLanguageIdsRequestMessage request)
        {
            // The request type and response type must match the implementation's signature.
            // Execute receives the method group and calls it with the same request.
            return Execute<GetVerticalCodesByLanguageIdsRequestMessage, GetVerticalCodesByLanguageIdsResponseMessage>(request, GetVerticalCodesByLanguageIdsImplementation);
        }

        /// <summary />
        protected virtual GetVerticalCodesByLanguageIdsResponseMessage GetVerticalCodesByLanguageIdsImplementation(GetVerticalCodesByLanguageIdsRequestMessage request)
        {
            GetVerticalCodesByLanguageIdsResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The transaction is disposed as soon as this block ends, so nothing from it
                // should be kept beyond the Transform on its Output.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.GetVerticalCodesByLanguageIdsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    // Whatever the adapter returns for this Output becomes the response unchanged.
                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region LanguageIndexedSearch

        /// <summary />
        public virtual LanguageIndexedSearchResponseMessage LanguageIndexedSearch(LanguageIndexedSearchRequestMessage request)
        {
            // Search requests use the same route as plain lookups, with no paging or filtering
            // logic in this layer. Any such handling happens in the transaction or the adapter.
            return Execute<LanguageIndexedSearchRequestMessage, LanguageIndexedSearchResponseMessage>(request, LanguageIndexedSearchImplementation);
        }

        /// <summary />
        protected virtual LanguageIndexedSearchResponseMessage LanguageIndexedSearchImplementation(LanguageIndexedSearchRequestMessage request)
        {
            LanguageIndexedSearchResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The indexed search transaction gets the same three info objects as every other
                // operation here. Request-specific criteria reach it only through Input.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.LanguageIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region SaveLanguage

        /// <summary />
        public virtual SaveLanguageResponseMessage SaveLanguage(SaveLanguageRequestMessage request)
        {
            // Saving uses the same wrapper as reads, and this layer has no separate commit step.
            // Any persistence therefore depends on what the transaction and the repository context
            // do inside their scopes.
            return Execute<SaveLanguageRequestMessage, SaveLanguageResponseMessage>(request, SaveLanguageImplementation);
        }

        /// <summary />
        protected virtual SaveLanguageResponseMessage SaveLanguageImplementation(SaveLanguageRequestMessage request)
        {
            SaveLanguageResponseMessage toReturn = null;
            // The repository context wraps the save transaction, so writes made during Execute
            // happen while this context is alive.
            using (new RepositoryContext())
            {
                using (var businessTransaction = new Entities.Core.BusinessTransactions.SaveLanguageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Execute performs the save. Its Output is then converted into the response,
                    // even though the operation is a write.
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region GetSentenceListByCode

        /// <summary />
        public virtual GetSentenceListByCodeResponseMessage GetSentenceListByCode(GetSentenceListByCodeRequestMessage request)
        {
            // This single-code lookup is routed through Execute in the same way as the multi-code
            // lookup above.
            return Execute<GetSentenceListByCodeRequestMessage, GetSentenceListByCodeResponseMessage>(request, GetSentenceListByCodeImplementation);
        }

        /// <summary />
        protected virtual GetSentenceListByCodeResponseMessage GetSentenceListByCodeImplementation(GetSentenceListByCodeRequestMessage request)
        {
            GetSentenceListByCodeResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The transaction named for the single-code list is separate from the one used by
                // GetSentenceListByCodesImplementation.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.GetSentenceListByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region SentenceSearch

        /// <summary />
        public virtual SentenceSearchResponseMessage SentenceSearch(SentenceSearchRequestMessage request)
        {
            // The sentence search goes through Execute with its own request and response message
            // pair.
            return Execute<SentenceSearchRequestMessage, SentenceSearchResponseMessage>(request, SentenceSearchImplementation);
        }

        /// <summary />
        protected virtual SentenceSearchResponseMessage SentenceSearchImplementation(SentenceSearchRequestMessage request)
        {
            SentenceSearchResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The search criteria arrive only through Input, set on the next line. The
                // constructor receives only the context built from request.Info.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.SentenceSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region LanguageDeactivate

        /// <summary />
        public virtual LanguageDeactivateResponseMessage LanguageDeactivate(LanguageDeactivateRequestMessage request)
        {
            // Deactivation is exposed as an ordinary request and response operation through
            // Execute, like the read operations.
            return Execute<LanguageDeactivateRequestMessage, LanguageDeactivateResponseMessage>(request, LanguageDeactivateImplementation);
        }

        /// <summary />
        protected virtual LanguageDeactivateResponseMessage LanguageDeactivateImplementation(LanguageDeactivateRequestMessage request)
        {
            LanguageDeactivateResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The deactivation transaction is built and disposed inside the repository
                // context, like every other operation here.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.LanguageDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    // Even a state-changing operation returns a response built from the
                    // transaction's Output.
                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region InitGroupLanguageManagementModel

        /// <summary />
        public virtual InitGroupLanguageManagementModelResponseMessage InitGroupLanguageManagementModel(InitGroupLanguageManagementModelRequestMessage request)
        {
            // The Init operations build models for screens. They follow exactly the same wrapper
            // and implementation pairing as the data operations.
            return Execute<InitGroupLanguageManagementModelRequestMessage, InitGroupLanguageManagementModelResponseMessage>(request, InitGroupLanguageManagementModelImplementation);
        }

        /// <summary />
        protected virtual InitGroupLanguageManagementModelResponseMessage InitGroupLanguageManagementModelImplementation(InitGroupLanguageManagementModelRequestMessage request)
        {
            InitGroupLanguageManagementModelResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The model is assembled by the transaction. This method only passes Input in and
                // converts Output back.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.InitGroupLanguageManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region InitSentenceDisplayModel

        /// <summary />
        public virtual InitSentenceDisplayModelResponseMessage InitSentenceDisplayModel(InitSentenceDisplayModelRequestMessage request)
        {
            // This public entry point delegates to InitSentenceDisplayModelImplementation through
            // the inherited Execute.
            return Execute<InitSentenceDisplayModelRequestMessage, InitSentenceDisplayModelResponseMessage>(request, InitSentenceDisplayModelImplementation);
        }

        /// <summary />
        protected virtual InitSentenceDisplayModelResponseMessage InitSentenceDisplayModelImplementation(InitSentenceDisplayModelRequestMessage request)
        {
            InitSentenceDisplayModelResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The sentence display model has its own transaction type, which receives the
                // request's Info-derived context.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.InitSentenceDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region InitTranslationManagementModel

        /// <summary />
        public virtual InitTranslationManagementModelResponseMessage InitTranslationManagementModel(InitTranslationManagementModelRequestMessage request)
        {
            // The translation management model is set up through the same generic Execute call,
            // with its own message pair.
            return Execute<InitTranslationManagementModelRequestMessage, InitTranslationManagementModelResponseMessage>(request, InitTranslationManagementModelImplementation);
        }

        /// <summary />
        protected virtual InitTranslationManagementModelResponseMessage InitTranslationManagementModelImplementation(InitTranslationManagementModelRequestMessage request)
        {
            InitTranslationManagementModelResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // Building the transaction inside the context means any repository access during
                // its construction already runs within that context.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.InitTranslationManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region InitHorizontalLanguageDisplayModel

        /// <summary />
        public virtual InitHorizontalLanguageDisplayModelResponseMessage InitHorizontalLanguageDisplayModel(InitHorizontalLanguageDisplayModelRequestMessage request)
        {
            // The horizontal language display model operation follows the same Execute delegation
            // as the other Init operations.
            return Execute<InitHorizontalLanguageDisplayModelRequestMessage, InitHorizontalLanguageDisplayModelResponseMessage>(request, InitHorizontalLanguageDisplayModelImplementation);
        }

        /// <summary />
        protected virtual InitHorizontalLanguageDisplayModelResponseMessage InitHorizontalLanguageDisplayModelImplementation(InitHorizontalLanguageDisplayModelRequestMessage request)
        {
            InitHorizontalLanguageDisplayModelResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // Only the transaction type differs from the neighbouring implementations, and the
                // input, execute, output sequence stays the same.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.InitHorizontalLanguageDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region HorizontalLanguageGetAll

        /// <summary />
        public virtual HorizontalLanguageGetAllResponseMessage HorizontalLanguageGetAll(HorizontalLanguageGetAllRequestMessage request)
        {
            // This operation takes a request message like the others, and the request still
            // supplies the Info for the transaction context.
            return Execute<HorizontalLanguageGetAllRequestMessage, HorizontalLanguageGetAllResponseMessage>(request, HorizontalLanguageGetAllImplementation);
        }

        /// <summary />
        protected virtual HorizontalLanguageGetAllResponseMessage HorizontalLanguageGetAllImplementation(HorizontalLanguageGetAllRequestMessage request)
        {
            HorizontalLanguageGetAllResponseMessage toReturn = null;
            using (new RepositoryContext())
            {
                // The transaction for getting all horizontal languages is created with the same
                // three info objects.
                using (var businessTransaction = new Entities.Core.BusinessTransactions.HorizontalLanguageGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();

                    // The returned collection reaches the caller only through the response message
                    // built by the adapter.
                    toReturn = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return toReturn;
        }

        #endregion

        #region GetSentencesByLanguageCode

        /// <summary />
        public virtual GetSentencesByLanguageCodeResponseMessage GetSentencesByLanguageCode(GetSentencesByLanguageCodeRequestMessage request)
        {
            // The request and GetSentencesByLanguageCodeImplementation are passed to Execute in
            // the same way as the other operations, so overriding that implementation changes this
            // operation's behaviour.
            return Execute<GetSentencesByLanguageCodeRequestMessage, GetSentencesByLanguageCodeResponseMessage>(request, GetSentencesByLanguageCodeImplementation);
        }

        #endregion

        #endregion Operations
    }
}
