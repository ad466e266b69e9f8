/*
 * Serves three external integration security history operations: GetById, GetAll and CUD. Each
 * public operation passes its request and a matching protected implementation to the base class's
 * Execute. Every implementation follows the same path. It builds application, session and process
 * info from request.Info and hands them to a business transaction. It converts the request into
 * the transaction's input through SecurityServiceAdapter, runs the transaction, and converts the
 * output back into a response message.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Security
{
    /// <summary>
    /// WCF keeps one instance for all calls and lets them run at the same time, so any field added
    /// here or in a subclass is shared across threads.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class SecurityServiceGenerated : ServiceImplementationBase
	{
			/// <summary>
			/// Both this method and its implementation are virtual, so a subclass can replace
			/// either the public entry or only the transaction work.
			/// </summary>
			public virtual ExternalIntegrationSecurityHistoryGetByIdResponseMessage ExternalIntegrationSecurityHistoryGetById(ExternalIntegrationSecurityHistoryGetByIdRequestMessage request)
            {
                return base.Execute(request, ExternalIntegrationSecurityHistoryGetByIdImplementation); 
            }


            protected virtual ExternalIntegrationSecurityHistoryGetByIdResponseMessage ExternalIntegrationSecurityHistoryGetByIdImplementation(ExternalIntegrationSecurityHistoryGetByIdRequestMessage request)
            {
                
                // Assigned only after the transaction has run; if Execute or a Transform throws,
                // the exception leaves the method and nothing is returned.
                ExternalIntegrationSecurityHistoryGetByIdResponseMessage response = null;
                using (RepositoryContext context = new RepositoryContext())
                {
                    // All three info objects come from the same request.Info and are passed
                    // together to the transaction's constructor.
                    var applicationInfo = (new ApplicationInfo(request.Info));
                    var sessionInfo  = new SessionInfo(request.Info);
                    var processInfo  = new ProcessInfo(request.Info);
                    // The using block disposes the transaction even when Execute or either
                    // Transform throws.
                    using (ExternalIntegrationSecurityHistoryGetByIdBusinessTransaction transaction = 
									new ExternalIntegrationSecurityHistoryGetByIdBusinessTransaction( 
										 applicationInfo, 
										 sessionInfo, 
										 processInfo))  
									
					{ 
						// Input must be set before Execute and Output read only after it; the call
						// to Transform binds to the overload for the argument's type.
						transaction.Input  = SecurityServiceAdapter.Transform(request); 
						transaction.Execute();
						
						response = SecurityServiceAdapter.Transform(transaction.Output);                        
					}  
                }	
				return response; 
			}	
			/// <summary>
			/// Same request flow as GetById, with the CUD message and transaction types.
			/// </summary>
			public virtual CUDExternalIntegrationSecurityHistoryResponseMessage CUDExternalIntegrationSecurityHistory(CUDExternalIntegrationSecurityHistoryRequestMessage request)
            {
                return base.Execute(request, CUDExternalIntegrationSecurityHistoryImplementation); 
            }


            protected virtual CUDExternalIntegrationSecurityHistoryResponseMessage CUDExternalIntegrationSecurityHistoryImplementation(CUDExternalIntegrationSecurityHistoryRequestMessage request)
            {
                
                CUDExternalIntegrationSecurityHistoryResponseMessage response = null;
                using (RepositoryContext context = new RepositoryContext())
                {
                    var applicationInfo = (new ApplicationInfo(request.Info));
                    var sessionInfo  = new SessionInfo(request.Info);
                    var processInfo  = new ProcessInfo(request.Info);
                    using (CUDExternalIntegrationSecurityHistoryBusinessTransaction transaction = 
									new CUDExternalIntegrationSecurityHistoryBusinessTransaction( 
										 applicationInfo, 
										 sessionInfo, 
										 processInfo))  
									
					{ 
						// Same order as GetById: set input, execute, then read output.
						transaction.Input  = SecurityServiceAdapter.Transform(request); 
						transaction.Execute();
						
						response = SecurityServiceAdapter.Transform(transaction.Output);                        
					}  
                }	
				return response; 
			}	
			/// <summary>
			/// Same request flow as GetById, with the GetAll message and transaction types.
			/// </summary>
			public virtual ExternalIntegrationSecurityHistoryGetAllResponseMessage ExternalIntegrationSecurityHistoryGetAll(ExternalIntegrationSecurityHistoryGetAllRequestMessage request)
            {
                return base.Execute(request, ExternalIntegrationSecurityHistoryGetAllImplementation); 
            }


            protected virtual ExternalIntegrationSecurityHistoryGetAllResponseMessage ExternalIntegrationSecurityHistoryGetAllImplementation(ExternalIntegrationSecurityHistoryGetAllRequestMessage request)
            {
                
                ExternalIntegrationSecurityHistoryGetAllResponseMessage response = null;
                using (RepositoryContext context = new RepositoryContext())
                {
                    var applicationInfo = (new ApplicationInfo(request.Info));
                    var sessionInfo  = new SessionInfo(request.Info);
                    var processInfo  = new ProcessInfo(request.Info);
                    using (ExternalIntegrationSecurityHistoryGetAllBusinessTransaction transaction = 
									new ExternalIntegrationSecurityHistoryGetAllBusinessTransaction( 
										 applicationInfo, 
										 sessionInfo, 
										 processInfo))  
									
					{ 
						transaction.Input  = SecurityServiceAdapter.Transform(request); 
						transaction.Execute();
						
						// The GetAll output goes through its own Transform overload to become the
						// response message.
						response = SecurityServiceAdapter.Transform(transaction.Output);                        
					}  
                }	
				// Reached only when the transaction and both conversions finished without
				// throwing.
				return response; 
			}	
	}
}
