/*
 * Exposes a set of service operations, each as a public virtual entry point that passes the
 * request and a matching protected Implementation method to the base class's Execute. Each
 * Implementation method follows the same steps: open a RepositoryContext, build the business
 * transaction from three context objects that are all derived from request.Info, map the request
 * onto the transaction's Input with CommonServiceAdapter.Transform, run Execute, and map Output
 * back to a response message. The service behavior requests one shared instance with multiple
 * concurrency, so a single object serves calls in parallel on different threads. The methods keep
 * every per-call object in locals rather than fields. The class is abstract and partial and every
 * method is virtual, so a subclass can replace either an entry point or only its transaction step.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System;

    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
    using Fenlalio.CommonLibrary.SOA;

    [global::System.ServiceModel.ServiceBehaviorAttribute(InstanceContextMode = global::System.ServiceModel.InstanceContextMode.Single, ConcurrencyMode = global::System.ServiceModel.ConcurrencyMode.Multiple)]
    public abstract partial class CommonServiceGenerated : ServiceImplementationBase
    {
        #region CommonServiceGenerated methods

        /// <summary>
        /// Does no work itself: it hands the request and LastStarredObjectsImplementation, as a
        /// delegate, to the base class's Execute and returns whatever Execute returns, unchanged.
        /// This makes any handling Execute adds around the call common to every operation in this
        /// class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage LastStarredObjects(Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsRequestMessage request)
        {
            // The two type arguments bind Execute to this operation's request and response message
            // types, so the delegate's signature has to match them exactly.
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage>(request, LastStarredObjectsImplementation);
        }

        /// <summary>
        /// Produces the response by running one business transaction and mapping its output. If a
        /// constructor, Transform or Execute throws, the exception leaves both using blocks,
        /// disposing the transaction and then the context, and no response is returned.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage LastStarredObjectsImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsRequestMessage request)
        {
            // Assigned only after Execute and the output mapping have both completed; an earlier
            // failure propagates as an exception instead of returning this null.
            Fenlalio.CommonLibrary.Services.Contracts.Common.LastStarredObjectsResponseMessage response = null;

            // Opened first and, because stacked using statements dispose in reverse order,
            // disposed last, so the context's lifetime covers the whole transaction, including the
            // transaction's own Dispose.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (LastStarredObjectsBusinessTransaction businessTransaction = new LastStarredObjectsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Overload resolution on the argument's static type picks the request-to-input
                // mapping here. Input is assigned before Execute so that the transaction runs on
                // this request's data.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                // Runs the transaction; Output is read right after, still inside the using block,
                // while the transaction has not yet been disposed.
                businessTransaction.Execute();

                // The other Transform overload maps Output to the contract response. It has to
                // happen inside the block, because the transaction is disposed as soon as the
                // block ends.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            // Returned after both using blocks have disposed the transaction and the context.
            return response;
        }

        /// <summary>
        /// Same dispatch shape, tied to the CompanyCounterGetById message types; an override that
        /// does not call base skips Execute for this operation only.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage CompanyCounterGetById(Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage>(request, CompanyCounterGetByIdImplementation);
        }

        /// <summary>
        /// Mirrors the other Implementation methods with CompanyCounterGetByIdBusinessTransaction;
        /// ApplicationInfo, SessionInfo and ProcessInfo are each constructed separately from the
        /// same request.Info.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage CompanyCounterGetByIdImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage response = null;

            // If request were null, reading request.Info for the transaction's constructor would
            // throw NullReferenceException after this context is already open; the using statement
            // still disposes the context.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (CompanyCounterGetByIdBusinessTransaction businessTransaction = new CompanyCounterGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                // The response is built only from Output, so anything the transaction keeps
                // outside Output does not reach the caller.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Forwards to GetAllDeployedApplicationInfosCacheImplementation through Execute, in the
        /// same way as the other entry points.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage GetAllDeployedApplicationInfosCache(Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage>(request, GetAllDeployedApplicationInfosCacheImplementation);
        }

        /// <summary>
        /// Each call constructs a new transaction, so parallel calls on the shared service instance
        /// each get their own transaction object.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage GetAllDeployedApplicationInfosCacheImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetAllDeployedApplicationInfosCacheResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (GetAllDeployedApplicationInfosCacheBusinessTransaction businessTransaction = new GetAllDeployedApplicationInfosCacheBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The input comes only from the request message; request.Info reaches the
                // transaction separately through its three constructor arguments.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Entry point for InitBubbleChartPageModel; the response type returned to the caller is
        /// fixed by the second type argument to Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage InitBubbleChartPageModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage>(request, InitBubbleChartPageModelImplementation);
        }

        /// <summary>
        /// Uses InitBubbleChartPageModelBusinessTransaction with the same open, map, execute, map
        /// and dispose order as the other operations.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage InitBubbleChartPageModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (InitBubbleChartPageModelBusinessTransaction businessTransaction = new InitBubbleChartPageModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                // If Execute throws, the response mapping below is skipped and both objects are
                // disposed before the exception reaches Execute in the base class.
                businessTransaction.Execute();

                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Forwards to CounterNextValueImplementation through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueResponseMessage CounterNextValue(Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueResponseMessage>(request, CounterNextValueImplementation);
        }

        /// <summary>
        /// Every call opens its own RepositoryContext and transaction. Any coordination between
        /// parallel calls to this operation is therefore left to the transaction and the context,
        /// because this method shares nothing between calls.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueResponseMessage CounterNextValueImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CounterNextValueResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (CounterNextValueBusinessTransaction businessTransaction = new CounterNextValueBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request message is mapped before Execute, as in every operation here.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Entry point for InitBPINContractInformationResultsModel, dispatched through Execute like
        /// the rest.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage InitBPINContractInformationResultsModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage>(request, InitBPINContractInformationResultsModelImplementation);
        }

        /// <summary>
        /// Builds InitBPINContractInformationResultsModelBusinessTransaction from three info
        /// objects, each constructed separately from the same request.Info.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage InitBPINContractInformationResultsModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (InitBPINContractInformationResultsModelBusinessTransaction businessTransaction = new InitBPINContractInformationResultsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                // Output is converted while the transaction is still alive; moving this line below
                // the using block would read a disposed transaction.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Forwards to GetMetaUserActionByCompanyCodeImplementation through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage GetMetaUserActionByCompanyCode(Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage>(request, GetMetaUserActionByCompanyCodeImplementation);
        }

        /// <summary>
        /// Same sequence as the other Implementation methods, using
        /// GetMetaUserActionByCompanyCodeBusinessTransaction.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage GetMetaUserActionByCompanyCodeImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (GetMetaUserActionByCompanyCodeBusinessTransaction businessTransaction = new GetMetaUserActionByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The overload is selected at compile time from
                // GetMetaUserActionByCompanyCodeRequestMessage, so a different request type would
                // need a matching Transform overload.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Entry point for InitXadesProceedWithOtherValidationModel, dispatched through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage InitXadesProceedWithOtherValidationModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage>(request, InitXadesProceedWithOtherValidationModelImplementation);
        }

        /// <summary>
        /// Uses InitXadesProceedWithOtherValidationModelBusinessTransaction; overriding this method
        /// replaces only the transaction step and still keeps the base class's Execute around it.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage InitXadesProceedWithOtherValidationModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (InitXadesProceedWithOtherValidationModelBusinessTransaction businessTransaction = new InitXadesProceedWithOtherValidationModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                // Runs after Input is set and before Output is read; these three steps depend on
                // staying in this order.
                businessTransaction.Execute();

                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Forwards to GetContentItemByCodeImplementation through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage GetContentItemByCode(Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage>(request, GetContentItemByCodeImplementation);
        }

        /// <summary>
        /// Same open, map, execute, map and dispose sequence, using
        /// GetContentItemByCodeBusinessTransaction.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage GetContentItemByCodeImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (GetContentItemByCodeBusinessTransaction businessTransaction = new GetContentItemByCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                // The response is assigned inside the block but returned outside it, after
                // disposal has finished.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Entry point for CacheDetail, dispatched through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage CacheDetail(Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage>(request, CacheDetailImplementation);
        }

        /// <summary>
        /// Uses CacheDetailBusinessTransaction; like every other operation, it creates a new
        /// context and transaction per call.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage CacheDetailImplementation(Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailResponseMessage response = null;

            using (RepositoryContext repositoryContext = new RepositoryContext())
            using (CacheDetailBusinessTransaction businessTransaction = new CacheDetailBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);

                businessTransaction.Execute();

                // Maps Output to CacheDetailResponseMessage before the transaction and context are
                // disposed.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }

            return response;
        }

        /// <summary>
        /// Forwards to AsyncRequestGetByCompanyUserAndEntityIdImplementation through Execute,
        /// following the same pattern as the other entry points.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage AsyncRequestGetByCompanyUserAndEntityId(Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdRequestMessage request)
        {
            return Execute<Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdRequestMessage, Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage>(request, AsyncRequestGetByCompanyUserAndEntityIdImplementation);
        }
        #endregion
    }
}
