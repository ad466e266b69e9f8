/*
 * Exposes the configuration operations as a WCF service base class. Each public operation passes
 * its request and its matching protected implementation method to the inherited Execute. Each
 * implementation opens a RepositoryContext and builds the named business transaction from three
 * info objects taken from request.Info. It then converts the request into the transaction's Input
 * through ConfigurationServiceAdapter.Transform, runs Execute, and converts Output back into the
 * response message. The ServiceBehavior settings make one service instance answer every call on
 * several threads at once, so all per-call objects here are locals created and disposed inside
 * each implementation.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Configuration
{
    /// <summary>
    /// ConfigurationService generated operations: each one runs its business transaction, with the
    /// adapter turning the request into the input and the output into the response.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class ConfigurationServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// ConfigurationService - CacheInstancesDelete operation.
        /// </summary>
        public virtual CacheInstancesDeleteResponseMessage CacheInstancesDelete(CacheInstancesDeleteRequestMessage request)
        {
            // The operation does no work itself. The method group
            // CacheInstancesDeleteImplementation is handed to the inherited Execute, which decides
            // when the implementation runs, and Execute's return value is what the caller
            // receives.
            return this.Execute(request, CacheInstancesDeleteImplementation);
        }

        /// <summary>
        /// Runs the CacheInstancesDeleteBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstancesDeleteResponseMessage CacheInstancesDeleteImplementation(CacheInstancesDeleteRequestMessage request)
        {
            // Starts as null and is assigned only after the output is converted. If the
            // constructor, Execute or either Transform throws, the method leaves by exception and
            // this value is never returned.
            CacheInstancesDeleteResponseMessage response = null;
            // The repository context is opened before the transaction. The using blocks are
            // nested, so the context is disposed after the transaction, and its lifetime covers
            // construction, Execute and the output conversion.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
                // request.Info. A null request therefore throws a NullReferenceException here,
                // before any transaction exists.
                using (CacheInstancesDeleteBusinessTransaction businessTransaction = new CacheInstancesDeleteBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input has to be assigned before Execute runs. The Transform overload is
                    // chosen at compile time from the static type of the request message.
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read while the transaction is still undisposed. Moving this
                    // conversion below the inner using block would read from an object that has
                    // already been disposed.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Reached only when every step succeeded, so the value is whatever the response
            // Transform produced.
            return response;
        }

        /// <summary>
        /// ConfigurationService - CUDCacheInstance operation.
        /// </summary>
        public virtual CUDCacheInstanceResponseMessage CUDCacheInstance(CUDCacheInstanceRequestMessage request)
        {
            // With InstanceContextMode.Single, concurrent calls to this operation arrive on the
            // same object. Nothing in this method or its implementation touches instance fields,
            // so the calls do not share per-call data.
            return this.Execute(request, CUDCacheInstanceImplementation);
        }

        /// <summary>
        /// Runs the CUDCacheInstanceBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDCacheInstanceResponseMessage CUDCacheInstanceImplementation(CUDCacheInstanceRequestMessage request)
        {
            CUDCacheInstanceResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A fresh CUDCacheInstanceBusinessTransaction is created for each call. Threads
                // running this operation at the same time never share a transaction or its Input
                // and Output.
                using (CUDCacheInstanceBusinessTransaction businessTransaction = new CUDCacheInstanceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // This Transform call binds to the overload that takes this transaction's
                    // Output type. One adapter method name can serve every operation only through
                    // overload resolution on distinct types.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - DeployedApplicationInfosDelete operation.
        /// </summary>
        public virtual DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDelete(DeployedApplicationInfosDeleteRequestMessage request)
        {
            return this.Execute(request, DeployedApplicationInfosDeleteImplementation);
        }

        /// <summary>
        /// Runs the DeployedApplicationInfosDeleteBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDeleteImplementation(DeployedApplicationInfosDeleteRequestMessage request)
        {
            DeployedApplicationInfosDeleteResponseMessage response = null;
            // On leaving, the nesting fixes the disposal order: the transaction is disposed first
            // and the repository context second. This holds whether the block ends normally or by
            // an exception.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DeployedApplicationInfosDeleteBusinessTransaction businessTransaction = new DeployedApplicationInfosDeleteBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    // The transaction's result reaches the caller only through Output, which the
                    // next line reads. Nothing from Execute itself is kept.
                    businessTransaction.Execute();
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - DeployedApplicationInfoGetAll operation.
        /// </summary>
        public virtual DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAll(DeployedApplicationInfoGetAllRequestMessage request)
        {
            // A derived class can override this public method and skip Execute entirely.
            // Overriding DeployedApplicationInfoGetAllImplementation instead keeps the Execute
            // wrapper and replaces only the transaction run.
            return this.Execute(request, DeployedApplicationInfoGetAllImplementation);
        }

        /// <summary>
        /// Runs the DeployedApplicationInfoGetAllBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAllImplementation(DeployedApplicationInfoGetAllRequestMessage request)
        {
            DeployedApplicationInfoGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction receives only the info objects at construction. All operation
                // data arrives later through Input, so the constructor does not depend on the
                // request body.
                using (DeployedApplicationInfoGetAllBusinessTransaction businessTransaction = new DeployedApplicationInfoGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response type is DeployedApplicationInfoGetAllResponseMessage, matching
                    // the return type of both this method and the public operation. Execute can
                    // therefore pass the result back without a cast.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - DeleteAllCacheInstanceDeployedApplicationInfosAll operation.
        /// </summary>
        public virtual DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAll(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request)
        {
            // The delegate passed to Execute has the shape of a method taking this request message
            // and returning this response message. Its signature must stay in step with the
            // implementation below.
            return this.Execute(request, DeleteAllCacheInstanceDeployedApplicationInfosAllImplementation);
        }

        /// <summary>
        /// Runs the DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAllImplementation(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request)
        {
            DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are new instances for this transaction, built fresh from
                // request.Info on every call. They are not cached or shared across requests.
                using (DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction businessTransaction = new DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // If Execute throws, this assignment is skipped, the transaction and then the
                    // context are disposed, and the exception propagates to the inherited Execute
                    // that called this method.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CacheInstanceGetById operation.
        /// </summary>
        public virtual CacheInstanceGetByIdResponseMessage CacheInstanceGetById(CacheInstanceGetByIdRequestMessage request)
        {
            // The public operation and its implementation share one request and response pair.
            // Changing either message type requires changing both signatures and the adapter
            // overloads.
            return this.Execute(request, CacheInstanceGetByIdImplementation);
        }

        /// <summary>
        /// Runs the CacheInstanceGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstanceGetByIdResponseMessage CacheInstanceGetByIdImplementation(CacheInstanceGetByIdRequestMessage request)
        {
            CacheInstanceGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The using statement guarantees that Dispose runs on
                // CacheInstanceGetByIdBusinessTransaction even when the input conversion or
                // Execute throws.
                using (CacheInstanceGetByIdBusinessTransaction businessTransaction = new CacheInstanceGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The data path for this call is: CacheInstanceGetByIdRequestMessage,
                    // converted into the transaction Input, filled into Output by Execute, then
                    // converted into CacheInstanceGetByIdResponseMessage on this line.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - GetDeployedApplicationInfo operation.
        /// </summary>
        public virtual GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfo(GetDeployedApplicationInfoRequestMessage request)
        {
            // The inherited Execute receives the request object unchanged. Whatever it does before
            // or after invoking GetDeployedApplicationInfoImplementation happens outside this
            // class.
            return this.Execute(request, GetDeployedApplicationInfoImplementation);
        }

        /// <summary>
        /// Runs the GetDeployedApplicationInfoBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfoImplementation(GetDeployedApplicationInfoRequestMessage request)
        {
            GetDeployedApplicationInfoResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Construction happens inside the repository context's using block, so the context
                // already exists when the transaction is created and stays open until after its
                // disposal.
                using (GetDeployedApplicationInfoBusinessTransaction businessTransaction = new GetDeployedApplicationInfoBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is built before either using block ends. When the method
                    // returns, both the transaction and the context have already been disposed.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CacheInstanceGetAll operation.
        /// </summary>
        public virtual CacheInstanceGetAllResponseMessage CacheInstanceGetAll(CacheInstanceGetAllRequestMessage request)
        {
            // This operation follows the same two-stage split: the public entry goes through
            // Execute, and the protected virtual implementation holds the transaction work.
            return this.Execute(request, CacheInstanceGetAllImplementation);
        }

        /// <summary>
        /// Runs the CacheInstanceGetAllBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstanceGetAllResponseMessage CacheInstanceGetAllImplementation(CacheInstanceGetAllRequestMessage request)
        {
            CacheInstanceGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // CacheInstanceGetAllBusinessTransaction is constructed per call and disposed
                // before the method returns, so no transaction outlives a single request.
                using (CacheInstanceGetAllBusinessTransaction businessTransaction = new CacheInstanceGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Whatever Output holds after Execute, including null, is passed to the
                    // adapter. Any handling of an empty result set depends on that Transform
                    // overload.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CUDNodeConfiguration operation.
        /// </summary>
        public virtual CUDNodeConfigurationResponseMessage CUDNodeConfiguration(CUDNodeConfigurationRequestMessage request)
        {
            // Requests for this operation go through Execute with
            // CUDNodeConfigurationImplementation as the work to run.
            return this.Execute(request, CUDNodeConfigurationImplementation);
        }

        /// <summary>
        /// Runs the CUDNodeConfigurationBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDNodeConfigurationResponseMessage CUDNodeConfigurationImplementation(CUDNodeConfigurationRequestMessage request)
        {
            CUDNodeConfigurationResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction's constructor takes three separate info objects. All three are
                // derived from request.Info, so they describe the same call.
                using (CUDNodeConfigurationBusinessTransaction businessTransaction = new CUDNodeConfigurationBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    // Input is already set by the previous line. Calling Execute before that
                    // assignment would run the transaction on whatever Input held at construction.
                    businessTransaction.Execute();
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - DeployedApplicationInfoGetById operation.
        /// </summary>
        public virtual DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetById(DeployedApplicationInfoGetByIdRequestMessage request)
        {
            // This entry point, like the others, returns exactly what the inherited Execute
            // returns for DeployedApplicationInfoGetByIdImplementation.
            return this.Execute(request, DeployedApplicationInfoGetByIdImplementation);
        }

        /// <summary>
        /// Runs the DeployedApplicationInfoGetByIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetByIdImplementation(DeployedApplicationInfoGetByIdRequestMessage request)
        {
            DeployedApplicationInfoGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The repository context and this transaction are both per-call locals, which
                // keeps the single shared service instance free of request-specific objects.
                using (DeployedApplicationInfoGetByIdBusinessTransaction businessTransaction = new DeployedApplicationInfoGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Reading Output here, inside the inner block, keeps the read ahead of the
                    // transaction's disposal.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CacheInstancesUpdate operation.
        /// </summary>
        public virtual CacheInstancesUpdateResponseMessage CacheInstancesUpdate(CacheInstancesUpdateRequestMessage request)
        {
            // A derived class that needs extra steps around CacheInstancesUpdate can override
            // CacheInstancesUpdateImplementation and still go through Execute.
            return this.Execute(request, CacheInstancesUpdateImplementation);
        }

        /// <summary>
        /// Runs the CacheInstancesUpdateBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstancesUpdateResponseMessage CacheInstancesUpdateImplementation(CacheInstancesUpdateRequestMessage request)
        {
            CacheInstancesUpdateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is scoped to this call. Its Input and Output are never visible
                // to other concurrent CacheInstancesUpdate requests.
                using (CacheInstancesUpdateBusinessTransaction businessTransaction = new CacheInstancesUpdateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    // Execute runs while both the transaction and the repository context are
                    // undisposed, because it sits inside both using blocks.
                    businessTransaction.Execute();
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CUDDeployedApplicationInfo operation.
        /// </summary>
        public virtual CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfo(CUDDeployedApplicationInfoRequestMessage request)
        {
            // The request is passed through to Execute as is, and the implementation receives it
            // as its parameter.
            return this.Execute(request, CUDDeployedApplicationInfoImplementation);
        }

        /// <summary>
        /// Runs the CUDDeployedApplicationInfoBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfoImplementation(CUDDeployedApplicationInfoRequestMessage request)
        {
            CUDDeployedApplicationInfoResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The info objects are constructed inline and passed only to this constructor. No
                // other code in the method keeps a reference to them.
                using (CUDDeployedApplicationInfoBusinessTransaction businessTransaction = new CUDDeployedApplicationInfoBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter overload taking the CUDDeployedApplicationInfo transaction
                    // output produces CUDDeployedApplicationInfoResponseMessage, which is the type
                    // this local holds.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CacheInstancesCreate operation.
        /// </summary>
        public virtual CacheInstancesCreateResponseMessage CacheInstancesCreate(CacheInstancesCreateRequestMessage request)
        {
            // CacheInstancesCreate hands CacheInstancesCreateImplementation to the inherited
            // Execute, and Execute's return value goes to the caller.
            return this.Execute(request, CacheInstancesCreateImplementation);
        }

        /// <summary>
        /// Runs the CacheInstancesCreateBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstancesCreateResponseMessage CacheInstancesCreateImplementation(CacheInstancesCreateRequestMessage request)
        {
            CacheInstancesCreateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The business transaction owns a disposable lifetime that ends at the close of
                // this block, after the response has been captured.
                using (CacheInstancesCreateBusinessTransaction businessTransaction = new CacheInstancesCreateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // If the output Transform throws, response stays null, both usings dispose,
                    // and the exception leaves the method.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - DeployedApplicationInfosCreate operation.
        /// </summary>
        public virtual DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreate(DeployedApplicationInfosCreateRequestMessage request)
        {
            // The shape is unchanged for DeployedApplicationInfosCreate: Execute wraps
            // DeployedApplicationInfosCreateImplementation.
            return this.Execute(request, DeployedApplicationInfosCreateImplementation);
        }

        /// <summary>
        /// Runs the DeployedApplicationInfosCreateBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreateImplementation(DeployedApplicationInfosCreateRequestMessage request)
        {
            DeployedApplicationInfosCreateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // A new DeployedApplicationInfosCreateBusinessTransaction is created for each
                // request, inside a new repository context.
                using (DeployedApplicationInfosCreateBusinessTransaction businessTransaction = new DeployedApplicationInfosCreateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The conversion back to the message type happens before the transaction is
                    // disposed, so Output is still readable.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - GetByUniqueId operation.
        /// </summary>
        public virtual GetByUniqueIdResponseMessage GetByUniqueId(GetByUniqueIdRequestMessage request)
        {
            // GetByUniqueId goes through Execute like every other operation here. This method adds
            // no logic of its own.
            return this.Execute(request, GetByUniqueIdImplementation);
        }

        /// <summary>
        /// Runs the GetByUniqueIdBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetByUniqueIdResponseMessage GetByUniqueIdImplementation(GetByUniqueIdRequestMessage request)
        {
            GetByUniqueIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // GetByUniqueIdBusinessTransaction is created with info from request.Info. The
                // request body reaches it only through Input on the next line.
                using (GetByUniqueIdBusinessTransaction businessTransaction = new GetByUniqueIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The value returned to the caller is this converted Output, or nothing if any
                    // earlier step threw.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - GetAllUniqueIds operation.
        /// </summary>
        public virtual GetAllUniqueIdsResponseMessage GetAllUniqueIds(GetAllUniqueIdsRequestMessage request)
        {
            // The inherited Execute calls GetAllUniqueIdsImplementation with this request and
            // returns its response.
            return this.Execute(request, GetAllUniqueIdsImplementation);
        }

        /// <summary>
        /// Runs the GetAllUniqueIdsBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual GetAllUniqueIdsResponseMessage GetAllUniqueIdsImplementation(GetAllUniqueIdsRequestMessage request)
        {
            GetAllUniqueIdsResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction and the repository context are both released before returning,
                // in that order.
                using (GetAllUniqueIdsBusinessTransaction businessTransaction = new GetAllUniqueIdsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is converted into GetAllUniqueIdsResponseMessage by the overload
                    // matching the transaction's output type.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// ConfigurationService - CacheInstanceDeployedApplicationInfosInsert operation.
        /// </summary>
        public virtual CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsert(CacheInstanceDeployedApplicationInfosInsertRequestMessage request)
        {
            // CacheInstanceDeployedApplicationInfosInsert is dispatched through Execute to the
            // implementation below.
            return this.Execute(request, CacheInstanceDeployedApplicationInfosInsertImplementation);
        }

        /// <summary>
        /// Runs the CacheInstanceDeployedApplicationInfosInsertBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsertImplementation(CacheInstanceDeployedApplicationInfosInsertRequestMessage request)
        {
            CacheInstanceDeployedApplicationInfosInsertResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is built, fed, executed and read entirely within this block. Its
                // disposal follows immediately after the response is captured.
                using (CacheInstanceDeployedApplicationInfosInsertBusinessTransaction businessTransaction = new CacheInstanceDeployedApplicationInfosInsertBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is converted while the transaction is alive. The converted message is
                    // then held in response after both using blocks have disposed their objects.
                    response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
    }
}
