/*
 * Exposes eight self-monitoring operations on job reports, job logs and a job controller, as an
 * abstract service class that subclasses make concrete. Each public operation passes its request
 * and a matching protected implementation method to the inherited Execute. Every implementation
 * follows one fixed path: open a repository context, build a business transaction from three info
 * objects made from request.Info, and convert the request into the transaction's Input with
 * SelfmonitoringServiceAdapter.Transform. It then runs Execute and converts Output back into the
 * response message. The class declares no fields, so every call works only on its own locals.
 */
using System;
using System.Linq;

using CommonLibrary = Fenlalio.CommonLibrary;
using CommonLibraryContracts = Fenlalio.CommonLibrary.Services.Contracts;

using EntitesBT = Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions;

using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Implementation.Selfmonitoring
{
    /// <summary>
    /// With InstanceContextMode.Single one service object serves every call, and
    /// ConcurrencyMode.Multiple lets calls run on it at the same time on several threads. That
    /// works here because each method keeps its repository context, transaction and response in
    /// locals. Any field added to this class or a subclass would be shared by all concurrent calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class SelfmonitoringServiceGenerated : CommonLibrary.SOA.ServiceImplementationBase
    {
        #region JobReportGetAll

        /// <summary>
        /// Get all jobs reports
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobReportGetAllResponseMessage JobReportGetAll(CommonLibraryContracts.Selfmonitoring.JobReportGetAllRequestMessage request)
        {
            // The implementation is handed over as a delegate, so it runs only if and when the
            // inherited Execute calls it. Overriding JobReportGetAllImplementation in a subclass
            // changes the work while keeping this entry point.
            return base.Execute(request, JobReportGetAllImplementation);
        }

        /// <summary>
        /// Protected and virtual, so a subclass can replace the whole repository-context and
        /// transaction sequence for this operation, while the public JobReportGetAll still routes
        /// through Execute.
        /// </summary>
        protected virtual CommonLibraryContracts.Selfmonitoring.JobReportGetAllResponseMessage JobReportGetAllImplementation(CommonLibraryContracts.Selfmonitoring.JobReportGetAllRequestMessage request)
        {
            // Assigned only inside the inner using block; if anything there throws, the exception
            // leaves the method and this null is never returned.
            CommonLibraryContracts.Selfmonitoring.JobReportGetAllResponseMessage response = null;

            // Opened before the business transaction and, by the nesting of the using blocks,
            // disposed after it, both on normal exit and when an exception is thrown.
            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                // All three info objects are built from the same request.Info, so a null request
                // fails here with a NullReferenceException before any transaction work starts.
                using (EntitesBT.JobReportGetAllBusinessTransaction businessTransaction = new EntitesBT.JobReportGetAllBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute. The Transform overload is chosen at
                    // compile time from the argument's static type, here the request message type.
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read and converted while the transaction is still undisposed,
                    // inside its using block.
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            // Reached only after both the transaction and the context have been disposed.
            return response;
        }
        #endregion

        #region JobControllerPerformAction

        /// <summary>
        /// Job Controller Perform Action
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobControllerPerformActionResponseMessage JobControllerPerformAction(CommonLibraryContracts.Selfmonitoring.JobControllerPerformActionRequestMessage request)
        {
            // Same delegate hand-off as the other public operations. A subclass overriding this
            // public virtual method instead of JobControllerPerformActionImplementation would skip
            // the inherited Execute unless it calls it itself.
            return base.Execute(request, JobControllerPerformActionImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobControllerPerformActionResponseMessage JobControllerPerformActionImplementation(CommonLibraryContracts.Selfmonitoring.JobControllerPerformActionRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobControllerPerformActionResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                // The transaction type has to match the request: the Transform overload for this
                // request must return a type assignable to this transaction's Input, or the
                // assignment below would not compile.
                using (EntitesBT.JobControllerPerformActionBusinessTransaction businessTransaction = new EntitesBT.JobControllerPerformActionBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output's static type selects the Transform overload, whose result must be
                    // assignable to JobControllerPerformActionResponseMessage for this line to
                    // compile.
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

        #region JobLogCreateNewEntry

        /// <summary>
        /// Job Log Create New Entry
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobLogCreateNewEntryResponseMessage JobLogCreateNewEntry(CommonLibraryContracts.Selfmonitoring.JobLogCreateNewEntryRequestMessage request)
        {
            return base.Execute(request, JobLogCreateNewEntryImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobLogCreateNewEntryResponseMessage JobLogCreateNewEntryImplementation(CommonLibraryContracts.Selfmonitoring.JobLogCreateNewEntryRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobLogCreateNewEntryResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                using (EntitesBT.JobLogCreateNewEntryBusinessTransaction businessTransaction = new EntitesBT.JobLogCreateNewEntryBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    // An exception from Execute skips the Output conversion and propagates to the
                    // caller after the using blocks have disposed the transaction and then the
                    // context.
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            // If Transform returns null for the transaction's Output, null is what the caller
            // receives here.
            return response;
        }
        #endregion

        #region JobReportGetById

        /// <summary>
        /// Get job report by Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobReportGetByIdResponseMessage JobReportGetById(CommonLibraryContracts.Selfmonitoring.JobReportGetByIdRequestMessage request)
        {
            return base.Execute(request, JobReportGetByIdImplementation);
        }

        /// <summary>
        /// Protected and virtual like the other implementations; SelfmonitoringService does not
        /// override it, so this body is what runs for that class.
        /// </summary>
        protected virtual CommonLibraryContracts.Selfmonitoring.JobReportGetByIdResponseMessage JobReportGetByIdImplementation(CommonLibraryContracts.Selfmonitoring.JobReportGetByIdRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobReportGetByIdResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                // A new transaction is created per call, so nothing held by one lookup's
                // transaction object is reused by the next call.
                using (EntitesBT.JobReportGetByIdBusinessTransaction businessTransaction = new EntitesBT.JobReportGetByIdBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

        #region JobReportGetByNameAndHost

        /// <summary>
        /// Get Job Report By Name And Host
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobReportGetByNameAndHostResponseMessage JobReportGetByNameAndHost(CommonLibraryContracts.Selfmonitoring.JobReportGetByNameAndHostRequestMessage request)
        {
            return base.Execute(request, JobReportGetByNameAndHostImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobReportGetByNameAndHostResponseMessage JobReportGetByNameAndHostImplementation(CommonLibraryContracts.Selfmonitoring.JobReportGetByNameAndHostRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobReportGetByNameAndHostResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                using (EntitesBT.JobReportGetByNameAndHostBusinessTransaction businessTransaction = new EntitesBT.JobReportGetByNameAndHostBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Apart from the three info objects made from request.Info, the transaction
                    // gets its parameters only through this converted Input.
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

        #region JobReportSearchQuery

        /// <summary>
        /// Job Report Search Query
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobReportSearchQueryResponseMessage JobReportSearchQuery(CommonLibraryContracts.Selfmonitoring.JobReportSearchQueryRequestMessage request)
        {
            return base.Execute(request, JobReportSearchQueryImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobReportSearchQueryResponseMessage JobReportSearchQueryImplementation(CommonLibraryContracts.Selfmonitoring.JobReportSearchQueryRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobReportSearchQueryResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                using (EntitesBT.JobReportSearchQueryBusinessTransaction businessTransaction = new EntitesBT.JobReportSearchQueryBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

        #region JobLogSearchQuery

        /// <summary>
        /// Job Log Search Query
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobLogSearchQueryResponseMessage JobLogSearchQuery(CommonLibraryContracts.Selfmonitoring.JobLogSearchQueryRequestMessage request)
        {
            return base.Execute(request, JobLogSearchQueryImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobLogSearchQueryResponseMessage JobLogSearchQueryImplementation(CommonLibraryContracts.Selfmonitoring.JobLogSearchQueryRequestMessage request)
        {
            // Starting from null and assigning only inside the inner block means every path either
            // returns the converted Output or throws.
            CommonLibraryContracts.Selfmonitoring.JobLogSearchQueryResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                using (EntitesBT.JobLogSearchQueryBusinessTransaction businessTransaction = new EntitesBT.JobLogSearchQueryBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

        #region JobReportSearch4MVCMAN

        /// <summary>
        /// Job Report Search Query for MVC MAN
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommonLibraryContracts.Selfmonitoring.JobReportSearch4MVCMANResponseMessage JobReportSearch4MVCMAN(CommonLibraryContracts.Selfmonitoring.JobReportSearch4MVCMANRequestMessage request)
        {
            return base.Execute(request, JobReportSearch4MVCMANImplementation);
        }

        protected virtual CommonLibraryContracts.Selfmonitoring.JobReportSearch4MVCMANResponseMessage JobReportSearch4MVCMANImplementation(CommonLibraryContracts.Selfmonitoring.JobReportSearch4MVCMANRequestMessage request)
        {
            CommonLibraryContracts.Selfmonitoring.JobReportSearch4MVCMANResponseMessage response = null;

            using (CommonLibrary.Entities.RepositoryContext repositoryContext = new CommonLibrary.Entities.RepositoryContext())
            {
                // Identical in order to the seven other implementations; only the request,
                // transaction and response types differ.
                using (EntitesBT.JobReportSearch4MVCMANBusinessTransaction businessTransaction = new EntitesBT.JobReportSearch4MVCMANBusinessTransaction(new CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = SelfmonitoringServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = SelfmonitoringServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        #endregion

    }
}
