/*
 * Exposes the VortalreceiverService operations, each as a public entry point plus a protected
 * virtual implementation. The entry point hands the request and its implementation to the
 * inherited Execute. The implementation opens a RepositoryContext, builds the matching business
 * transaction from the request's Info, fills its Input through a
 * VortalreceiverServiceAdapter.Transform overload, runs it, and turns its Output into the response
 * through another overload. The ServiceBehavior settings make one instance serve every call and
 * let calls run at the same time, so all per-call state lives in locals. Because the class is
 * abstract and partial, it needs a concrete subclass, which can override any operation.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    /// <summary>
    /// VortalreceiverService generated operations: each one runs its business transaction, with the
    /// adapter turning the request into the input and the output into the response.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class VortalreceiverServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// VortalreceiverService - GetReceiptByReference operation.
        /// </summary>
        public virtual GetReceiptByReferenceResponseMessage GetReceiptByReference(GetReceiptByReferenceRequestMessage request)
        {
            // The method group binds virtually, so if a subclass overrides
            // GetReceiptByReferenceImplementation, the delegate handed to the inherited Execute
            // calls the override.
            return this.Execute(request, GetReceiptByReferenceImplementation);
        }

        /// <summary>
        /// Runs the GetReceiptByReferenceBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetReceiptByReferenceResponseMessage GetReceiptByReferenceImplementation(GetReceiptByReferenceRequestMessage request)
        {
            // Assigned only after the transaction has run; if anything inside throws, the
            // exception leaves through both using blocks and this method returns nothing.
            GetReceiptByReferenceResponseMessage response = null;
            // Opened before the transaction is built and, since nested using blocks dispose in
            // reverse order, disposed only after the transaction has been.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Application, session and process info are each built from request.Info, so a
                // null request would throw here before the adapter is reached.
                using (GetReceiptByReferenceBusinessTransaction businessTransaction = new GetReceiptByReferenceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input has to be in place before Execute; overload resolution on the request
                    // type picks the adapter's request-to-input Transform.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read inside the using block, before the transaction is disposed,
                    // and its type selects the output-to-response Transform overload.
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached only when the transaction has executed and both using blocks have disposed
            // without throwing.
            return response;
        }

        /// <summary>
        /// VortalreceiverService - FenlalioPackageSimpleSearch operation.
        /// </summary>
        public virtual FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchRequestMessage request)
        {
            // Calling FenlalioPackageSimpleSearchImplementation directly, as a subclass could,
            // bypasses the inherited Execute entirely.
            return this.Execute(request, FenlalioPackageSimpleSearchImplementation);
        }

        /// <summary>
        /// Runs the FenlalioPackageSimpleSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual FenlalioPackageSimpleSearchResponseMessage FenlalioPackageSimpleSearchImplementation(FenlalioPackageSimpleSearchRequestMessage request)
        {
            // Kept in a local, not a field, because with one shared instance serving overlapping
            // calls a field would be overwritten by other requests.
            FenlalioPackageSimpleSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A new transaction per call means no transaction object is shared between
                // concurrent requests.
                using (FenlalioPackageSimpleSearchBusinessTransaction businessTransaction = new FenlalioPackageSimpleSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter is called through its type name as a static method, so it
                    // carries no per-instance state into the call.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - GetFenlalioPackageByRideUniqueIdentifier operation.
        /// </summary>
        public virtual GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifier(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request)
        {
            // Overriding the protected virtual implementation changes how this operation runs
            // while the public contract method stays the same.
            return this.Execute(request, GetFenlalioPackageByRideUniqueIdentifierImplementation);
        }

        /// <summary>
        /// Runs the GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetFenlalioPackageByRideUniqueIdentifierResponseMessage GetFenlalioPackageByRideUniqueIdentifierImplementation(GetFenlalioPackageByRideUniqueIdentifierRequestMessage request)
        {
            GetFenlalioPackageByRideUniqueIdentifierResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction businessTransaction = new GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    // Execute runs once per request, and Output is read only after it returns.
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - ReceiptSearch operation.
        /// </summary>
        public virtual ReceiptSearchResponseMessage ReceiptSearch(ReceiptSearchRequestMessage request)
        {
            // Returns exactly what the inherited Execute returns for this request and
            // implementation.
            return this.Execute(request, ReceiptSearchImplementation);
        }

        /// <summary>
        /// Runs the ReceiptSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual ReceiptSearchResponseMessage ReceiptSearchImplementation(ReceiptSearchRequestMessage request)
        {
            ReceiptSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Because each using expands to try/finally, an exception from Execute or either
                // Transform still disposes the transaction and then the repository context.
                using (ReceiptSearchBusinessTransaction businessTransaction = new ReceiptSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The output conversion runs before the transaction's Dispose, so it sees the
                    // Output as Execute left it.
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - GetReceiptsByCompanyCodeAndPPI operation.
        /// </summary>
        public virtual GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPI(GetReceiptsByCompanyCodeAndPPIRequestMessage request)
        {
            // Every operation shares this shape, so a change to the common pipeline has to be made
            // in each pair of methods, this one included.
            return this.Execute(request, GetReceiptsByCompanyCodeAndPPIImplementation);
        }

        /// <summary>
        /// Runs the GetReceiptsByCompanyCodeAndPPIBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetReceiptsByCompanyCodeAndPPIResponseMessage GetReceiptsByCompanyCodeAndPPIImplementation(GetReceiptsByCompanyCodeAndPPIRequestMessage request)
        {
            GetReceiptsByCompanyCodeAndPPIResponseMessage response = null;
            // Each call opens its own RepositoryContext; none is kept on the shared service
            // instance.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetReceiptsByCompanyCodeAndPPIBusinessTransaction businessTransaction = new GetReceiptsByCompanyCodeAndPPIBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request-to-input Transform overload chosen here is the one taking
                    // GetReceiptsByCompanyCodeAndPPIRequestMessage.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - CUDFenlalioReceipt operation.
        /// </summary>
        public virtual CUDFenlalioReceiptResponseMessage CUDFenlalioReceipt(CUDFenlalioReceiptRequestMessage request)
        {
            // Goes through the same inherited Execute as the search operations; nothing here
            // distinguishes it from them.
            return this.Execute(request, CUDFenlalioReceiptImplementation);
        }

        /// <summary>
        /// Runs the CUDFenlalioReceiptBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDFenlalioReceiptResponseMessage CUDFenlalioReceiptImplementation(CUDFenlalioReceiptRequestMessage request)
        {
            CUDFenlalioReceiptResponseMessage response = null;
            // The repository context is open for the whole of the transaction's life, including
            // its Execute and the output conversion.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDFenlalioReceiptBusinessTransaction businessTransaction = new CUDFenlalioReceiptBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The output is converted inside both using blocks, so the repository context
                    // is still open while the response is built.
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - FenlalioPackageSearch operation.
        /// </summary>
        public virtual FenlalioPackageSearchResponseMessage FenlalioPackageSearch(FenlalioPackageSearchRequestMessage request)
        {
            // Each public operation is virtual, so a subclass can also replace the entry point and
            // skip the inherited Execute.
            return this.Execute(request, FenlalioPackageSearchImplementation);
        }

        /// <summary>
        /// Runs the FenlalioPackageSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual FenlalioPackageSearchResponseMessage FenlalioPackageSearchImplementation(FenlalioPackageSearchRequestMessage request)
        {
            FenlalioPackageSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // This transaction gets the same three info objects as every other operation, all
                // derived from the one request.Info.
                using (FenlalioPackageSearchBusinessTransaction businessTransaction = new FenlalioPackageSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request reaches the adapter unchanged; the info objects above were taken
                    // from it first.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - SupplierReceiptSearch operation.
        /// </summary>
        public virtual SupplierReceiptSearchResponseMessage SupplierReceiptSearch(SupplierReceiptSearchRequestMessage request)
        {
            // Because the instance is shared, this entry point may run on several threads at once;
            // everything it uses per call is created inside the implementation.
            return this.Execute(request, SupplierReceiptSearchImplementation);
        }

        /// <summary>
        /// Runs the SupplierReceiptSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual SupplierReceiptSearchResponseMessage SupplierReceiptSearchImplementation(SupplierReceiptSearchRequestMessage request)
        {
            // Starts null and stays null if the output Transform returns null; no default response
            // is made here.
            SupplierReceiptSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (SupplierReceiptSearchBusinessTransaction businessTransaction = new SupplierReceiptSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response handed back to Execute is whatever the output Transform makes
                    // of businessTransaction.Output, with no further change in this method.
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - BuyerReceiptSearch operation.
        /// </summary>
        public virtual BuyerReceiptSearchResponseMessage BuyerReceiptSearch(BuyerReceiptSearchRequestMessage request)
        {
            // BuyerReceiptSearch and SupplierReceiptSearch differ here only in their message,
            // transaction and adapter overload types.
            return this.Execute(request, BuyerReceiptSearchImplementation);
        }

        /// <summary>
        /// Runs the BuyerReceiptSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual BuyerReceiptSearchResponseMessage BuyerReceiptSearchImplementation(BuyerReceiptSearchRequestMessage request)
        {
            BuyerReceiptSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are made fresh for this transaction and go out of scope
                // with it.
                using (BuyerReceiptSearchBusinessTransaction businessTransaction = new BuyerReceiptSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter call sits inside both using blocks, so it also runs while the
                    // repository context is open.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - FenlalioReceiptByDocumentSearch operation.
        /// </summary>
        public virtual FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearch(FenlalioReceiptByDocumentSearchRequestMessage request)
        {
            // The implementation name must match the method group passed here; renaming one
            // without the other fails to compile.
            return this.Execute(request, FenlalioReceiptByDocumentSearchImplementation);
        }

        /// <summary>
        /// Runs the FenlalioReceiptByDocumentSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual FenlalioReceiptByDocumentSearchResponseMessage FenlalioReceiptByDocumentSearchImplementation(FenlalioReceiptByDocumentSearchRequestMessage request)
        {
            // A per-call local, for the same shared-instance reason as in the other operations.
            FenlalioReceiptByDocumentSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Built after the repository context exists, so the transaction's constructor runs
                // with that context already open.
                using (FenlalioReceiptByDocumentSearchBusinessTransaction businessTransaction = new FenlalioReceiptByDocumentSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - ReceiptIndexedSearch operation.
        /// </summary>
        public virtual ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(ReceiptIndexedSearchRequestMessage request)
        {
            // Same pattern as the searches above, dispatched through the inherited Execute.
            return this.Execute(request, ReceiptIndexedSearchImplementation);
        }

        /// <summary>
        /// Runs the ReceiptIndexedSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual ReceiptIndexedSearchResponseMessage ReceiptIndexedSearchImplementation(ReceiptIndexedSearchRequestMessage request)
        {
            ReceiptIndexedSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // One transaction per request, disposed at the end of this block whatever happens
                // in Execute.
                using (ReceiptIndexedSearchBusinessTransaction businessTransaction = new ReceiptIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input and output both pass through VortalreceiverServiceAdapter, so the
                    // transaction never receives the request message itself, only the adapter's
                    // input and the info built from request.Info.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// VortalreceiverService - FenlalioReceiptSearch operation.
        /// </summary>
        public virtual FenlalioReceiptSearchResponseMessage FenlalioReceiptSearch(FenlalioReceiptSearchRequestMessage request)
        {
            // The last operation follows the same split into a public entry point and a protected
            // virtual implementation.
            return this.Execute(request, FenlalioReceiptSearchImplementation);
        }

        /// <summary>
        /// Runs the FenlalioReceiptSearchBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual FenlalioReceiptSearchResponseMessage FenlalioReceiptSearchImplementation(FenlalioReceiptSearchRequestMessage request)
        {
            FenlalioReceiptSearchResponseMessage response = null;
            // Opened first and closed last, as in every operation.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (FenlalioReceiptSearchBusinessTransaction businessTransaction = new FenlalioReceiptSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Set before Execute, as in every operation; swapping these two lines would
                    // run the transaction without this request's input.
                    businessTransaction.Input = VortalreceiverServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = VortalreceiverServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Holds exactly what the output Transform returned; no code path here reaches this
            // return after an exception.
            return response;
        }
    }
}
