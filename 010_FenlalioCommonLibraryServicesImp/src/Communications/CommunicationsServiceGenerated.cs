/*
 * Exposes the Communications service operations over WCF, each as a thin public entry point that
 * hands a protected virtual worker method to the inherited Execute helper. Every worker follows
 * the same fixed sequence. It opens a RepositoryContext and builds the operation's business
 * transaction from three info objects, all derived from request.Info. CommunicationsServiceAdapter
 * then converts the request into the transaction's Input, Execute runs, and the adapter converts
 * Output back into the response message. The class is abstract and partial, so a concrete subclass
 * is what gets hosted. Because the service runs as one shared instance taking concurrent calls,
 * every operation keeps its state in locals of a single call rather than in fields.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// CommunicationsService generated operations: each one runs its business transaction, with the
    /// adapter turning the request into the input and the output into the response.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class CommunicationsServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// CommunicationsService - GetUnprocessedDigestNotificationItemsByCompanyCode operation.
        /// </summary>
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCode(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request)
        {
            // The worker is passed as a method group, so the delegate binds to this instance and,
            // because the worker is virtual, invokes whichever override a subclass supplies; what
            // happens around that invocation belongs to ServiceImplementationBase.Execute.
            return this.Execute(request, GetUnprocessedDigestNotificationItemsByCompanyCodeImplementation);
        }

        /// <summary>
        /// Runs the GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeImplementation(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request)
        {
            // Starts as null and gets its real value only at the end of the inner block; if any
            // step below throws, the exception leaves the method and nothing is returned.
            GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage response = null;
            // The context variable is never read in the body; what ties it to the work is its
            // lifetime, opened before the transaction exists and disposed only after the
            // transaction has been disposed, because the two usings nest in that order.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
                // request.Info, so a null request fails here with a NullReferenceException before
                // any transaction work starts.
                using (GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction businessTransaction = new GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute; the adapter's Transform overload is chosen
                    // at compile time by the static type of the request message.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    // Runs the transaction with whatever Input held at this point; results come
                    // back only through Output afterwards.
                    businessTransaction.Execute();
                    // Output is converted while the transaction is still inside its using block,
                    // so the conversion finishes before Dispose runs on it.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached only when both using blocks complete normally, after both disposals have
            // run.
            return response;
        }

        /// <summary>
        /// CommunicationsService - InboxItemSearch operation.
        /// </summary>
        public virtual InboxItemSearchResponseMessage InboxItemSearch(InboxItemSearchRequestMessage request)
        {
            // Overriding this public method in a subclass bypasses the Execute wrapper entirely,
            // while overriding InboxItemSearchImplementation keeps the wrapper and swaps only the
            // work.
            return this.Execute(request, InboxItemSearchImplementation);
        }

        /// <summary>
        /// Runs the InboxItemSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual InboxItemSearchResponseMessage InboxItemSearchImplementation(InboxItemSearchRequestMessage request)
        {
            InboxItemSearchResponseMessage response = null;
            // Because the service object is a single instance serving calls concurrently, each
            // call opens its own context here rather than sharing one held in a field.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A fresh InboxItemSearchBusinessTransaction is made per call and disposed at the
                // end of this block; it is never reused across requests.
                using (InboxItemSearchBusinessTransaction businessTransaction = new InboxItemSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Uses the Transform overload that accepts this transaction's output type; the
                    // same method name serves both directions, told apart only by argument type.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - DigestNotificationItemGetById operation.
        /// </summary>
        public virtual DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetById(DigestNotificationItemGetByIdRequestMessage request)
        {
            // Returns whatever the inherited Execute returns for this request and worker; this
            // method adds no logic of its own.
            return this.Execute(request, DigestNotificationItemGetByIdImplementation);
        }

        /// <summary>
        /// Runs the DigestNotificationItemGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetByIdImplementation(DigestNotificationItemGetByIdRequestMessage request)
        {
            DigestNotificationItemGetByIdResponseMessage response = null;
            // A using statement expands to try/finally, so this context is disposed even when the
            // transaction constructor, the adapter or Execute throws.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DigestNotificationItemGetByIdBusinessTransaction businessTransaction = new DigestNotificationItemGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Assigning Input is the only way the request's data reaches the transaction;
                    // the three info objects carry only request.Info.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Reading Output is meaningful only after Execute has run, which is why this
                    // line follows the call above.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PlatformExternalItemIntegrationErrorsGetById operation.
        /// </summary>
        public virtual PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetById(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request)
        {
            // The worker reference passed here is the protected virtual method below, so a
            // subclass override of it is what actually runs.
            return this.Execute(request, PlatformExternalItemIntegrationErrorsGetByIdImplementation);
        }

        /// <summary>
        /// Runs the PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetByIdImplementation(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request)
        {
            // No catch block follows, so on failure this local is simply abandoned and the
            // exception propagates to whoever invoked the worker.
            PlatformExternalItemIntegrationErrorsGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Disposal runs innermost first: this transaction is disposed before the enclosing
                // RepositoryContext, whether the block ends normally or by an exception.
                using (PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction businessTransaction = new PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response message is built from the transaction's Output alone; the
                    // original request is not consulted again at this point.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - GetUnprocessedDigestNotificationItemByPeriodicity operation.
        /// </summary>
        public virtual GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicity(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request)
        {
            // Kept separate from its worker so a subclass can step in at either level; both take
            // and return the same message types.
            return this.Execute(request, GetUnprocessedDigestNotificationItemByPeriodicityImplementation);
        }

        /// <summary>
        /// Runs the GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicityImplementation(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request)
        {
            GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage response = null;
            // The local repositoryContext is never used after this line; removing the using would
            // drop the context's scope around the transaction even though no call references it.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructor arguments are evaluated left to right, so ApplicationInfo is built
                // first, then SessionInfo, then ProcessInfo, each from request.Info.
                using (GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction businessTransaction = new GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    // Execute is called exactly once per request; there is no retry and no result
                    // check before Output is converted.
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - InboxItemGetById operation.
        /// </summary>
        public virtual InboxItemGetByIdResponseMessage InboxItemGetById(InboxItemGetByIdRequestMessage request)
        {
            // The worker is supplied as a delegate bound to this instance, which is the single
            // service object shared by all callers.
            return this.Execute(request, InboxItemGetByIdImplementation);
        }

        /// <summary>
        /// Runs the InboxItemGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual InboxItemGetByIdResponseMessage InboxItemGetByIdImplementation(InboxItemGetByIdRequestMessage request)
        {
            InboxItemGetByIdResponseMessage response = null;
            // Opened first so that it outlives the transaction created inside it.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Nothing from the request other than Info is passed to the constructor; the rest
                // of the message goes in through Input below.
                using (InboxItemGetByIdBusinessTransaction businessTransaction = new InboxItemGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // After this assignment the transaction is no longer needed; leaving the block
                    // disposes it and then the context.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - CUDCustomMailMessage operation.
        /// </summary>
        public virtual CUDCustomMailMessageResponseMessage CUDCustomMailMessage(CUDCustomMailMessageRequestMessage request)
        {
            // Concurrent calls to this operation run on the same service instance, so this method
            // and its worker touch only parameters and locals.
            return this.Execute(request, CUDCustomMailMessageImplementation);
        }

        /// <summary>
        /// Runs the CUDCustomMailMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDCustomMailMessageResponseMessage CUDCustomMailMessageImplementation(CUDCustomMailMessageRequestMessage request)
        {
            CUDCustomMailMessageResponseMessage response = null;
            // Each call gets its own RepositoryContext, so two overlapping CUDCustomMailMessage
            // requests never share one through this code.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDCustomMailMessageBusinessTransaction businessTransaction = new CUDCustomMailMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // If the adapter throws here, the transaction is disposed without Execute ever
                    // running.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Holds the adapter's conversion of Output, so a null returned by that conversion
            // would be returned as is.
            return response;
        }

        /// <summary>
        /// CommunicationsService - InboxItemDashboardSearch operation.
        /// </summary>
        public virtual InboxItemDashboardSearchResponseMessage InboxItemDashboardSearch(InboxItemDashboardSearchRequestMessage request)
        {
            // Whatever handling surrounds the worker lives in the inherited Execute; this method
            // only names which worker to run.
            return this.Execute(request, InboxItemDashboardSearchImplementation);
        }

        /// <summary>
        /// Runs the InboxItemDashboardSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual InboxItemDashboardSearchResponseMessage InboxItemDashboardSearchImplementation(InboxItemDashboardSearchRequestMessage request)
        {
            InboxItemDashboardSearchResponseMessage response = null;
            // Must enclose the transaction's whole lifetime, from construction through disposal,
            // which the nesting of the two using statements guarantees.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Swapping in a different transaction type here would also need adapter overloads
                // for its input and output types, since both Transform calls are resolved against
                // them.
                using (InboxItemDashboardSearchBusinessTransaction businessTransaction = new InboxItemDashboardSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Read inside the inner using so the conversion finishes before the
                    // transaction is disposed.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - OutboxItemSearch operation.
        /// </summary>
        public virtual OutboxItemSearchResponseMessage OutboxItemSearch(OutboxItemSearchRequestMessage request)
        {
            // A subclass overriding OutboxItemSearchImplementation changes what this call does
            // without touching this method.
            return this.Execute(request, OutboxItemSearchImplementation);
        }

        /// <summary>
        /// Runs the OutboxItemSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual OutboxItemSearchResponseMessage OutboxItemSearchImplementation(OutboxItemSearchRequestMessage request)
        {
            // Declared outside both using blocks so the converted message survives their disposal
            // and can be returned below.
            OutboxItemSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (OutboxItemSearchBusinessTransaction businessTransaction = new OutboxItemSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Setting Input comes after construction and before Execute; swapping this
                    // line with the next would run the transaction without this request's data.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // On normal completion this is the adapter's conversion of the transaction's Output.
            return response;
        }

        /// <summary>
        /// CommunicationsService - GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity operation.
        /// </summary>
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request)
        {
            // Goes through the inherited Execute like every other operation in this class, so
            // behaviour placed there applies here too.
            return this.Execute(request, GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityImplementation);
        }

        /// <summary>
        /// Runs the GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityImplementation(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request)
        {
            GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage response = null;
            // The context is disposed last, after the transaction and after the response has
            // already been built.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects are new per call and are handed straight to the
                // transaction's constructor; this class keeps no reference to them.
                using (GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction businessTransaction = new GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    // Runs with the Input set on the line above; nothing else is configured on the
                    // transaction between construction and this call.
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - CUDPlatformExternalItemIntegrationErrors operation.
        /// </summary>
        public virtual CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrors(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            // No validation of the request happens at this level; it is handed to Execute together
            // with the worker.
            return this.Execute(request, CUDPlatformExternalItemIntegrationErrorsImplementation);
        }

        /// <summary>
        /// Runs the CUDPlatformExternalItemIntegrationErrorsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrorsImplementation(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            CUDPlatformExternalItemIntegrationErrorsResponseMessage response = null;
            // Because the transaction's using sits inside this one, the context's Dispose still
            // runs even if the transaction's own Dispose throws.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDPlatformExternalItemIntegrationErrorsBusinessTransaction businessTransaction = new CUDPlatformExternalItemIntegrationErrorsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter receives the request message itself; its Info travels separately
                    // through the constructor above.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response type is fixed by the Transform overload matching this
                    // transaction's Output type.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PlatformExternalItemGetItemToProcessById operation.
        /// </summary>
        public virtual PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessById(PlatformExternalItemGetItemToProcessByIdRequestMessage request)
        {
            // Returns the response exactly as the inherited Execute hands it back.
            return this.Execute(request, PlatformExternalItemGetItemToProcessByIdImplementation);
        }

        /// <summary>
        /// Runs the PlatformExternalItemGetItemToProcessByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessByIdImplementation(PlatformExternalItemGetItemToProcessByIdRequestMessage request)
        {
            PlatformExternalItemGetItemToProcessByIdResponseMessage response = null;
            // This context's variable is never read; only its construction before and disposal
            // after the transaction tie it to the work.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects read the same request.Info property; if construction
                // throws, the already-open context is still disposed.
                using (PlatformExternalItemGetItemToProcessByIdBusinessTransaction businessTransaction = new PlatformExternalItemGetItemToProcessByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Conversion and disposal follow in this order: Output is transformed, then
                    // the transaction is disposed, then the context.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PETFullDetail operation.
        /// </summary>
        public virtual PETFullDetailResponseMessage PETFullDetail(PETFullDetailRequestMessage request)
        {
            // Public entry for PETFullDetail; the request travels to PETFullDetailImplementation
            // through the inherited Execute.
            return this.Execute(request, PETFullDetailImplementation);
        }

        /// <summary>
        /// Runs the PETFullDetailBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PETFullDetailResponseMessage PETFullDetailImplementation(PETFullDetailRequestMessage request)
        {
            PETFullDetailResponseMessage response = null;
            // Created per invocation because the shared service instance may be running other
            // operations at the same moment.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PETFullDetailBusinessTransaction businessTransaction = new PETFullDetailBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input is replaced wholesale by the adapter's result rather than filled in
                    // field by field here.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Control reaches here only after both disposals have finished without an exception.
            return response;
        }

        /// <summary>
        /// CommunicationsService - PlatformExternalItemDataGetById operation.
        /// </summary>
        public virtual PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetById(PlatformExternalItemDataGetByIdRequestMessage request)
        {
            // Passing the worker as a delegate leaves the inherited Execute in control of invoking
            // it.
            return this.Execute(request, PlatformExternalItemDataGetByIdImplementation);
        }

        /// <summary>
        /// Runs the PlatformExternalItemDataGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetByIdImplementation(PlatformExternalItemDataGetByIdRequestMessage request)
        {
            PlatformExternalItemDataGetByIdResponseMessage response = null;
            // Exceptions from anywhere inside propagate only after this context is disposed, since
            // using provides disposal but no catch.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PlatformExternalItemDataGetByIdBusinessTransaction businessTransaction = new PlatformExternalItemDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Until this line the transaction holds only application, session and process
                    // info; its business input comes from here alone.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Once assigned, response is not modified again before the method returns it.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - OutboxItemDashboardSearch operation.
        /// </summary>
        public virtual OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearch(OutboxItemDashboardSearchRequestMessage request)
        {
            // The method group resolves at invocation to this class's worker or a subclass
            // override of it.
            return this.Execute(request, OutboxItemDashboardSearchImplementation);
        }

        /// <summary>
        /// Runs the OutboxItemDashboardSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearchImplementation(OutboxItemDashboardSearchRequestMessage request)
        {
            OutboxItemDashboardSearchResponseMessage response = null;
            // Nested usings mean two disposals on every path out, inner then outer.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (OutboxItemDashboardSearchBusinessTransaction businessTransaction = new OutboxItemDashboardSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input is set exactly once; the transaction is not reconfigured after
                    // Execute.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Overload resolution picks the Transform variant from Output's declared type,
                    // which yields the dashboard search response message.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - MailMessageGetById operation.
        /// </summary>
        public virtual MailMessageGetByIdResponseMessage MailMessageGetById(MailMessageGetByIdRequestMessage request)
        {
            // No per-operation logic lives at this level; all of it sits in the worker and the
            // business transaction.
            return this.Execute(request, MailMessageGetByIdImplementation);
        }

        /// <summary>
        /// Runs the MailMessageGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MailMessageGetByIdResponseMessage MailMessageGetByIdImplementation(MailMessageGetByIdRequestMessage request)
        {
            MailMessageGetByIdResponseMessage response = null;
            // The repository context opened here belongs to this call alone and is gone when the
            // method returns.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (MailMessageGetByIdBusinessTransaction businessTransaction = new MailMessageGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Order matters here: Input, then Execute, then Output, each step depending on
                    // the one before.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Built before the transaction is disposed, since the inner using closes right
                    // after this line.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - InboxItemGetFirstItemToRead operation.
        /// </summary>
        public virtual InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToRead(InboxItemGetFirstItemToReadRequestMessage request)
        {
            // Calls on the shared instance may overlap, which the worker tolerates because it
            // holds nothing between calls.
            return this.Execute(request, InboxItemGetFirstItemToReadImplementation);
        }

        /// <summary>
        /// Runs the InboxItemGetFirstItemToReadBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToReadImplementation(InboxItemGetFirstItemToReadRequestMessage request)
        {
            InboxItemGetFirstItemToReadResponseMessage response = null;
            // If the RepositoryContext constructor throws, no transaction is created and there is
            // nothing to dispose.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // If this constructor throws, the already-open context is still disposed by the
                // outer using.
                using (InboxItemGetFirstItemToReadBusinessTransaction businessTransaction = new InboxItemGetFirstItemToReadBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Only Output is read back; no other state of the transaction reaches the
                    // response.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - RetrieveCommunicationInformations operation.
        /// </summary>
        public virtual RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformations(RetrieveCommunicationInformationsRequestMessage request)
        {
            // Overriding this method rather than the worker would take the call out of the
            // inherited Execute.
            return this.Execute(request, RetrieveCommunicationInformationsImplementation);
        }

        /// <summary>
        /// Runs the RetrieveCommunicationInformationsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformationsImplementation(RetrieveCommunicationInformationsRequestMessage request)
        {
            RetrieveCommunicationInformationsResponseMessage response = null;
            // Context and transaction share one call's lifetime; neither is cached for later
            // requests.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (RetrieveCommunicationInformationsBusinessTransaction businessTransaction = new RetrieveCommunicationInformationsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request message type selects the Transform overload that yields this
                    // transaction's input type.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned after the outer using's disposal completes.
            return response;
        }

        /// <summary>
        /// CommunicationsService - ReceiveMessage operation.
        /// </summary>
        public virtual ReceiveMessageResponseMessage ReceiveMessage(ReceiveMessageRequestMessage request)
        {
            // The worker passed is ReceiveMessageImplementation; the public method and the worker
            // share request and response types.
            return this.Execute(request, ReceiveMessageImplementation);
        }

        /// <summary>
        /// Runs the ReceiveMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual ReceiveMessageResponseMessage ReceiveMessageImplementation(ReceiveMessageRequestMessage request)
        {
            // null is only the starting value; on normal flow the assignment inside the inner
            // block always replaces it.
            ReceiveMessageResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each info object wraps the same request.Info; they are three separate instances,
                // not one shared object.
                using (ReceiveMessageBusinessTransaction businessTransaction = new ReceiveMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    // Nothing checks Output or any status after this call, so only an exception
                    // stops the response from being built.
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PlatformExternalItemGetById operation.
        /// </summary>
        public virtual PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetById(PlatformExternalItemGetByIdRequestMessage request)
        {
            // Entry point for PlatformExternalItemGetById; all of its work happens in the worker
            // passed here.
            return this.Execute(request, PlatformExternalItemGetByIdImplementation);
        }

        /// <summary>
        /// Runs the PlatformExternalItemGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetByIdImplementation(PlatformExternalItemGetByIdRequestMessage request)
        {
            PlatformExternalItemGetByIdResponseMessage response = null;
            // Opened before the transaction so it is still alive throughout construction, Execute
            // and conversion.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PlatformExternalItemGetByIdBusinessTransaction businessTransaction = new PlatformExternalItemGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Reversing the order of this line and Execute would run the transaction
                    // before any request data reached it.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter overload used here returns the PlatformExternalItemGetById
                    // response message type.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - OutboxItemGetById operation.
        /// </summary>
        public virtual OutboxItemGetByIdResponseMessage OutboxItemGetById(OutboxItemGetByIdRequestMessage request)
        {
            // A subclass can replace OutboxItemGetByIdImplementation to change behaviour while
            // keeping this call routed through Execute.
            return this.Execute(request, OutboxItemGetByIdImplementation);
        }

        /// <summary>
        /// Runs the OutboxItemGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual OutboxItemGetByIdResponseMessage OutboxItemGetByIdImplementation(OutboxItemGetByIdRequestMessage request)
        {
            OutboxItemGetByIdResponseMessage response = null;
            // Every path out of this block, normal or exceptional, disposes the context.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is constructed only after the context exists, so it is always
                // created inside that context's lifetime.
                using (OutboxItemGetByIdBusinessTransaction businessTransaction = new OutboxItemGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Converted before leaving the inner block, because the transaction is
                    // disposed immediately afterwards.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - CustomMailMessageGetAll operation.
        /// </summary>
        public virtual CustomMailMessageGetAllResponseMessage CustomMailMessageGetAll(CustomMailMessageGetAllRequestMessage request)
        {
            // Returns Execute's result unchanged; no post-processing happens at this level.
            return this.Execute(request, CustomMailMessageGetAllImplementation);
        }

        /// <summary>
        /// Runs the CustomMailMessageGetAllBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CustomMailMessageGetAllResponseMessage CustomMailMessageGetAllImplementation(CustomMailMessageGetAllRequestMessage request)
        {
            CustomMailMessageGetAllResponseMessage response = null;
            // One context per call keeps this operation independent of any other call running
            // concurrently on the shared instance.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CustomMailMessageGetAllBusinessTransaction businessTransaction = new CustomMailMessageGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Even a get-all request passes through the adapter, so the transaction never
                    // receives the raw request message.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is whatever the adapter builds from Output; an empty result is
                    // passed along in whatever form the adapter produces.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PETSearchExport operation.
        /// </summary>
        public virtual PETSearchExportResponseMessage PETSearchExport(PETSearchExportRequestMessage request)
        {
            // Hands the export request and its worker to Execute; the method and worker share
            // message types.
            return this.Execute(request, PETSearchExportImplementation);
        }

        /// <summary>
        /// Runs the PETSearchExportBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PETSearchExportResponseMessage PETSearchExportImplementation(PETSearchExportRequestMessage request)
        {
            PETSearchExportResponseMessage response = null;
            // Disposed after the transaction, including when the export transaction itself throws.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PETSearchExportBusinessTransaction businessTransaction = new PETSearchExportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input comes from the request message alone, with its Info already consumed
                    // by the constructor above.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is produced only after Execute returns normally.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - PETSearch operation.
        /// </summary>
        public virtual PETSearchResponseMessage PETSearch(PETSearchRequestMessage request)
        {
            // The public search call and its worker are separately overridable, which allows
            // changing either the wrapping or the work.
            return this.Execute(request, PETSearchImplementation);
        }

        /// <summary>
        /// Runs the PETSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual PETSearchResponseMessage PETSearchImplementation(PETSearchRequestMessage request)
        {
            PETSearchResponseMessage response = null;
            // Never reused: a second PETSearch call opens its own context.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PETSearchBusinessTransaction businessTransaction = new PETSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The Transform overload chosen here depends only on the static type of the
                    // search request.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned once the transaction and context have both been disposed.
            return response;
        }

        /// <summary>
        /// CommunicationsService - CUDMailMessage operation.
        /// </summary>
        public virtual CUDMailMessageResponseMessage CUDMailMessage(CUDMailMessageRequestMessage request)
        {
            // Routes the mail message CUD request through Execute to CUDMailMessageImplementation.
            return this.Execute(request, CUDMailMessageImplementation);
        }

        /// <summary>
        /// Runs the CUDMailMessageBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDMailMessageResponseMessage CUDMailMessageImplementation(CUDMailMessageRequestMessage request)
        {
            CUDMailMessageResponseMessage response = null;
            // The context is scoped to this call, so state the transaction leaves in it does not
            // outlive the call through this code.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDMailMessageBusinessTransaction businessTransaction = new CUDMailMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Must happen before Execute below; the constructor alone gives the
                    // transaction no business input.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Only after Execute succeeds does Output get converted into the response.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - CustomMailMessageGetById operation.
        /// </summary>
        public virtual CustomMailMessageGetByIdResponseMessage CustomMailMessageGetById(CustomMailMessageGetByIdRequestMessage request)
        {
            // Adds nothing beyond delegating to Execute with the matching worker.
            return this.Execute(request, CustomMailMessageGetByIdImplementation);
        }

        /// <summary>
        /// Runs the CustomMailMessageGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CustomMailMessageGetByIdResponseMessage CustomMailMessageGetByIdImplementation(CustomMailMessageGetByIdRequestMessage request)
        {
            CustomMailMessageGetByIdResponseMessage response = null;
            // Opened around the transaction even for a single-item read, exactly as for every
            // other operation in this class.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CustomMailMessageGetByIdBusinessTransaction businessTransaction = new CustomMailMessageGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter maps the get-by-id request into this transaction's input type.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Conversion happens inside the inner using, before the transaction is
                    // disposed.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - CommunicationAddressUpdateAcknowledge operation.
        /// </summary>
        public virtual CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledge(CommunicationAddressUpdateAcknowledgeRequestMessage request)
        {
            // Acknowledgement requests follow the same path as every other operation: Execute,
            // then the worker below.
            return this.Execute(request, CommunicationAddressUpdateAcknowledgeImplementation);
        }

        /// <summary>
        /// Runs the CommunicationAddressUpdateAcknowledgeBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledgeImplementation(CommunicationAddressUpdateAcknowledgeRequestMessage request)
        {
            CommunicationAddressUpdateAcknowledgeResponseMessage response = null;
            // Disposed after the transaction even if acknowledging fails, since the using
            // guarantees disposal on exception.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CommunicationAddressUpdateAcknowledgeBusinessTransaction businessTransaction = new CommunicationAddressUpdateAcknowledgeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input set here is the only request data the transaction sees beyond
                    // request.Info.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The acknowledgement response is built solely from Output.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// CommunicationsService - MailMessageGetAll operation.
        /// </summary>
        public virtual MailMessageGetAllResponseMessage MailMessageGetAll(MailMessageGetAllRequestMessage request)
        {
            // Last operation of the class; it shares the same delegate hand-off to the inherited
            // Execute.
            return this.Execute(request, MailMessageGetAllImplementation);
        }

        /// <summary>
        /// Runs the MailMessageGetAllBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual MailMessageGetAllResponseMessage MailMessageGetAllImplementation(MailMessageGetAllRequestMessage request)
        {
            MailMessageGetAllResponseMessage response = null;
            // One context per call, opened before and closed after the transaction as in every
            // worker here.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (MailMessageGetAllBusinessTransaction businessTransaction = new MailMessageGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input is assigned from the get-all request through its matching adapter
                    // overload.
                    businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The conversion runs before the transaction is disposed at the end of this
                    // block.
                    response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned only after both disposals complete; any failure earlier leaves the method
            // by exception instead.
            return response;
        }
    }
}
