/*
 * Exposes service operations on a partial service class, each split into a public virtual entry
 * method and a protected virtual implementation. Each entry method does no work itself and passes
 * the request and its implementation to the inherited Execute. Each implementation opens a
 * repository context and builds the matching business transaction from application, session and
 * process info, all taken from request.Info. It then maps the request into the transaction's Input
 * through CommonServiceAdapter.Transform, runs Execute, and maps Output back into a response
 * message. That order is required, since Output is read only after Execute has run, and both
 * disposables are released before the response is returned.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;
	using Bricks = Fenlalio.CommonLibrary.Entities;
	using BusinessTransaction = Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
	using Entities = Fenlalio.CommonLibrary.Entities.Common;
	using SOV1 = Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Utilities = Fenlalio.CommonLibrary.BusinessTransactions;
	
	public abstract partial class CommonServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
	{
		
		/// <summary>
		/// Builds the concurrent-update error page model response by running the matching business
		/// transaction. Every other implementation below follows the same steps, with only the
		/// request, response and transaction types changed.
		/// </summary>
		protected virtual SOV1.InitConcurrentUpdateErrorPageModelResponseMessage InitConcurrentUpdateErrorPageModelImplementation(SOV1.InitConcurrentUpdateErrorPageModelRequestMessage request)
		{
			// The response stays null until the output has been mapped. If the transaction or
			// either Transform call throws, the exception leaves both using blocks and nothing is
			// returned.
			SOV1.InitConcurrentUpdateErrorPageModelResponseMessage response = null;	
			// The context is the outer using, so it is opened before the transaction and disposed
			// after the transaction's own Dispose has run.
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				// All three info objects are built from the same request.Info, so a null request
				// throws a NullReferenceException here, before any transaction exists.
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitConcurrentUpdateErrorPageModelBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitConcurrentUpdateErrorPageModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					// Input must be assigned before Execute. The Transform overload is chosen at
					// compile time from the argument's static type, so this call maps a request
					// and the later call maps an output.
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					// Runs the business logic against the Input set above; the result is available
					// only through Output afterwards.
					businessTransaction.Execute();
					// Output is mapped while the transaction is still undisposed; moving this line
					// after the inner using block would leave the transaction out of scope.
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			// Reached only when every step succeeded, after both the transaction and the context
			// have been disposed.
			return response;
			
		}
		
		
		/// <summary>
		/// The generic arguments passed to Execute must match this method's request and response
		/// types. Because the implementation is a virtual method passed as a method group on this
		/// instance, a derived class's override of it is the one invoked.
		/// </summary>
		public virtual SOV1.SingleCacheFullDetailResponseMessage SingleCacheFullDetail(SOV1.SingleCacheFullDetailRequestMessage request)
		{
			return Execute<SOV1.SingleCacheFullDetailRequestMessage,SOV1.SingleCacheFullDetailResponseMessage>
			(request, SingleCacheFullDetailImplementation);
		}
		
		/// <summary>
		/// Same pipeline as above with the single-cache full detail transaction; each call creates
		/// its own context and transaction, and no state is kept in fields between calls.
		/// </summary>
		protected virtual SOV1.SingleCacheFullDetailResponseMessage SingleCacheFullDetailImplementation(SOV1.SingleCacheFullDetailRequestMessage request)
		{
			SOV1.SingleCacheFullDetailResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheFullDetailBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Changing this operation's response type means changing both these generic arguments and
		/// the implementation's signature, since the method group has to fit the delegate that
		/// Execute expects.
		/// </summary>
		public virtual SOV1.CUDAsyncRequestResponseMessage CUDAsyncRequest(SOV1.CUDAsyncRequestRequestMessage request)
		{
			return Execute<SOV1.CUDAsyncRequestRequestMessage,SOV1.CUDAsyncRequestResponseMessage>
			(request, CUDAsyncRequestImplementation);
		}
		
		/// <summary>
		/// Runs the CUD async request transaction. The repository context is created and disposed
		/// around it even though the variable is not read inside the block.
		/// </summary>
		protected virtual SOV1.CUDAsyncRequestResponseMessage CUDAsyncRequestImplementation(SOV1.CUDAsyncRequestRequestMessage request)
		{
			SOV1.CUDAsyncRequestResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDAsyncRequestBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDAsyncRequestBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for the errors import view app profile model operation; it differs from the
		/// others only in its message types.
		/// </summary>
		public virtual SOV1.InitErrorsImportViewAppProfileModelResponseMessage InitErrorsImportViewAppProfileModel(SOV1.InitErrorsImportViewAppProfileModelRequestMessage request)
		{
			return Execute<SOV1.InitErrorsImportViewAppProfileModelRequestMessage,SOV1.InitErrorsImportViewAppProfileModelResponseMessage>
			(request, InitErrorsImportViewAppProfileModelImplementation);
		}
		
		/// <summary>
		/// Each implementation opens a fresh repository context, so two operations called one after
		/// another never share a context through this class.
		/// </summary>
		protected virtual SOV1.InitErrorsImportViewAppProfileModelResponseMessage InitErrorsImportViewAppProfileModelImplementation(SOV1.InitErrorsImportViewAppProfileModelRequestMessage request)
		{
			SOV1.InitErrorsImportViewAppProfileModelResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for the certificate error page model; overriding this method alone would
		/// bypass the inherited Execute wrapper for this operation.
		/// </summary>
		public virtual SOV1.InitCertificateErrorPageModelResponseMessage InitCertificateErrorPageModel(SOV1.InitCertificateErrorPageModelRequestMessage request)
		{
			return Execute<SOV1.InitCertificateErrorPageModelRequestMessage,SOV1.InitCertificateErrorPageModelResponseMessage>
			(request, InitCertificateErrorPageModelImplementation);
		}
		
		/// <summary>
		/// The transaction type is written out in full, but the BusinessTransaction alias at the
		/// top of the file names the same namespace and would resolve to the same type.
		/// </summary>
		protected virtual SOV1.InitCertificateErrorPageModelResponseMessage InitCertificateErrorPageModelImplementation(SOV1.InitCertificateErrorPageModelRequestMessage request)
		{
			SOV1.InitCertificateErrorPageModelResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for deactivating a counter type mapping; any outcome reaches the caller only
		/// through the mapped response message or an exception.
		/// </summary>
		public virtual SOV1.CounterTypeMappingDeactivateResponseMessage CounterTypeMappingDeactivate(SOV1.CounterTypeMappingDeactivateRequestMessage request)
		{
			return Execute<SOV1.CounterTypeMappingDeactivateRequestMessage,SOV1.CounterTypeMappingDeactivateResponseMessage>
			(request, CounterTypeMappingDeactivateImplementation);
		}
		
		/// <summary>
		/// The global:: prefix resolves the info types from the root namespace. This is the same
		/// namespace as the Utilities alias, so either spelling names the same classes.
		/// </summary>
		protected virtual SOV1.CounterTypeMappingDeactivateResponseMessage CounterTypeMappingDeactivateImplementation(SOV1.CounterTypeMappingDeactivateRequestMessage request)
		{
			SOV1.CounterTypeMappingDeactivateResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingDeactivateBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingDeactivateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for retrieving all validation message objects; the request still needs Info
		/// set, because the implementation reads it.
		/// </summary>
		public virtual SOV1.ValidationMessageObjectGetAllResponseMessage ValidationMessageObjectGetAll(SOV1.ValidationMessageObjectGetAllRequestMessage request)
		{
			return Execute<SOV1.ValidationMessageObjectGetAllRequestMessage,SOV1.ValidationMessageObjectGetAllResponseMessage>
			(request, ValidationMessageObjectGetAllImplementation);
		}
		
		/// <summary>
		/// The extra parentheses around businessTransaction.Output in this and the other
		/// implementations have no effect on the call.
		/// </summary>
		protected virtual SOV1.ValidationMessageObjectGetAllResponseMessage ValidationMessageObjectGetAllImplementation(SOV1.ValidationMessageObjectGetAllRequestMessage request)
		{
			SOV1.ValidationMessageObjectGetAllResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for meta attribute lookup by company code and class name; any search
		/// criteria travel inside the request message and are not examined here.
		/// </summary>
		public virtual SOV1.GetMetaAttributeByCompanyCodeAndClassNameResponseMessage GetMetaAttributeByCompanyCodeAndClassName(SOV1.GetMetaAttributeByCompanyCodeAndClassNameRequestMessage request)
		{
			return Execute<SOV1.GetMetaAttributeByCompanyCodeAndClassNameRequestMessage,SOV1.GetMetaAttributeByCompanyCodeAndClassNameResponseMessage>
			(request, GetMetaAttributeByCompanyCodeAndClassNameImplementation);
		}
		
		/// <summary>
		/// Same steps with the meta attribute lookup transaction. Whatever filtering is done
		/// happens inside its Execute and the adapter mappings, not in this method.
		/// </summary>
		protected virtual SOV1.GetMetaAttributeByCompanyCodeAndClassNameResponseMessage GetMetaAttributeByCompanyCodeAndClassNameImplementation(SOV1.GetMetaAttributeByCompanyCodeAndClassNameRequestMessage request)
		{
			SOV1.GetMetaAttributeByCompanyCodeAndClassNameResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for content item search; the search request is handed unchanged to the
		/// inherited Execute.
		/// </summary>
		public virtual SOV1.ContentItemSearchResponseMessage ContentItemSearch(SOV1.ContentItemSearchRequestMessage request)
		{
			return Execute<SOV1.ContentItemSearchRequestMessage,SOV1.ContentItemSearchResponseMessage>
			(request, ContentItemSearchImplementation);
		}
		
		/// <summary>
		/// Runs the content item search transaction. An empty result is whatever the adapter
		/// produces from the transaction's Output; this method adds no check of its own.
		/// </summary>
		protected virtual SOV1.ContentItemSearchResponseMessage ContentItemSearchImplementation(SOV1.ContentItemSearchRequestMessage request)
		{
			SOV1.ContentItemSearchResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for fetching an async request by entity identifier.
		/// </summary>
		public virtual SOV1.GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifier(SOV1.GetAsyncRequestByEntityIdentifierRequestMessage request)
		{
			return Execute<SOV1.GetAsyncRequestByEntityIdentifierRequestMessage,SOV1.GetAsyncRequestByEntityIdentifierResponseMessage>
			(request, GetAsyncRequestByEntityIdentifierImplementation);
		}
		
		/// <summary>
		/// Same pipeline with the async-request lookup transaction; the identifier reaches the
		/// transaction only through the mapped Input.
		/// </summary>
		protected virtual SOV1.GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifierImplementation(SOV1.GetAsyncRequestByEntityIdentifierRequestMessage request)
		{
			SOV1.GetAsyncRequestByEntityIdentifierResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetAsyncRequestByEntityIdentifierBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
		
		/// <summary>
		/// Entry point for the global view list search.
		/// </summary>
		public virtual SOV1.GlobalViewListSearchResponseMessage GlobalViewListSearch(SOV1.GlobalViewListSearchRequestMessage request)
		{
			return Execute<SOV1.GlobalViewListSearchRequestMessage,SOV1.GlobalViewListSearchResponseMessage>
			(request, GlobalViewListSearchImplementation);
		}
		
		/// <summary>
		/// Runs the global view list search transaction with the same fixed order of steps: set
		/// Input, call Execute, then map Output.
		/// </summary>
		protected virtual SOV1.GlobalViewListSearchResponseMessage GlobalViewListSearchImplementation(SOV1.GlobalViewListSearchRequestMessage request)
		{
			SOV1.GlobalViewListSearchResponseMessage response = null;	
			using(Bricks.RepositoryContext repositoryContext = new Bricks.RepositoryContext())
			{
				using(Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewListSearchBusinessTransaction  businessTransaction = 
				new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewListSearchBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
				{
					businessTransaction.Input = CommonServiceAdapter.Transform(request);
					businessTransaction.Execute();
					// As in every implementation, the response is built before the transaction and
					// context are disposed, so the Output must be fully mapped by the time this
					// line returns.
					response = CommonServiceAdapter.Transform((businessTransaction.Output));
				}
			}
			return response;
			
		}
	}
				
}
