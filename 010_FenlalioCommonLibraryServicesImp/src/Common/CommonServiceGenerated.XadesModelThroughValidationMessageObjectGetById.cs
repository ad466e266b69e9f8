/*
 * Exposes a set of service operations, each as a public virtual entry point that hands its request
 * to the inherited Execute method together with a delegate to a matching protected Implementation
 * method. Every Implementation follows the same path. It opens a RepositoryContext and builds an
 * operation-specific business transaction from ApplicationInfo, SessionInfo and ProcessInfo
 * objects, all made from the request's Info. It then converts the request into the transaction's
 * Input through CommonServiceAdapter.Transform, runs Execute, and converts the transaction's
 * Output back into the response message. Both the context and the transaction sit in using blocks,
 * so they are disposed before the method returns, whether Execute succeeds or throws.
 */
using System;

using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{

	public abstract partial class CommonServiceGenerated: ServiceImplementationBase
	{
		#region Operation Contracts

        /// <summary>
        /// Builds the response for the async-request lookup directly. request.Info is read three
        /// times to build the three context objects, so a null request fails with an exception
        /// before any transaction exists.
        /// </summary>
        protected virtual AsyncRequestGetByCompanyUserAndEntityIdResponseMessage AsyncRequestGetByCompanyUserAndEntityIdImplementation(AsyncRequestGetByCompanyUserAndEntityIdRequestMessage request)
        {
            // Declared outside the using blocks so the value assigned inside them can still be
            // returned after both objects are disposed.
            AsyncRequestGetByCompanyUserAndEntityIdResponseMessage response = null;

            // The blocks are nested, so on exit the transaction is disposed first and the context
            // second, the reverse of their creation order.
            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction btransaction =
                    new AsyncRequestGetByCompanyUserAndEntityIdBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // Input has to be assigned before Execute runs. The Transform overload is
                    // chosen by the request's static type, so each operation maps its own message
                    // type to its own input type.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    // If Execute throws, the exception leaves both using blocks after they
                    // dispose, Output is never transformed, and the caller receives the exception
                    // instead of a response.
                    btransaction.Execute();

                    // Output is read only after Execute returns and is converted while the
                    // transaction is still alive, before the using block disposes it.
                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            // Reached only when every earlier step completed, so the value is whatever Transform
            // produced from Output.
            return response;
        }
        /// <summary>
        /// Public entry point for the certificate-model operation. It does no work itself: it
        /// passes the request and a delegate to the protected implementation to base.Execute and
        /// returns that call's result unchanged.
        /// </summary>
        public virtual InitXadesUnableToValidateCertificateModelResponseMessage InitXadesUnableToValidateCertificateModel(InitXadesUnableToValidateCertificateModelRequestMessage request)
        {
		    // The explicit generic arguments and Func construction tie the request and response
		    // types to this one implementation, so overriding the implementation keeps the same
		    // base.Execute path.
		    return base.Execute<InitXadesUnableToValidateCertificateModelRequestMessage, InitXadesUnableToValidateCertificateModelResponseMessage>(
                request, new Func<InitXadesUnableToValidateCertificateModelRequestMessage, InitXadesUnableToValidateCertificateModelResponseMessage>(InitXadesUnableToValidateCertificateModelImplementation)
            );
        }
        /// <summary>
        /// Same steps as the other implementations: context objects from request.Info, Transform
        /// in, Execute, Transform out.
        /// </summary>
        protected virtual InitXadesUnableToValidateCertificateModelResponseMessage InitXadesUnableToValidateCertificateModelImplementation(InitXadesUnableToValidateCertificateModelRequestMessage request)
        {
            InitXadesUnableToValidateCertificateModelResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // A new transaction is created for every call, so no transaction state is shared
                // between requests handled by this method.
                using (InitXadesUnableToValidateCertificateModelBusinessTransaction btransaction =
                    new InitXadesUnableToValidateCertificateModelBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // The request is mapped to the transaction input before anything runs; Execute
                    // depends on that input being set.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    // Because conversion happens inside the using block, the response is complete
                    // before the transaction is disposed.
                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for reading company counters; it routes through base.Execute with a delegate
        /// to the implementation below.
        /// </summary>
        public virtual GetCompanyCountersToBeUpdatedResponseMessage GetCompanyCountersToBeUpdated(GetCompanyCountersToBeUpdatedRequestMessage request)
        {
		    return base.Execute<GetCompanyCountersToBeUpdatedRequestMessage, GetCompanyCountersToBeUpdatedResponseMessage>(
                request, new Func<GetCompanyCountersToBeUpdatedRequestMessage, GetCompanyCountersToBeUpdatedResponseMessage>(GetCompanyCountersToBeUpdatedImplementation)
            );
        }
        /// <summary>
        /// Builds the transaction from three context objects that all come from the same
        /// request.Info, then maps input, runs it and maps the output.
        /// </summary>
        protected virtual GetCompanyCountersToBeUpdatedResponseMessage GetCompanyCountersToBeUpdatedImplementation(GetCompanyCountersToBeUpdatedRequestMessage request)
        {
            GetCompanyCountersToBeUpdatedResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // All three info objects are built from request.Info, so a missing Info affects
                // each of them.
                using (GetCompanyCountersToBeUpdatedBusinessTransaction btransaction =
                    new GetCompanyCountersToBeUpdatedBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    // Any exception from Execute propagates after disposal, leaving response
                    // unassigned.
                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for looking up a procedure object by dossier identifier, wrapping the
        /// implementation in base.Execute.
        /// </summary>
        public virtual GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage GetProcedureStarredObjectByDossierUniqueIdentifier(GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage request)
        {
		    return base.Execute<GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage, GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage>(
                request, new Func<GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage, GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage>(GetProcedureStarredObjectByDossierUniqueIdentifierImplementation)
            );
        }
        /// <summary>
        /// The lookup key travels inside the request and reaches the transaction only through
        /// CommonServiceAdapter.Transform on the next steps.
        /// </summary>
        protected virtual GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage GetProcedureStarredObjectByDossierUniqueIdentifierImplementation(GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage request)
        {
            GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction btransaction =
                    new GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // The adapter maps the request to the transaction input; the key carried by
                    // the request reaches the transaction only through this mapping.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for activating a counter type mapping; the delegate lets base.Execute call
        /// the implementation.
        /// </summary>
        public virtual CounterTypeMappingActivateResponseMessage CounterTypeMappingActivate(CounterTypeMappingActivateRequestMessage request)
        {
		    return base.Execute<CounterTypeMappingActivateRequestMessage, CounterTypeMappingActivateResponseMessage>(
                request, new Func<CounterTypeMappingActivateRequestMessage, CounterTypeMappingActivateResponseMessage>(CounterTypeMappingActivateImplementation)
            );
        }
        /// <summary>
        /// Runs the activation inside a fresh context and transaction and returns the converted
        /// output.
        /// </summary>
        protected virtual CounterTypeMappingActivateResponseMessage CounterTypeMappingActivateImplementation(CounterTypeMappingActivateRequestMessage request)
        {
            CounterTypeMappingActivateResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (CounterTypeMappingActivateBusinessTransaction btransaction =
                    new CounterTypeMappingActivateBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    // Execute runs the activation against the Input set just before; the order of
                    // these three steps cannot change.
                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point that triggers a counters update through the shared base.Execute path.
        /// </summary>
        public virtual TriggerCountersUpdateResponseMessage TriggerCountersUpdate(TriggerCountersUpdateRequestMessage request)
        {
		    return base.Execute<TriggerCountersUpdateRequestMessage, TriggerCountersUpdateResponseMessage>(
                request, new Func<TriggerCountersUpdateRequestMessage, TriggerCountersUpdateResponseMessage>(TriggerCountersUpdateImplementation)
            );
        }
        /// <summary>
        /// Follows the same create, map, execute, map sequence; the returned message is whatever
        /// the adapter builds from Output.
        /// </summary>
        protected virtual TriggerCountersUpdateResponseMessage TriggerCountersUpdateImplementation(TriggerCountersUpdateRequestMessage request)
        {
            TriggerCountersUpdateResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (TriggerCountersUpdateBusinessTransaction btransaction =
                    new TriggerCountersUpdateBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for the ExecuteOtherBtm operation, passing its implementation to
        /// base.Execute.
        /// </summary>
        public virtual ExecuteOtherBtmResponseMessage ExecuteOtherBtm(ExecuteOtherBtmRequestMessage request)
        {
		    return base.Execute<ExecuteOtherBtmRequestMessage, ExecuteOtherBtmResponseMessage>(
                request, new Func<ExecuteOtherBtmRequestMessage, ExecuteOtherBtmResponseMessage>(ExecuteOtherBtmImplementation)
            );
        }
        /// <summary>
        /// Builds an ExecuteOtherBtmBusinessTransaction and runs it with the adapted request as
        /// input.
        /// </summary>
        protected virtual ExecuteOtherBtmResponseMessage ExecuteOtherBtmImplementation(ExecuteOtherBtmRequestMessage request)
        {
            ExecuteOtherBtmResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (ExecuteOtherBtmBusinessTransaction btransaction =
                    new ExecuteOtherBtmBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // Input is assigned from the adapter's conversion of this request type.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point that initialises the bulk-action model for content items through
        /// base.Execute.
        /// </summary>
        public virtual InitContentItemManagementBulkActionModelResponseMessage InitContentItemManagementBulkActionModel(InitContentItemManagementBulkActionModelRequestMessage request)
        {
		    return base.Execute<InitContentItemManagementBulkActionModelRequestMessage, InitContentItemManagementBulkActionModelResponseMessage>(
                request, new Func<InitContentItemManagementBulkActionModelRequestMessage, InitContentItemManagementBulkActionModelResponseMessage>(InitContentItemManagementBulkActionModelImplementation)
            );
        }
        /// <summary>
        /// Creates the model through its own business transaction and returns the adapted output.
        /// </summary>
        protected virtual InitContentItemManagementBulkActionModelResponseMessage InitContentItemManagementBulkActionModelImplementation(InitContentItemManagementBulkActionModelRequestMessage request)
        {
            InitContentItemManagementBulkActionModelResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (InitContentItemManagementBulkActionModelBusinessTransaction btransaction =
                    new InitContentItemManagementBulkActionModelBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    // The output is converted to the response type before the transaction's using
                    // block ends.
                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for the global view search, routed through base.Execute like every other
        /// public operation here.
        /// </summary>
        public virtual GlobalViewSearchResponseMessage GlobalViewSearch(GlobalViewSearchRequestMessage request)
        {
		    return base.Execute<GlobalViewSearchRequestMessage, GlobalViewSearchResponseMessage>(
                request, new Func<GlobalViewSearchRequestMessage, GlobalViewSearchResponseMessage>(GlobalViewSearchImplementation)
            );
        }
        /// <summary>
        /// Runs the search transaction: request mapped to Input, Execute, then Output mapped to the
        /// response.
        /// </summary>
        protected virtual GlobalViewSearchResponseMessage GlobalViewSearchImplementation(GlobalViewSearchRequestMessage request)
        {
            GlobalViewSearchResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (GlobalViewSearchBusinessTransaction btransaction =
                    new GlobalViewSearchBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // Search criteria reach the transaction only through this mapping of the
                    // request.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for create, update and delete of content items, routed through base.Execute.
        /// </summary>
        public virtual CUDContentItemResponseMessage CUDContentItem(CUDContentItemRequestMessage request)
        {
		    return base.Execute<CUDContentItemRequestMessage, CUDContentItemResponseMessage>(
                request, new Func<CUDContentItemRequestMessage, CUDContentItemResponseMessage>(CUDContentItemImplementation)
            );
        }
        /// <summary>
        /// Performs the content-item change in a dedicated transaction created for this call and
        /// disposed before returning.
        /// </summary>
        protected virtual CUDContentItemResponseMessage CUDContentItemImplementation(CUDContentItemRequestMessage request)
        {
            CUDContentItemResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (CUDContentItemBusinessTransaction btransaction =
                    new CUDContentItemBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    // If the change fails inside Execute, no response is built and the exception
                    // leaves the method.
                    btransaction.Execute();

                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            return response;
        }
        /// <summary>
        /// Entry point for reading a validation message object by id, using the same base.Execute
        /// delegation.
        /// </summary>
        public virtual ValidationMessageObjectGetByIdResponseMessage ValidationMessageObjectGetById(ValidationMessageObjectGetByIdRequestMessage request)
        {
		    return base.Execute<ValidationMessageObjectGetByIdRequestMessage, ValidationMessageObjectGetByIdResponseMessage>(
                request, new Func<ValidationMessageObjectGetByIdRequestMessage, ValidationMessageObjectGetByIdResponseMessage>(ValidationMessageObjectGetByIdImplementation)
            );
        }
        /// <summary>
        /// Looks up the object through its business transaction and returns the adapted output.
        /// </summary>
        protected virtual ValidationMessageObjectGetByIdResponseMessage ValidationMessageObjectGetByIdImplementation(ValidationMessageObjectGetByIdRequestMessage request)
        {
            ValidationMessageObjectGetByIdResponseMessage response = null;

            using (RepositoryContext rc = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (ValidationMessageObjectGetByIdBusinessTransaction btransaction =
                    new ValidationMessageObjectGetByIdBusinessTransaction(
										new ApplicationInfo(request.Info), 
										new SessionInfo(request.Info),
										new ProcessInfo(request.Info)
                        ))
                {
                    // The id comes from the request and reaches the transaction through the
                    // adapter's conversion into Input.
                    btransaction.Input = CommonServiceAdapter.Transform(request);

                    btransaction.Execute();

                    // The response is built from Output while the transaction is still alive.
                    response = CommonServiceAdapter.Transform(btransaction.Output);
                }
            }

            // The response is returned only after both using blocks have disposed their objects.
            return response;
        }

        #endregion

    }
}
