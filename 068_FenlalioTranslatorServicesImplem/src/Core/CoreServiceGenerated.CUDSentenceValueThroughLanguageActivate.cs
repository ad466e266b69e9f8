/*
 * Exposes the translator core operations (sentence values and groups, language activation and
 * fallbacks, indexed search, imported-file cleanup, MCV file updates and translation counts) as
 * overridable members of the service class. Each public operation passes its request to the
 * inherited Execute, together with the matching protected Implementation method as a delegate.
 * Every Implementation shown here follows one sequence. It opens a RepositoryContext and builds a
 * business transaction from three context objects derived from request.Info. It then maps the
 * request into the transaction's Input with CoreServiceAdapter.Transform, runs Execute, and maps
 * Output back into the response message. The repository context stays open for the whole
 * transaction and is disposed only after the transaction is.
 */
using System.ServiceModel;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.Translator.Services.Implementation.Core
{
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
            /// <summary>
            /// The Implementation for sentences by language code. Like its siblings it is protected
            /// virtual, so a derived class can replace the whole sequence or wrap it with base
            /// calls while the public entry points keep routing through Execute.
            /// </summary>
            protected virtual GetSentencesByLanguageCodeResponseMessage GetSentencesByLanguageCodeImplementation(GetSentencesByLanguageCodeRequestMessage request)
    {
        // Starts as null and is assigned only after the transaction has run. If Transform or
        // Execute throws, the exception leaves the method before any response is produced, and
        // both using blocks still dispose.
        GetSentencesByLanguageCodeResponseMessage response = null;
        // The RepositoryContext is held only by this using statement, so its lifetime is exactly
        // this block. Because the transaction's using is nested inside, the transaction is
        // disposed first and the context second.
        using(new RepositoryContext())
        {
            // All three context objects are built from the same request.Info, so the transaction
            // sees one consistent caller description. A null request throws a
            // NullReferenceException here, before any transaction exists.
            using(GetSentencesByLanguageCodeBusinessTransaction transaction = new GetSentencesByLanguageCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input must be assigned before Execute runs. The adapter overload is picked by
                // the static type of the request, which is why each operation has its own
                // Transform overload.
                transaction.Input = CoreServiceAdapter.Transform(request);
                // Runs while the RepositoryContext created above is still open, so any repository
                // work inside the transaction happens within that scope.
                transaction.Execute();
                // Output is read only after Execute has finished. The response is built inside
                // both using blocks, so it can draw on the transaction before it is disposed.
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        // Returns the value captured before disposal. After both scopes close, the transaction and
        // repository context are no longer usable, but the response object is.
        return response;
    }

    /// <summary>
    /// Public contract entry point. It does no work of its own and defers everything to the
    /// inherited Execute.
    /// </summary>
    public virtual CUDSentenceValueResponseMessage CUDSentenceValue(CUDSentenceValueRequestMessage request)
    {
        // The method group CUDSentenceValueImplementation is converted to a delegate, so Execute
        // decides when the Implementation runs. Overriding the Implementation changes behaviour
        // without touching this call.
        return Execute(request, CUDSentenceValueImplementation);
    }

    /// <summary>
    /// The same scoped transaction sequence as the other Implementations, specialised to the
    /// create/update/delete message pair for sentence values. Only the message and transaction
    /// types differ.
    /// </summary>
    protected virtual CUDSentenceValueResponseMessage CUDSentenceValueImplementation(CUDSentenceValueRequestMessage request)
    {
        CUDSentenceValueResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(CUDSentenceValueBusinessTransaction transaction = new CUDSentenceValueBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                // For this and the other operations, the transaction type alone decides what
                // Execute does. This method only orders the steps and supplies the scope.
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual GetSentenceValueResponseMessage GetSentenceValue(GetSentenceValueRequestMessage request)
    {
        // Hands the read request to Execute. The response comes from
        // GetSentenceValueImplementation unless a derived class overrides either member.
        return Execute(request, GetSentenceValueImplementation);
    }

    protected virtual GetSentenceValueResponseMessage GetSentenceValueImplementation(GetSentenceValueRequestMessage request)
    {
        GetSentenceValueResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(GetSentenceValueBusinessTransaction transaction = new GetSentenceValueBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual HorizontalLanguageActivateResponseMessage HorizontalLanguageActivate(HorizontalLanguageActivateRequestMessage request)
    {
        return Execute(request, HorizontalLanguageActivateImplementation);
    }

    /// <summary>
    /// Builds a HorizontalLanguageActivateBusinessTransaction in the same way. Its Input and Output
    /// types are tied to the request and response messages through the matching adapter overloads.
    /// </summary>
    protected virtual HorizontalLanguageActivateResponseMessage HorizontalLanguageActivateImplementation(HorizontalLanguageActivateRequestMessage request)
    {
        HorizontalLanguageActivateResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(HorizontalLanguageActivateBusinessTransaction transaction = new HorizontalLanguageActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual GetFallBackLanguageResponseMessage GetFallBackLanguage(GetFallBackLanguageRequestMessage request)
    {
        // The fallback-language lookup goes through the same Execute path, so it gets whatever
        // handling Execute applies to every operation in this class.
        return Execute(request, GetFallBackLanguageImplementation);
    }

    protected virtual GetFallBackLanguageResponseMessage GetFallBackLanguageImplementation(GetFallBackLanguageRequestMessage request)
    {
        GetFallBackLanguageResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(GetFallBackLanguageBusinessTransaction transaction = new GetFallBackLanguageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual SentenceIndexedSearchResponseMessage SentenceIndexedSearch(SentenceIndexedSearchRequestMessage request)
    {
        return Execute(request, SentenceIndexedSearchImplementation);
    }

    protected virtual SentenceIndexedSearchResponseMessage SentenceIndexedSearchImplementation(SentenceIndexedSearchRequestMessage request)
    {
        SentenceIndexedSearchResponseMessage response = null;
        using(new RepositoryContext())
        {
            // The indexed sentence search also runs inside a fresh RepositoryContext. No context
            // is shared between calls, so each request gets its own scope.
            using(SentenceIndexedSearchBusinessTransaction transaction = new SentenceIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual GarbageRemovalFromImportedFileResponseMessage GarbageRemovalFromImportedFile(GarbageRemovalFromImportedFileRequestMessage request)
    {
        // Routes imported-file cleanup through Execute with its Implementation delegate, following
        // the pattern used by every public operation here.
        return Execute(request, GarbageRemovalFromImportedFileImplementation);
    }

    protected virtual GarbageRemovalFromImportedFileResponseMessage GarbageRemovalFromImportedFileImplementation(GarbageRemovalFromImportedFileRequestMessage request)
    {
        GarbageRemovalFromImportedFileResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(GarbageRemovalFromImportedFileBusinessTransaction transaction = new GarbageRemovalFromImportedFileBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual UpdateMCVFilesResponseMessage UpdateMCVFiles(UpdateMCVFilesRequestMessage request)
    {
        return Execute(request, UpdateMCVFilesImplementation);
    }

    protected virtual UpdateMCVFilesResponseMessage UpdateMCVFilesImplementation(UpdateMCVFilesRequestMessage request)
    {
        UpdateMCVFilesResponseMessage response = null;
        using(new RepositoryContext())
        {
            // Each call constructs a new UpdateMCVFilesBusinessTransaction, so no transaction
            // state carries over from one request to the next.
            using(UpdateMCVFilesBusinessTransaction transaction = new UpdateMCVFilesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual DeleteLanguagesByParentLanguageIdsResponseMessage DeleteLanguagesByParentLanguageIds(DeleteLanguagesByParentLanguageIdsRequestMessage request)
    {
        return Execute(request, DeleteLanguagesByParentLanguageIdsImplementation);
    }

    protected virtual DeleteLanguagesByParentLanguageIdsResponseMessage DeleteLanguagesByParentLanguageIdsImplementation(DeleteLanguagesByParentLanguageIdsRequestMessage request)
    {
        DeleteLanguagesByParentLanguageIdsResponseMessage response = null;
        using(new RepositoryContext())
        {
            // The delete-by-parent-ids transaction runs within the repository scope opened just
            // above, and is disposed before that scope ends.
            using(DeleteLanguagesByParentLanguageIdsBusinessTransaction transaction = new DeleteLanguagesByParentLanguageIdsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual GetAllSentencesByFallbackSentenceIdResponseMessage GetAllSentencesByFallbackSentenceId(GetAllSentencesByFallbackSentenceIdRequestMessage request)
    {
        return Execute(request, GetAllSentencesByFallbackSentenceIdImplementation);
    }

    protected virtual GetAllSentencesByFallbackSentenceIdResponseMessage GetAllSentencesByFallbackSentenceIdImplementation(GetAllSentencesByFallbackSentenceIdRequestMessage request)
    {
        GetAllSentencesByFallbackSentenceIdResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(GetAllSentencesByFallbackSentenceIdBusinessTransaction transaction = new GetAllSentencesByFallbackSentenceIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual InitLanguageDisplayModelResponseMessage InitLanguageDisplayModel(InitLanguageDisplayModelRequestMessage request)
    {
        // Initialising the language display model uses the same delegate hand-off. A derived class
        // can change it by overriding InitLanguageDisplayModelImplementation.
        return Execute(request, InitLanguageDisplayModelImplementation);
    }

    protected virtual InitLanguageDisplayModelResponseMessage InitLanguageDisplayModelImplementation(InitLanguageDisplayModelRequestMessage request)
    {
        InitLanguageDisplayModelResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(InitLanguageDisplayModelBusinessTransaction transaction = new InitLanguageDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual GetVerifiedLanguageForActivationOrFallbacksResponseMessage GetVerifiedLanguageForActivationOrFallbacks(GetVerifiedLanguageForActivationOrFallbacksRequestMessage request)
    {
        return Execute(request, GetVerifiedLanguageForActivationOrFallbacksImplementation);
    }

    protected virtual GetVerifiedLanguageForActivationOrFallbacksResponseMessage GetVerifiedLanguageForActivationOrFallbacksImplementation(GetVerifiedLanguageForActivationOrFallbacksRequestMessage request)
    {
        GetVerifiedLanguageForActivationOrFallbacksResponseMessage response = null;
        using(new RepositoryContext())
        {
            // The verification transaction for activation or fallbacks receives the same three
            // context objects from request.Info as every other transaction in this class.
            using(GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction transaction = new GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual CountTranslationsResponseMessage CountTranslations(CountTranslationsRequestMessage request)
    {
        return Execute(request, CountTranslationsImplementation);
    }

    protected virtual CountTranslationsResponseMessage CountTranslationsImplementation(CountTranslationsRequestMessage request)
    {
        CountTranslationsResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(CountTranslationsBusinessTransaction transaction = new CountTranslationsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The translation count is computed entirely inside the transaction. This method
                // only adapts the request in and the output back out.
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    public virtual CUDSentenceGroupResponseMessage CUDSentenceGroup(CUDSentenceGroupRequestMessage request)
    {
        // Sends the sentence-group create/update/delete request to Execute along with its
        // Implementation delegate.
        return Execute(request, CUDSentenceGroupImplementation);
    }

    protected virtual CUDSentenceGroupResponseMessage CUDSentenceGroupImplementation(CUDSentenceGroupRequestMessage request)
    {
        CUDSentenceGroupResponseMessage response = null;
        using(new RepositoryContext())
        {
            using(CUDSentenceGroupBusinessTransaction transaction = new CUDSentenceGroupBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = CoreServiceAdapter.Transform(request);
                transaction.Execute();
                response = CoreServiceAdapter.Transform(transaction.Output);
            }
        }
        return response;
    }

    /// <summary>
    /// Public language-activation entry. Like the others, it delegates through Execute to
    /// LanguageActivateImplementation.
    /// </summary>
    public virtual LanguageActivateResponseMessage LanguageActivate(LanguageActivateRequestMessage request)
    {
        // Execute receives the Implementation as a delegate, so it is Execute, not this method,
        // that decides whether and when LanguageActivateImplementation is invoked.
        return Execute(request, LanguageActivateImplementation);
    }
    }
}
