/*
 * Turns each request message of the service contract into one business-transaction run and maps
 * the result back into a response message. A public contract method hands its protected
 * Implementation counterpart to the inherited Execute as a delegate. The Implementation opens a
 * RepositoryContext and builds the matching transaction from the request's Info as application,
 * session and process info. It then sets Input from CoreServiceAdapter.Transform(request), calls
 * Execute, and maps Output back through another Transform overload. One shared instance serves
 * concurrent calls, so each call's context, transaction and response live only in locals.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    /// <summary>
    /// CoreService co. Service Implementation: each operation runs its business transaction
    /// inside a repository context, with input and output mapped by CoreServiceAdapter.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class CoreServiceGenerated : ServiceImplementationBase, ICoreService
    {
        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - TimeZoneRefDataGetAll Method
        /// </summary>
        public virtual TimeZoneRefDataGetAllResponseMessage TimeZoneRefDataGetAll(TimeZoneRefDataGetAllRequestMessage request)
        {
            // The Implementation method is passed as a delegate bound to this instance, so a
            // subclass override of TimeZoneRefDataGetAllImplementation is the one that runs.
            // Whatever wraps the call, such as the handling of failures, belongs to the inherited
            // Execute and not to this member.
            return this.Execute(request, TimeZoneRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - TimeZoneRefDataGetAll Method
        /// </summary>
        protected virtual TimeZoneRefDataGetAllResponseMessage TimeZoneRefDataGetAllImplementation(TimeZoneRefDataGetAllRequestMessage request)
        {
            TimeZoneRefDataGetAllResponseMessage response = null;
            // The context is created before the transaction and, because the using blocks nest,
            // disposed only after the transaction has been disposed. The variable is never read
            // inside the block, so its effect here comes from that lifetime alone.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A null request fails here with a NullReferenceException on request.Info, after
                // the context already exists; the outer using still disposes the context before
                // the exception leaves the method.
                using(TimeZoneRefDataGetAllBusinessTransaction businessTransaction = new TimeZoneRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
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
        /// CoreService co. Service Implementation - SaveReferenceDataTimeZoneItem Method
        /// </summary>
        public virtual SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItem(SaveReferenceDataTimeZoneItemRequestMessage request)
        {
            // This write goes through the same Execute wrapper as the reads around it; nothing in
            // this class treats saves differently from lookups.
            return this.Execute(request, SaveReferenceDataTimeZoneItemImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataTimeZoneItem Method
        /// </summary>
        protected virtual SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItemImplementation(SaveReferenceDataTimeZoneItemRequestMessage request)
        {
            // Starts null and is filled only inside the inner using, so the value outlives both
            // disposals and can be returned afterwards.
            SaveReferenceDataTimeZoneItemResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(SaveReferenceDataTimeZoneItemBusinessTransaction businessTransaction = new SaveReferenceDataTimeZoneItemBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Input has already been set when this runs, and the transaction works from
                    // the adapter's mapping of the request rather than from the request message
                    // itself.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - TimeZoneRefDataGetById Method
        /// </summary>
        public virtual TimeZoneRefDataGetByIdResponseMessage TimeZoneRefDataGetById(TimeZoneRefDataGetByIdRequestMessage request)
        {
            return this.Execute(request, TimeZoneRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - TimeZoneRefDataGetById Method
        /// </summary>
        protected virtual TimeZoneRefDataGetByIdResponseMessage TimeZoneRefDataGetByIdImplementation(TimeZoneRefDataGetByIdRequestMessage request)
        {
            TimeZoneRefDataGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are built left to right, ApplicationInfo, then
                // SessionInfo, then ProcessInfo, each as a separate new object from the same
                // request.Info.
                using(TimeZoneRefDataGetByIdBusinessTransaction businessTransaction = new TimeZoneRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is mapped while the transaction is still inside its using block,
                    // before its Dispose runs; businessTransaction is scoped to that block, so
                    // this is the only place it can be read.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached only when no step threw; by then both resources are disposed and response
            // holds whatever the adapter returned.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDTimeZoneRefData Method
        /// </summary>
        public virtual CUDTimeZoneRefDataResponseMessage CUDTimeZoneRefData(CUDTimeZoneRefDataRequestMessage request)
        {
            // With InstanceContextMode.Single and ConcurrencyMode.Multiple, several callers can be
            // inside this method on the one service object at once; the Implementation keeps every
            // per-call object in locals, so concurrent calls never share a context or transaction.
            return this.Execute(request, CUDTimeZoneRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDTimeZoneRefData Method
        /// </summary>
        protected virtual CUDTimeZoneRefDataResponseMessage CUDTimeZoneRefDataImplementation(CUDTimeZoneRefDataRequestMessage request)
        {
            CUDTimeZoneRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CUDTimeZoneRefDataBusinessTransaction businessTransaction = new CUDTimeZoneRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Transform is chosen by the compile-time type of its argument: this overload
                    // takes the CUD request message and yields the transaction's input type, so
                    // changing either type needs a matching adapter overload.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // If this throws, the transaction is disposed, then the context, and the
                    // exception propagates out to the inherited Execute without any response being
                    // returned from here.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - GetTimesZoneByIdList Method
        /// </summary>
        public virtual GetTimesZoneByIdListResponseMessage GetTimesZoneByIdList(GetTimesZoneByIdListRequestMessage request)
        {
            // Because this entry point is virtual, a subclass can bypass Execute entirely by
            // overriding it; overriding only the Implementation keeps the wrapper in place.
            return this.Execute(request, GetTimesZoneByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetTimesZoneByIdList Method
        /// </summary>
        protected virtual GetTimesZoneByIdListResponseMessage GetTimesZoneByIdListImplementation(GetTimesZoneByIdListRequestMessage request)
        {
            GetTimesZoneByIdListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each call gets a fresh transaction object, so no state from one id-list lookup
                // carries into the next through this class.
                using(GetTimesZoneByIdListBusinessTransaction businessTransaction = new GetTimesZoneByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The second Transform overload maps the transaction's output type back to the
                    // response message; Output is read once, after Execute has returned.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataTimesZoneByIdList Method
        /// </summary>
        public virtual ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdList(ActiveReferenceDataTimesZoneByIdListRequestMessage request)
        {
            return this.Execute(request, ActiveReferenceDataTimesZoneByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataTimesZoneByIdList Method
        /// </summary>
        protected virtual ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdListImplementation(ActiveReferenceDataTimesZoneByIdListRequestMessage request)
        {
            // Declared outside both using blocks so that it is still in scope at the return, after
            // the context and the transaction are gone.
            ActiveReferenceDataTimesZoneByIdListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The info constructors receive request.Info, not the request, so only that part
                // of the message reaches the transaction's constructor; the rest of the request
                // travels through Input.
                using(ActiveReferenceDataTimesZoneByIdListBusinessTransaction businessTransaction = new ActiveReferenceDataTimesZoneByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Runs inside the repository context's using block, so the context exists for
                    // the whole of the transaction's work.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetAll Method
        /// </summary>
        public virtual LocationRefDataGetAllResponseMessage LocationRefDataGetAll(LocationRefDataGetAllRequestMessage request)
        {
            // Execute receives the request together with the delegate; this method adds no mapping
            // or check of its own.
            return this.Execute(request, LocationRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetAll Method
        /// </summary>
        protected virtual LocationRefDataGetAllResponseMessage LocationRefDataGetAllImplementation(LocationRefDataGetAllRequestMessage request)
        {
            LocationRefDataGetAllResponseMessage response = null;
            // Opened per call rather than held in a field, so two simultaneous calls on the
            // single, concurrent service instance never use the same context object through this
            // code.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(LocationRefDataGetAllBusinessTransaction businessTransaction = new LocationRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The mapping must stay inside the inner using: businessTransaction is scoped
                    // to that statement, so moving this line below it would not compile.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDLocationRefData Method
        /// </summary>
        public virtual CUDLocationRefDataResponseMessage CUDLocationRefData(CUDLocationRefDataRequestMessage request)
        {
            // Neither this member nor its Implementation branches on the request; whatever change
            // it asks for is handled further down, in the adapter and the transaction.
            return this.Execute(request, CUDLocationRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDLocationRefData Method
        /// </summary>
        protected virtual CUDLocationRefDataResponseMessage CUDLocationRefDataImplementation(CUDLocationRefDataRequestMessage request)
        {
            CUDLocationRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CUDLocationRefDataBusinessTransaction businessTransaction = new CUDLocationRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The adapter's result replaces whatever Input held after construction; the
                    // constructor itself gets only the context info, never the data payload.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned after both Dispose calls have finished, so any work done in disposal
            // completes before the caller sees the response.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetById Method
        /// </summary>
        public virtual LocationRefDataGetByIdResponseMessage LocationRefDataGetById(LocationRefDataGetByIdRequestMessage request)
        {
            return this.Execute(request, LocationRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetById Method
        /// </summary>
        protected virtual LocationRefDataGetByIdResponseMessage LocationRefDataGetByIdImplementation(LocationRefDataGetByIdRequestMessage request)
        {
            // Null is only a starting value; on a normal path the adapter's result overwrites it
            // before any return.
            LocationRefDataGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructed inside the context's using, so the context already exists when the
                // transaction constructor runs.
                using(LocationRefDataGetByIdBusinessTransaction businessTransaction = new LocationRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Output is read on the next line and never before this call returns.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetAllVersioned Method
        /// </summary>
        public virtual LocationRefDataGetAllVersionedResponseMessage LocationRefDataGetAllVersioned(LocationRefDataGetAllVersionedRequestMessage request)
        {
            // The Implementation's request and response types must stay compatible with Execute's
            // delegate parameter for this call to compile.
            return this.Execute(request, LocationRefDataGetAllVersionedImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LocationRefDataGetAllVersioned Method
        /// </summary>
        protected virtual LocationRefDataGetAllVersionedResponseMessage LocationRefDataGetAllVersionedImplementation(LocationRefDataGetAllVersionedRequestMessage request)
        {
            LocationRefDataGetAllVersionedResponseMessage response = null;
            // This context is disposed after the transaction's disposal and after Output has been
            // mapped, whether or not an exception occurred inside.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(LocationRefDataGetAllVersionedBusinessTransaction businessTransaction = new LocationRefDataGetAllVersionedBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // An empty request payload is passed on to the adapter as received; this
                    // method does no handling of empty input.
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
        /// CoreService co. Service Implementation - LanguageRefDataGetAll Method
        /// </summary>
        public virtual LanguageRefDataGetAllResponseMessage LanguageRefDataGetAll(LanguageRefDataGetAllRequestMessage request)
        {
            // The delegate created here captures this, so the Implementation runs against the same
            // shared service instance that received the call.
            return this.Execute(request, LanguageRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LanguageRefDataGetAll Method
        /// </summary>
        protected virtual LanguageRefDataGetAllResponseMessage LanguageRefDataGetAllImplementation(LanguageRefDataGetAllRequestMessage request)
        {
            LanguageRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // This method keeps no reference to the three info objects; they are passed
                // straight into the transaction constructor.
                using(LanguageRefDataGetAllBusinessTransaction businessTransaction = new LanguageRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response object comes entirely from the adapter; this method copies no
                    // request fields such as Info into it.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDLanguageRefData Method
        /// </summary>
        public virtual CUDLanguageRefDataResponseMessage CUDLanguageRefData(CUDLanguageRefDataRequestMessage request)
        {
            return this.Execute(request, CUDLanguageRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDLanguageRefData Method
        /// </summary>
        protected virtual CUDLanguageRefDataResponseMessage CUDLanguageRefDataImplementation(CUDLanguageRefDataRequestMessage request)
        {
            // Nothing reads response before the inner using assigns it, so its null start value is
            // never returned on a normal path.
            CUDLanguageRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // If this constructor throws, businessTransaction is never assigned, its using has
                // nothing to dispose, and only the context is disposed on the way out.
                using(CUDLanguageRefDataBusinessTransaction businessTransaction = new CUDLanguageRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The change runs with the repository context open around it; the method
                    // itself calls nothing on the context before or after.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - LanguageRefDataGetById Method
        /// </summary>
        public virtual LanguageRefDataGetByIdResponseMessage LanguageRefDataGetById(LanguageRefDataGetByIdRequestMessage request)
        {
            // The Implementation is protected, so outside callers reach it only through this
            // contract member and Execute.
            return this.Execute(request, LanguageRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LanguageRefDataGetById Method
        /// </summary>
        protected virtual LanguageRefDataGetByIdResponseMessage LanguageRefDataGetByIdImplementation(LanguageRefDataGetByIdRequestMessage request)
        {
            LanguageRefDataGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(LanguageRefDataGetByIdBusinessTransaction businessTransaction = new LanguageRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Transform receives the whole request message, Info included, so the adapter
                    // sees the same Info the three info objects were built from.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Passes along whatever the adapter produced, null included, with no check of its own.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - LanguageRefDataGetAllVersioned Method
        /// </summary>
        public virtual LanguageRefDataGetAllVersionedResponseMessage LanguageRefDataGetAllVersioned(LanguageRefDataGetAllVersionedRequestMessage request)
        {
            // The pipeline is written out per operation rather than shared, so a change to it must
            // be made in each Implementation, this one included.
            return this.Execute(request, LanguageRefDataGetAllVersionedImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - LanguageRefDataGetAllVersioned Method
        /// </summary>
        protected virtual LanguageRefDataGetAllVersionedResponseMessage LanguageRefDataGetAllVersionedImplementation(LanguageRefDataGetAllVersionedRequestMessage request)
        {
            LanguageRefDataGetAllVersionedResponseMessage response = null;
            // Exception trace: a failure in the input mapping, in Execute or in the output mapping
            // disposes the transaction first and this context second, then propagates.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(LanguageRefDataGetAllVersionedBusinessTransaction businessTransaction = new LanguageRefDataGetAllVersionedBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input is set exactly once per transaction, and the transaction object is not
                    // reused for another request.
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
        /// CoreService co. Service Implementation - CommercialTermRefDataGetAll Method
        /// </summary>
        public virtual CommercialTermRefDataGetAllResponseMessage CommercialTermRefDataGetAll(CommercialTermRefDataGetAllRequestMessage request)
        {
            // The contract response is Execute's return value for this request and delegate, not
            // the Implementation's return value directly.
            return this.Execute(request, CommercialTermRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CommercialTermRefDataGetAll Method
        /// </summary>
        protected virtual CommercialTermRefDataGetAllResponseMessage CommercialTermRefDataGetAllImplementation(CommercialTermRefDataGetAllRequestMessage request)
        {
            CommercialTermRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // request.Info is read three times here, and all three reads see the same message
                // object.
                using(CommercialTermRefDataGetAllBusinessTransaction businessTransaction = new CommercialTermRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // Runs synchronously: the method waits for it before mapping Output, and
                    // nothing in this class runs asynchronously.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCommercialTermItem Method
        /// </summary>
        public virtual SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItem(SaveReferenceDataCommercialTermItemRequestMessage request)
        {
            // A subclass wanting extra steps around saves can override this virtual entry point,
            // or just the Implementation the delegate points to.
            return this.Execute(request, SaveReferenceDataCommercialTermItemImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCommercialTermItem Method
        /// </summary>
        protected virtual SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItemImplementation(SaveReferenceDataCommercialTermItemRequestMessage request)
        {
            SaveReferenceDataCommercialTermItemResponseMessage response = null;
            // The context is the outermost resource, so it spans construction, input mapping,
            // execution and output mapping of the save.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(SaveReferenceDataCommercialTermItemBusinessTransaction businessTransaction = new SaveReferenceDataCommercialTermItemBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Whatever the save reports back is converted by the adapter; this method adds
                    // no status of its own to the response.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CommercialTermRefDataGetById Method
        /// </summary>
        public virtual CommercialTermRefDataGetByIdResponseMessage CommercialTermRefDataGetById(CommercialTermRefDataGetByIdRequestMessage request)
        {
            return this.Execute(request, CommercialTermRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CommercialTermRefDataGetById Method
        /// </summary>
        protected virtual CommercialTermRefDataGetByIdResponseMessage CommercialTermRefDataGetByIdImplementation(CommercialTermRefDataGetByIdRequestMessage request)
        {
            // A local, not a field: with one service instance serving concurrent calls, a field
            // here would be overwritten by other callers.
            CommercialTermRefDataGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Order on a normal call: context created, three info objects built, transaction
                // constructed, Input set, Execute run, Output mapped, transaction disposed,
                // context disposed, response returned.
                using(CommercialTermRefDataGetByIdBusinessTransaction businessTransaction = new CommercialTermRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // This is a different Transform overload from the request-side one two lines
                    // above, picked because Output's type differs from the request message's type.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CommercialTermRefDataGetAllVersioned Method
        /// </summary>
        public virtual CommercialTermRefDataGetAllVersionedResponseMessage CommercialTermRefDataGetAllVersioned(CommercialTermRefDataGetAllVersionedRequestMessage request)
        {
            // Only the request reaches the Implementation, so any caller context must travel
            // inside the message, which is where request.Info below comes from.
            return this.Execute(request, CommercialTermRefDataGetAllVersionedImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CommercialTermRefDataGetAllVersioned Method
        /// </summary>
        protected virtual CommercialTermRefDataGetAllVersionedResponseMessage CommercialTermRefDataGetAllVersionedImplementation(CommercialTermRefDataGetAllVersionedRequestMessage request)
        {
            CommercialTermRefDataGetAllVersionedResponseMessage response = null;
            // Nothing from the request reaches this context's constructor; it is created the same
            // way regardless of what the request holds.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CommercialTermRefDataGetAllVersionedBusinessTransaction businessTransaction = new CommercialTermRefDataGetAllVersionedBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Both using blocks are still active here, so the response is built while the
                    // transaction and the context are undisposed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDCommercialTermRefData Method
        /// </summary>
        public virtual CUDCommercialTermRefDataResponseMessage CUDCommercialTermRefData(CUDCommercialTermRefDataRequestMessage request)
        {
            // Execute receives a delegate rather than a result, so it controls whether and when
            // the Implementation runs; this line does no work on the request itself.
            return this.Execute(request, CUDCommercialTermRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDCommercialTermRefData Method
        /// </summary>
        protected virtual CUDCommercialTermRefDataResponseMessage CUDCommercialTermRefDataImplementation(CUDCommercialTermRefDataRequestMessage request)
        {
            CUDCommercialTermRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction type is fixed at compile time here, with no lookup or factory,
                // so swapping it means editing this line or overriding the Implementation.
                using(CUDCommercialTermRefDataBusinessTransaction businessTransaction = new CUDCommercialTermRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached after the inner and outer Dispose calls; a Dispose that throws would replace
            // this normal return with its exception.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - GetCommercialTermsByIdList Method
        /// </summary>
        public virtual GetCommercialTermsByIdListResponseMessage GetCommercialTermsByIdList(GetCommercialTermsByIdListRequestMessage request)
        {
            // Nothing here inspects the id list, so duplicates or an empty list pass through to
            // Execute as received.
            return this.Execute(request, GetCommercialTermsByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetCommercialTermsByIdList Method
        /// </summary>
        protected virtual GetCommercialTermsByIdListResponseMessage GetCommercialTermsByIdListImplementation(GetCommercialTermsByIdListRequestMessage request)
        {
            GetCommercialTermsByIdListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(GetCommercialTermsByIdListBusinessTransaction businessTransaction = new GetCommercialTermsByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input is assigned after construction rather than passed to the constructor,
                    // so the transaction briefly exists with only its context info.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The result, however many items it holds or none, is converted by the adapter
                    // in one call.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCommercialTermByIdList Method
        /// </summary>
        public virtual ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdList(ActiveReferenceDataCommercialTermByIdListRequestMessage request)
        {
            // This member can run on several threads at once; that holds up only while the
            // Implementation keeps its state in locals, since any field added to this class would
            // be shared by concurrent calls.
            return this.Execute(request, ActiveReferenceDataCommercialTermByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCommercialTermByIdList Method
        /// </summary>
        protected virtual ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdListImplementation(ActiveReferenceDataCommercialTermByIdListRequestMessage request)
        {
            ActiveReferenceDataCommercialTermByIdListResponseMessage response = null;
            // This using guarantees Dispose on the context even if the request is null or the
            // transaction fails.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(ActiveReferenceDataCommercialTermByIdListBusinessTransaction businessTransaction = new ActiveReferenceDataCommercialTermByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read once and not kept; the transaction is disposed right after,
                    // so later code sees only the mapped response.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetAll Method
        /// </summary>
        public virtual CategoryRefDataGetAllResponseMessage CategoryRefDataGetAll(CategoryRefDataGetAllRequestMessage request)
        {
            // An override of this virtual member that skips this.Execute would run without
            // whatever the base Execute adds around the call.
            return this.Execute(request, CategoryRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetAll Method
        /// </summary>
        protected virtual CategoryRefDataGetAllResponseMessage CategoryRefDataGetAllImplementation(CategoryRefDataGetAllRequestMessage request)
        {
            CategoryRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each info constructor is called with the same request.Info value, and none of
                // them sees the others or the transaction.
                using(CategoryRefDataGetAllBusinessTransaction businessTransaction = new CategoryRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Until this assignment completes, response is still null.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDCategoryRefData Method
        /// </summary>
        public virtual CUDCategoryRefDataResponseMessage CUDCategoryRefData(CUDCategoryRefDataRequestMessage request)
        {
            // In this class, Execute is the only code between this entry point and the
            // Implementation it delegates to.
            return this.Execute(request, CUDCategoryRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDCategoryRefData Method
        /// </summary>
        protected virtual CUDCategoryRefDataResponseMessage CUDCategoryRefDataImplementation(CUDCategoryRefDataRequestMessage request)
        {
            CUDCategoryRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructed with context info only; the data to apply arrives separately through
                // Input on the next line.
                using(CUDCategoryRefDataBusinessTransaction businessTransaction = new CUDCategoryRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // An exception while applying the change leaves response null; both resources
                    // are disposed and the exception continues up to Execute.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetById Method
        /// </summary>
        public virtual CategoryRefDataGetByIdResponseMessage CategoryRefDataGetById(CategoryRefDataGetByIdRequestMessage request)
        {
            // A missing id yields whatever the transaction and adapter return; this entry point
            // has no not-found branch of its own.
            return this.Execute(request, CategoryRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetById Method
        /// </summary>
        protected virtual CategoryRefDataGetByIdResponseMessage CategoryRefDataGetByIdImplementation(CategoryRefDataGetByIdRequestMessage request)
        {
            CategoryRefDataGetByIdResponseMessage response = null;
            // The transaction is created inside this block, so it can never outlive the context.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CategoryRefDataGetByIdBusinessTransaction businessTransaction = new CategoryRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Converted here so the caller receives a contract message rather than the
                    // transaction's own output type.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetAllVersioned Method
        /// </summary>
        public virtual CategoryRefDataGetAllVersionedResponseMessage CategoryRefDataGetAllVersioned(CategoryRefDataGetAllVersionedRequestMessage request)
        {
            // The delegate binds to the most-derived override of
            // CategoryRefDataGetAllVersionedImplementation, so overriding that method alone
            // changes what this contract call does.
            return this.Execute(request, CategoryRefDataGetAllVersionedImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryRefDataGetAllVersioned Method
        /// </summary>
        protected virtual CategoryRefDataGetAllVersionedResponseMessage CategoryRefDataGetAllVersionedImplementation(CategoryRefDataGetAllVersionedRequestMessage request)
        {
            CategoryRefDataGetAllVersionedResponseMessage response = null;
            // A fresh context per call, so one versioned read does not touch another call's
            // context object through this code.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CategoryRefDataGetAllVersionedBusinessTransaction businessTransaction = new CategoryRefDataGetAllVersionedBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The adapter decides how the request maps to input; this method does not
                    // inspect any version value in the request.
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
        /// CoreService co. Service Implementation - CultureRefDataGetAll Method
        /// </summary>
        public virtual CultureRefDataGetAllResponseMessage CultureRefDataGetAll(CultureRefDataGetAllRequestMessage request)
        {
            // Execute is given both the request and the Implementation, so it can see the request
            // before the Implementation does.
            return this.Execute(request, CultureRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CultureRefDataGetAll Method
        /// </summary>
        protected virtual CultureRefDataGetAllResponseMessage CultureRefDataGetAllImplementation(CultureRefDataGetAllRequestMessage request)
        {
            CultureRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // With a null request, the first dereference, for ApplicationInfo, throws before
                // SessionInfo and ProcessInfo are evaluated.
                using(CultureRefDataGetAllBusinessTransaction businessTransaction = new CultureRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter's response is the only thing that leaves this block; the
                    // transaction and its output stay inside.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCultureItem Method
        /// </summary>
        public virtual SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItem(SaveReferenceDataCultureItemRequestMessage request)
        {
            // This save takes exactly the same route as a read: delegate to Execute, then context,
            // transaction and two adapter mappings.
            return this.Execute(request, SaveReferenceDataCultureItemImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCultureItem Method
        /// </summary>
        protected virtual SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItemImplementation(SaveReferenceDataCultureItemRequestMessage request)
        {
            SaveReferenceDataCultureItemResponseMessage response = null;
            // The context's lifetime covers the whole save, from building the transaction to
            // mapping what it produced.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(SaveReferenceDataCultureItemBusinessTransaction businessTransaction = new SaveReferenceDataCultureItemBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The save's result reaches the caller only through this mapping; if mapping
                    // throws after a successful Execute, the caller gets the exception instead of
                    // a response.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDCultureRefData Method
        /// </summary>
        public virtual CUDCultureRefDataResponseMessage CUDCultureRefData(CUDCultureRefDataRequestMessage request)
        {
            // The class implements ICoreService through public members like this one, so its
            // signature must stay as the interface declares it.
            return this.Execute(request, CUDCultureRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDCultureRefData Method
        /// </summary>
        protected virtual CUDCultureRefDataResponseMessage CUDCultureRefDataImplementation(CUDCultureRefDataRequestMessage request)
        {
            CUDCultureRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructed after the context exists and before any input is set.
                using(CUDCultureRefDataBusinessTransaction businessTransaction = new CUDCultureRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Null here only if the adapter produced null; an exception never reaches this line.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CultureRefDataGetById Method
        /// </summary>
        public virtual CultureRefDataGetByIdResponseMessage CultureRefDataGetById(CultureRefDataGetByIdRequestMessage request)
        {
            // The Implementation name appears without parentheses, so it is converted to a
            // delegate rather than called immediately.
            return this.Execute(request, CultureRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CultureRefDataGetById Method
        /// </summary>
        protected virtual CultureRefDataGetByIdResponseMessage CultureRefDataGetByIdImplementation(CultureRefDataGetByIdRequestMessage request)
        {
            CultureRefDataGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Info objects are created fresh each call and are not cached on the shared
                // service instance.
                using(CultureRefDataGetByIdBusinessTransaction businessTransaction = new CultureRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is used as it is; no fallback is applied here when the lookup found
                    // nothing.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - GetCulturesByIdList Method
        /// </summary>
        public virtual GetCulturesByIdListResponseMessage GetCulturesByIdList(GetCulturesByIdListRequestMessage request)
        {
            // An empty or duplicated id list is not filtered here; it goes to Execute as it
            // arrived.
            return this.Execute(request, GetCulturesByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetCulturesByIdList Method
        /// </summary>
        protected virtual GetCulturesByIdListResponseMessage GetCulturesByIdListImplementation(GetCulturesByIdListRequestMessage request)
        {
            GetCulturesByIdListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(GetCulturesByIdListBusinessTransaction businessTransaction = new GetCulturesByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The request-to-input overload carries the id list into the transaction; this
                    // class does no validation of it.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned once both using blocks have exited, so the caller holds the response while
            // the context and the transaction are already disposed.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCultureByIdList Method
        /// </summary>
        public virtual ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdList(ActiveReferenceDataCultureByIdListRequestMessage request)
        {
            // Concurrent callers of this member share the one service object, and the
            // Implementation below touches no fields of it.
            return this.Execute(request, ActiveReferenceDataCultureByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCultureByIdList Method
        /// </summary>
        protected virtual ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdListImplementation(ActiveReferenceDataCultureByIdListRequestMessage request)
        {
            ActiveReferenceDataCultureByIdListResponseMessage response = null;
            // If any step inside throws, this using still disposes the context before the
            // exception leaves the method.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(ActiveReferenceDataCultureByIdListBusinessTransaction businessTransaction = new ActiveReferenceDataCultureByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input is the adapter's conversion of the whole request message, Info
                    // included, assigned once and before Execute.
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
        /// CoreService co. Service Implementation - CurrencyRefDataGetAll Method
        /// </summary>
        public virtual CurrencyRefDataGetAllResponseMessage CurrencyRefDataGetAll(CurrencyRefDataGetAllRequestMessage request)
        {
            // This member satisfies the contract directly, and its return value is Execute's
            // result for this request and delegate.
            return this.Execute(request, CurrencyRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CurrencyRefDataGetAll Method
        /// </summary>
        protected virtual CurrencyRefDataGetAllResponseMessage CurrencyRefDataGetAllImplementation(CurrencyRefDataGetAllRequestMessage request)
        {
            CurrencyRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // This transaction's own using is nested inside the context's, so its Dispose runs
                // before the context's Dispose.
                using(CurrencyRefDataGetAllBusinessTransaction businessTransaction = new CurrencyRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Reading Output and building the response happen in one statement, so no
                    // other line works with the raw output.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCurrencyItem Method
        /// </summary>
        public virtual SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request)
        {
            // Save requests are not handled apart from reads here; only the request and
            // transaction types differ from the neighbouring operations.
            return this.Execute(request, SaveReferenceDataCurrencyItemImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - SaveReferenceDataCurrencyItem Method
        /// </summary>
        protected virtual SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItemImplementation(SaveReferenceDataCurrencyItemRequestMessage request)
        {
            SaveReferenceDataCurrencyItemResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A failing constructor leaves no transaction to execute or dispose; the context
                // is disposed and the exception leaves this method.
                using(SaveReferenceDataCurrencyItemBusinessTransaction businessTransaction = new SaveReferenceDataCurrencyItemBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is produced only after Execute returned normally, so a response
                    // from this method implies the save call did not throw.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDCurrencyRefData Method
        /// </summary>
        public virtual CUDCurrencyRefDataResponseMessage CUDCurrencyRefData(CUDCurrencyRefDataRequestMessage request)
        {
            // Subclasses can intercept this change request at two levels: by overriding this entry
            // point or only the Implementation the delegate points to.
            return this.Execute(request, CUDCurrencyRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDCurrencyRefData Method
        /// </summary>
        protected virtual CUDCurrencyRefDataResponseMessage CUDCurrencyRefDataImplementation(CUDCurrencyRefDataRequestMessage request)
        {
            CUDCurrencyRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are evaluated left to right before the constructor runs;
                // an exception in any of them skips the constructor entirely.
                using(CUDCurrencyRefDataBusinessTransaction businessTransaction = new CUDCurrencyRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // The value returned here passes back through Execute before it reaches the caller.
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CurrencyRefDataGetById Method
        /// </summary>
        public virtual CurrencyRefDataGetByIdResponseMessage CurrencyRefDataGetById(CurrencyRefDataGetByIdRequestMessage request)
        {
            // Behaviour for an unknown id is not decided in this member; it depends on the
            // transaction and the adapter.
            return this.Execute(request, CurrencyRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CurrencyRefDataGetById Method
        /// </summary>
        protected virtual CurrencyRefDataGetByIdResponseMessage CurrencyRefDataGetByIdImplementation(CurrencyRefDataGetByIdRequestMessage request)
        {
            CurrencyRefDataGetByIdResponseMessage response = null;
            // This context's using encloses everything the lookup does, including building the
            // response.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CurrencyRefDataGetByIdBusinessTransaction businessTransaction = new CurrencyRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The adapter receives the whole request, not just its id, so anything in the
                    // message can shape the input.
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
        /// CoreService co. Service Implementation - GetCurrenciesByIdList Method
        /// </summary>
        public virtual GetCurrenciesByIdListResponseMessage GetCurrenciesByIdList(GetCurrenciesByIdListRequestMessage request)
        {
            // A list of any length, including none, goes through this entry point without being
            // touched.
            return this.Execute(request, GetCurrenciesByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetCurrenciesByIdList Method
        /// </summary>
        protected virtual GetCurrenciesByIdListResponseMessage GetCurrenciesByIdListImplementation(GetCurrenciesByIdListRequestMessage request)
        {
            GetCurrenciesByIdListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Constructed per call, so its info objects reflect only this request's Info,
                // never another caller's.
                using(GetCurrenciesByIdListBusinessTransaction businessTransaction = new GetCurrenciesByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // However many currencies the output holds, one adapter call turns them into
                    // one response message.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCurrencyByIdList Method
        /// </summary>
        public virtual ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdList(ActiveReferenceDataCurrencyByIdListRequestMessage request)
        {
            // Same pipeline as the other active-by-id-list lookups; only the message and
            // transaction types differ.
            return this.Execute(request, ActiveReferenceDataCurrencyByIdListImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ActiveReferenceDataCurrencyByIdList Method
        /// </summary>
        protected virtual ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdListImplementation(ActiveReferenceDataCurrencyByIdListRequestMessage request)
        {
            ActiveReferenceDataCurrencyByIdListResponseMessage response = null;
            // Nothing inside this block refers to repositoryContext by name, so its part here is
            // its creation before and disposal after the transaction.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(ActiveReferenceDataCurrencyByIdListBusinessTransaction businessTransaction = new ActiveReferenceDataCurrencyByIdListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // If this fails, the Output line is skipped and response stays null, but that
                    // null is never returned because the exception propagates.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetAll Method
        /// </summary>
        public virtual IndustrialClassificationRefDataGetAllResponseMessage IndustrialClassificationRefDataGetAll(IndustrialClassificationRefDataGetAllRequestMessage request)
        {
            // Returning Execute's value directly means this method adds nothing of its own after
            // the Implementation completes.
            return this.Execute(request, IndustrialClassificationRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetAll Method
        /// </summary>
        protected virtual IndustrialClassificationRefDataGetAllResponseMessage IndustrialClassificationRefDataGetAllImplementation(IndustrialClassificationRefDataGetAllRequestMessage request)
        {
            IndustrialClassificationRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same Info
                // value, so all three come from this one request.
                using(IndustrialClassificationRefDataGetAllBusinessTransaction businessTransaction = new IndustrialClassificationRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is created while both the transaction and the context are still
                    // undisposed.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDIndustrialClassificationRefData Method
        /// </summary>
        public virtual CUDIndustrialClassificationRefDataResponseMessage CUDIndustrialClassificationRefData(CUDIndustrialClassificationRefDataRequestMessage request)
        {
            // Changes to this kind of data go through Execute like every other operation; no extra
            // wrapper applies to them in this class.
            return this.Execute(request, CUDIndustrialClassificationRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDIndustrialClassificationRefData Method
        /// </summary>
        protected virtual CUDIndustrialClassificationRefDataResponseMessage CUDIndustrialClassificationRefDataImplementation(CUDIndustrialClassificationRefDataRequestMessage request)
        {
            CUDIndustrialClassificationRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Its constructor gets only the context info; the data to change is supplied next,
                // through Input.
                using(CUDIndustrialClassificationRefDataBusinessTransaction businessTransaction = new CUDIndustrialClassificationRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The change runs here, inside both using blocks; a failure skips the response
                    // mapping and disposes the transaction, then the context.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetById Method
        /// </summary>
        public virtual IndustrialClassificationRefDataGetByIdResponseMessage IndustrialClassificationRefDataGetById(IndustrialClassificationRefDataGetByIdRequestMessage request)
        {
            // The public member is virtual as well as the Implementation, so either can be
            // replaced by a subclass of this abstract class.
            return this.Execute(request, IndustrialClassificationRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetById Method
        /// </summary>
        protected virtual IndustrialClassificationRefDataGetByIdResponseMessage IndustrialClassificationRefDataGetByIdImplementation(IndustrialClassificationRefDataGetByIdRequestMessage request)
        {
            IndustrialClassificationRefDataGetByIdResponseMessage response = null;
            // A new context per lookup keeps concurrent lookups on the shared service instance
            // apart as far as this code goes.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(IndustrialClassificationRefDataGetByIdBusinessTransaction businessTransaction = new IndustrialClassificationRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // No null check guards Output here, so a null Output is handed to the adapter
                    // as null.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetAllVersioned Method
        /// </summary>
        public virtual IndustrialClassificationRefDataGetAllVersionedResponseMessage IndustrialClassificationRefDataGetAllVersioned(IndustrialClassificationRefDataGetAllVersionedRequestMessage request)
        {
            // Execute receives this Implementation as a delegate whose parameter and return types
            // follow the versioned request and response messages.
            return this.Execute(request, IndustrialClassificationRefDataGetAllVersionedImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - IndustrialClassificationRefDataGetAllVersioned Method
        /// </summary>
        protected virtual IndustrialClassificationRefDataGetAllVersionedResponseMessage IndustrialClassificationRefDataGetAllVersionedImplementation(IndustrialClassificationRefDataGetAllVersionedRequestMessage request)
        {
            IndustrialClassificationRefDataGetAllVersionedResponseMessage response = null;
            // Disposed last of the two resources, after the response has been built.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(IndustrialClassificationRefDataGetAllVersionedBusinessTransaction businessTransaction = new IndustrialClassificationRefDataGetAllVersionedBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The request is converted once here and not consulted again by this method.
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
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetAll Method
        /// </summary>
        public virtual CategoryTypeRefDataGetAllResponseMessage CategoryTypeRefDataGetAll(CategoryTypeRefDataGetAllRequestMessage request)
        {
            // Nothing in this member checks the request; a null request is passed to Execute as it
            // is.
            return this.Execute(request, CategoryTypeRefDataGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetAll Method
        /// </summary>
        protected virtual CategoryTypeRefDataGetAllResponseMessage CategoryTypeRefDataGetAllImplementation(CategoryTypeRefDataGetAllRequestMessage request)
        {
            CategoryTypeRefDataGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects come from the request's Info and are created before the
                // transaction constructor is entered.
                using(CategoryTypeRefDataGetAllBusinessTransaction businessTransaction = new CategoryTypeRefDataGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The transaction's output type never leaves this method; only the adapter's
                    // response does.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CUDCategoryTypeRefData Method
        /// </summary>
        public virtual CUDCategoryTypeRefDataResponseMessage CUDCategoryTypeRefData(CUDCategoryTypeRefDataRequestMessage request)
        {
            // Like the other change operations, this one is virtual at both levels and shares the
            // read pipeline.
            return this.Execute(request, CUDCategoryTypeRefDataImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CUDCategoryTypeRefData Method
        /// </summary>
        protected virtual CUDCategoryTypeRefDataResponseMessage CUDCategoryTypeRefDataImplementation(CUDCategoryTypeRefDataRequestMessage request)
        {
            CUDCategoryTypeRefDataResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Transaction and context are both disposed even when the change fails,
                // transaction first, context second.
                using(CUDCategoryTypeRefDataBusinessTransaction businessTransaction = new CUDCategoryTypeRefDataBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Reached only after the change ran without throwing, so a response here
                    // follows a completed Execute.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetById Method
        /// </summary>
        public virtual CategoryTypeRefDataGetByIdResponseMessage CategoryTypeRefDataGetById(CategoryTypeRefDataGetByIdRequestMessage request)
        {
            // This lookup's entry point does no work beyond handing the request and its
            // Implementation to Execute.
            return this.Execute(request, CategoryTypeRefDataGetByIdImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetById Method
        /// </summary>
        protected virtual CategoryTypeRefDataGetByIdResponseMessage CategoryTypeRefDataGetByIdImplementation(CategoryTypeRefDataGetByIdRequestMessage request)
        {
            CategoryTypeRefDataGetByIdResponseMessage response = null;
            // Opened before the request is first touched, so any failure in reading or converting
            // the request still ends with this context disposed.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(CategoryTypeRefDataGetByIdBusinessTransaction businessTransaction = new CategoryTypeRefDataGetByIdBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The lookup result is converted once, and Output is not read a second time.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetAllCodes Method
        /// </summary>
        public virtual CategoryTypeRefDataGetAllCodesResponseMessage CategoryTypeRefDataGetAllCodes(CategoryTypeRefDataGetAllCodesRequestMessage request)
        {
            // Entry point for the codes listing; it returns exactly what Execute returns.
            return this.Execute(request, CategoryTypeRefDataGetAllCodesImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - CategoryTypeRefDataGetAllCodes Method
        /// </summary>
        protected virtual CategoryTypeRefDataGetAllCodesResponseMessage CategoryTypeRefDataGetAllCodesImplementation(CategoryTypeRefDataGetAllCodesRequestMessage request)
        {
            CategoryTypeRefDataGetAllCodesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A new transaction per call; this code caches no codes on the shared service
                // instance.
                using(CategoryTypeRefDataGetAllCodesBusinessTransaction businessTransaction = new CategoryTypeRefDataGetAllCodesBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // However many codes the transaction yields, they leave through this single
                    // adapter call.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - GetReferenceDataItems Method
        /// </summary>
        public virtual GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request)
        {
            // Generic reference-data reads use the same wrapper as the type-specific operations
            // above.
            return this.Execute(request, GetReferenceDataItemsImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetReferenceDataItems Method
        /// </summary>
        protected virtual GetReferenceDataItemsResponseMessage GetReferenceDataItemsImplementation(GetReferenceDataItemsRequestMessage request)
        {
            GetReferenceDataItemsResponseMessage response = null;
            // The context brackets the whole read, and it is still open when the items are mapped
            // into the response.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(GetReferenceDataItemsBusinessTransaction businessTransaction = new GetReferenceDataItemsBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // The request's selection of items reaches the transaction only through this
                    // conversion.
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The items are returned only as the adapter shapes them; this method does no
                    // filtering or counting.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ReferenceDataSearch Method
        /// </summary>
        public virtual ReferenceDataSearchResponseMessage ReferenceDataSearch(ReferenceDataSearchRequestMessage request)
        {
            // Search criteria are not examined in this class; empty criteria reach Execute just as
            // the caller sent them.
            return this.Execute(request, ReferenceDataSearchImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ReferenceDataSearch Method
        /// </summary>
        protected virtual ReferenceDataSearchResponseMessage ReferenceDataSearchImplementation(ReferenceDataSearchRequestMessage request)
        {
            ReferenceDataSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A search gets its own transaction and info objects per call, even when many
                // searches arrive at once on the shared instance.
                using(ReferenceDataSearchBusinessTransaction businessTransaction = new ReferenceDataSearchBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    // The search runs with Input already set, and its results are read only after
                    // it returns.
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - UpdateReferenceDataItem Method
        /// </summary>
        public virtual UpdateReferenceDataItemResponseMessage UpdateReferenceDataItem(UpdateReferenceDataItemRequestMessage request)
        {
            // This update goes through the same Execute wrapper as every read; no extra step
            // guards it in this class.
            return this.Execute(request, UpdateReferenceDataItemImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - UpdateReferenceDataItem Method
        /// </summary>
        protected virtual UpdateReferenceDataItemResponseMessage UpdateReferenceDataItemImplementation(UpdateReferenceDataItemRequestMessage request)
        {
            UpdateReferenceDataItemResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The update's data does not go into this constructor; only the info objects from
                // request.Info do.
                using(UpdateReferenceDataItemBusinessTransaction businessTransaction = new UpdateReferenceDataItemBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Mapped only after the update returned normally, so a failed update never
                    // produces a response here.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - GetReferenceDataVersion Method
        /// </summary>
        public virtual GetReferenceDataVersionResponseMessage GetReferenceDataVersion(GetReferenceDataVersionRequestMessage request)
        {
            // The version query is wired to its Implementation like every other member, through a
            // delegate handed to Execute.
            return this.Execute(request, GetReferenceDataVersionImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - GetReferenceDataVersion Method
        /// </summary>
        protected virtual GetReferenceDataVersionResponseMessage GetReferenceDataVersionImplementation(GetReferenceDataVersionRequestMessage request)
        {
            GetReferenceDataVersionResponseMessage response = null;
            // The context is created before and disposed after the transaction that reads the
            // version, in that nesting order.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(GetReferenceDataVersionBusinessTransaction businessTransaction = new GetReferenceDataVersionBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The version result is mapped inside the transaction's using, since the
                    // transaction variable is not in scope afterwards.
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ICoreService Members

        #region ICoreService Members

        /// <summary>
        /// CoreService co. Service Implementation - ReferenceDataVersionGetAll Method
        /// </summary>
        public virtual ReferenceDataVersionGetAllResponseMessage ReferenceDataVersionGetAll(ReferenceDataVersionGetAllRequestMessage request)
        {
            // Last operation of the contract in this class; it follows the same delegate pattern
            // as the rest.
            return this.Execute(request, ReferenceDataVersionGetAllImplementation);
        }
        /// <summary>
        /// CoreService co. Service Implementation - ReferenceDataVersionGetAll Method
        /// </summary>
        protected virtual ReferenceDataVersionGetAllResponseMessage ReferenceDataVersionGetAllImplementation(ReferenceDataVersionGetAllRequestMessage request)
        {
            ReferenceDataVersionGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each info object is built from request.Info, and a null request stops here with
                // the context still disposed by its using.
                using(ReferenceDataVersionGetAllBusinessTransaction businessTransaction = new ReferenceDataVersionGetAllBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CoreServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = CoreServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned after the transaction and then the context have been disposed; the value is
            // whatever the adapter made of the transaction's output.
            return response;
        }
        #endregion ICoreService Members

    }
}
