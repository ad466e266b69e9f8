/*
 * Exposes eight request/response operations, each as a public virtual entry point that passes the
 * request and its matching protected Implementation method to the inherited Execute helper. Every
 * Implementation follows the same sequence: open a RepositoryContext, build that operation's
 * business transaction from three context objects made from request.Info, convert the request into
 * the transaction Input through CommonServiceAdapter, run Execute, and convert Output back into
 * the response message. Nothing is kept between calls, because each call creates and disposes its
 * own context and transaction. The class is abstract and partial, so instances come from a
 * subclass such as CommonService.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	#region Using directives
	using System;
	
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	
	#endregion
	
	public abstract partial class CommonServiceGenerated : ServiceImplementationBase
	{
		#region Methods
		
		#region AsyncRequestGetById
		
		/// <summary>
		/// Public entry point that does no work itself. It hands the request and the Implementation
		/// delegate to the base Execute, so whatever Execute adds runs around the Implementation.
		/// An override that does not call Execute skips that wrapper.
		/// </summary>
		public virtual AsyncRequestGetByIdResponseMessage AsyncRequestGetById(AsyncRequestGetByIdRequestMessage request)
			{
				return Execute<AsyncRequestGetByIdRequestMessage, AsyncRequestGetByIdResponseMessage>(request, AsyncRequestGetByIdImplementation);
			}
		
		/// <summary>
		/// Runs one AsyncRequestGetById round trip. The other seven Implementation methods repeat
		/// this body, changing only the transaction type and the message types, so a change to the
		/// pattern has to be made in each of them.
		/// </summary>
		protected virtual AsyncRequestGetByIdResponseMessage AsyncRequestGetByIdImplementation(AsyncRequestGetByIdRequestMessage request)
		{
			// Starts at the type's default value and is replaced only after the transaction
			// finishes. If any step throws, the exception leaves the method and this default is
			// never returned.
			AsyncRequestGetByIdResponseMessage result = default(AsyncRequestGetByIdResponseMessage);
			
				// The context is opened first and disposed last. When the block ends, normally or
				// through an exception, the inner transaction is disposed before the
				// RepositoryContext. All three info objects are built from the same request.Info,
				// so a null request fails here, before any adapter call.
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.AsyncRequestGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						// Transform is overloaded, and the request's static type selects the
						// request-to-input conversion. Input is assigned before Execute so that
						// the run works on this request's data.
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						// Runs the operation. If it throws, neither Output nor result is read, and
						// both using blocks dispose before the exception propagates.
						businessTransaction.Execute();
						// Output is read only after Execute, and the output-to-response overload
						// of Transform builds the response message from it.
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			// Returned after both using blocks have disposed the transaction and the context.
			return result;
		}
		
		#endregion
		#region GetOpportunityStarredObjectByDossierUniqueIdentifier
		
		/// <summary>
		/// Same wrapper pattern: the request reaches
		/// GetOpportunityStarredObjectByDossierUniqueIdentifierImplementation only through Execute.
		/// </summary>
		public virtual GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage GetOpportunityStarredObjectByDossierUniqueIdentifier(GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage request)
			{
				return Execute<GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage, GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage>(request, GetOpportunityStarredObjectByDossierUniqueIdentifierImplementation);
			}
		
		/// <summary>
		/// Identical to AsyncRequestGetByIdImplementation except for the
		/// GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransaction it builds and
		/// the message types the adapter converts between.
		/// </summary>
		protected virtual GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage GetOpportunityStarredObjectByDossierUniqueIdentifierImplementation(GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage request)
		{
			GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage result = default(GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region GetUserCounter
		
		public virtual GetUserCounterResponseMessage GetUserCounter(GetUserCounterRequestMessage request)
			{
				return Execute<GetUserCounterRequestMessage, GetUserCounterResponseMessage>(request, GetUserCounterImplementation);
			}
		
		/// <summary>
		/// Builds a GetUserCounterBusinessTransaction, and the adapter overloads for the
		/// GetUserCounter messages choose the input and response conversions.
		/// </summary>
		protected virtual GetUserCounterResponseMessage GetUserCounterImplementation(GetUserCounterRequestMessage request)
		{
			GetUserCounterResponseMessage result = default(GetUserCounterResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region MetaObjectContextSearch
		
		public virtual MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request)
			{
				return Execute<MetaObjectContextSearchRequestMessage, MetaObjectContextSearchResponseMessage>(request, MetaObjectContextSearchImplementation);
			}
		
		/// <summary>
		/// Runs MetaObjectContextSearchBusinessTransaction in its own context. Any search criteria
		/// arrive only through request, since the method reads nothing else.
		/// </summary>
		protected virtual MetaObjectContextSearchResponseMessage MetaObjectContextSearchImplementation(MetaObjectContextSearchRequestMessage request)
		{
			MetaObjectContextSearchResponseMessage result = default(MetaObjectContextSearchResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region SetStarred
		
		public virtual SetStarredResponseMessage SetStarred(SetStarredRequestMessage request)
			{
				return Execute<SetStarredRequestMessage, SetStarredResponseMessage>(request, SetStarredImplementation);
			}
		
		/// <summary>
		/// SetStarredBusinessTransaction runs inside the same nested using pair, so the transaction
		/// and the context are disposed even when Execute throws.
		/// </summary>
		protected virtual SetStarredResponseMessage SetStarredImplementation(SetStarredRequestMessage request)
		{
			SetStarredResponseMessage result = default(SetStarredResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region InitOptionsModel
		
		public virtual InitOptionsModelResponseMessage InitOptionsModel(InitOptionsModelRequestMessage request)
			{
				return Execute<InitOptionsModelRequestMessage, InitOptionsModelResponseMessage>(request, InitOptionsModelImplementation);
			}
		
		/// <summary>
		/// Builds and runs InitOptionsModelBusinessTransaction with the application, session and
		/// process info taken from the request.
		/// </summary>
		protected virtual InitOptionsModelResponseMessage InitOptionsModelImplementation(InitOptionsModelRequestMessage request)
		{
			InitOptionsModelResponseMessage result = default(InitOptionsModelResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region InitAccessErrorPageModel
		
		public virtual InitAccessErrorPageModelResponseMessage InitAccessErrorPageModel(InitAccessErrorPageModelRequestMessage request)
			{
				return Execute<InitAccessErrorPageModelRequestMessage, InitAccessErrorPageModelResponseMessage>(request, InitAccessErrorPageModelImplementation);
			}
		
		/// <summary>
		/// Same sequence for InitAccessErrorPageModelBusinessTransaction, with its own adapter
		/// overloads for input and response.
		/// </summary>
		protected virtual InitAccessErrorPageModelResponseMessage InitAccessErrorPageModelImplementation(InitAccessErrorPageModelRequestMessage request)
		{
			InitAccessErrorPageModelResponseMessage result = default(InitAccessErrorPageModelResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitAccessErrorPageModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		#region SingleCacheDetail
		
		public virtual SingleCacheDetailResponseMessage SingleCacheDetail(SingleCacheDetailRequestMessage request)
			{
				return Execute<SingleCacheDetailRequestMessage, SingleCacheDetailResponseMessage>(request, SingleCacheDetailImplementation);
			}
		
		/// <summary>
		/// Last of the eight operations, using SingleCacheDetailBusinessTransaction. It keeps the
		/// same order: create, transform, execute, transform, dispose.
		/// </summary>
		protected virtual SingleCacheDetailResponseMessage SingleCacheDetailImplementation(SingleCacheDetailRequestMessage request)
		{
			SingleCacheDetailResponseMessage result = default(SingleCacheDetailResponseMessage);
			
				using (Fenlalio.CommonLibrary.Entities.RepositoryContext dataContext = 
					new Fenlalio.CommonLibrary.Entities.RepositoryContext())
					using (global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransaction businessTransaction =
	 					new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
					{
						businessTransaction.Input = CommonServiceAdapter.Transform(request);
						businessTransaction.Execute();
						result = CommonServiceAdapter.Transform(businessTransaction.Output);
					}
			
			return result;
		}
		
		#endregion
		
		#region Services related methods
		
		/// <summary>
		/// Protected, so only derived classes such as CommonService can construct the service. It
		/// sets no state because each operation creates everything it needs on every call.
		/// </summary>
		protected CommonServiceGenerated()
		{
		}
		
		#endregion
		
		#endregion
	}
}
