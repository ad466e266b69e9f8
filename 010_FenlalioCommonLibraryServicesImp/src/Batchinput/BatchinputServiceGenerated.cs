/*
 * Serves ten batch input operations, each as a pair of virtual methods that follow one fixed
 * pipeline. The public method hands the request and its protected implementation method to the
 * inherited Execute, and returns what Execute returns. The implementation opens a
 * RepositoryContext and builds the matching business transaction from three info objects made from
 * request.Info. It converts the request into the transaction's Input through
 * BatchinputServiceAdapter.Transform, runs Execute, and converts the transaction's Output back
 * into the response message. Nothing is kept between calls, because each call creates and disposes
 * its own context and transaction and the class declares no fields.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
  using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Batchinput;
	using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
	using Fenlalio.CommonLibrary.SOA;
	using ApplicationInfo = Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo;
	using SessionInfo = Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo;
	using ProcessInfo = Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo;




  /// <summary>
  /// With InstanceContextMode.Single one instance serves every call, and ConcurrencyMode.Multiple
  /// lets calls run on it at the same time on different threads, so any field added to this class
  /// or a subclass would be shared by concurrent requests and would need its own synchronization.
  /// </summary>
  [global::System.ServiceModel.ServiceBehavior(ConcurrencyMode=global::System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode=global::System.ServiceModel.InstanceContextMode.Single)]
  public abstract class BatchinputServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
  {
  	
		#region InitBatchInputProcessParameterInputModel
		/// <summary>
		/// Entry point of the operation; it does no work itself but passes the request and the
		/// implementation method as a delegate to Execute from ServiceImplementationBase, so an
		/// override that does not call this base method skips Execute entirely.
		/// </summary>
		public virtual InitBatchInputProcessParameterInputModelResponseMessage InitBatchInputProcessParameterInputModel(InitBatchInputProcessParameterInputModelRequestMessage request)
		{
			return Execute<InitBatchInputProcessParameterInputModelRequestMessage, InitBatchInputProcessParameterInputModelResponseMessage>(request, InitBatchInputProcessParameterInputModelImplementation);
		}

  	/// <summary>
  	/// Does the actual work for this operation; it is protected virtual, so a subclass such as
  	/// BatchinputService can replace the pipeline for this one operation while the other operations
  	/// keep their own implementation methods.
  	/// </summary>
  	protected virtual InitBatchInputProcessParameterInputModelResponseMessage InitBatchInputProcessParameterInputModelImplementation(InitBatchInputProcessParameterInputModelRequestMessage request)
		{
			// Stays null unless the whole block completes; if construction, Transform or Execute
			// throws, the exception leaves this method and no response is returned.
			InitBatchInputProcessParameterInputModelResponseMessage response = null;
			
			// The context is created before the transaction and, by the nesting of the using
			// blocks, disposed after it, so its lifetime encloses the transaction's whole life.
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				// ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
				// request.Info, so a null request fails here with a NullReferenceException if it
				// reaches this method.
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessParameterInputModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessParameterInputModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The Transform overload is picked at compile time from the argument type,
					// here the request message, and its result becomes the transaction's input; it
					// is set before Execute so that the transaction runs on the converted request.
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					// Runs the business logic; Output is read only after this returns.
					businessTransaction.Execute();

					// A second Transform overload, chosen by the type of Output, maps the result
					// back to the response message while the transaction is still undisposed.
					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			// Returned only after both using blocks have disposed the transaction and the context.
			return response;
		}
    #endregion
		
		#region InitBatchInputProcessDisplayModel
		/// <summary>
		/// Same pipeline as the parameter input operation, with the display model request and
		/// response types; Execute receives InitBatchInputProcessDisplayModelImplementation, so an
		/// override of that method changes what this entry point returns.
		/// </summary>
		public virtual InitBatchInputProcessDisplayModelResponseMessage InitBatchInputProcessDisplayModel(InitBatchInputProcessDisplayModelRequestMessage request)
		{
			return Execute<InitBatchInputProcessDisplayModelRequestMessage, InitBatchInputProcessDisplayModelResponseMessage>(request, InitBatchInputProcessDisplayModelImplementation);
		}

  	protected virtual InitBatchInputProcessDisplayModelResponseMessage InitBatchInputProcessDisplayModelImplementation(InitBatchInputProcessDisplayModelRequestMessage request)
		{
			InitBatchInputProcessDisplayModelResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessDisplayModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region InitBatchInputProcessManagementBulkActionModel
		/// <summary>
		/// Bulk action model operation; its implementation below differs from the others only in
		/// the transaction and message types, so a change to the shared pipeline has to be repeated
		/// in every region.
		/// </summary>
		public virtual InitBatchInputProcessManagementBulkActionModelResponseMessage InitBatchInputProcessManagementBulkActionModel(InitBatchInputProcessManagementBulkActionModelRequestMessage request)
		{
			return Execute<InitBatchInputProcessManagementBulkActionModelRequestMessage, InitBatchInputProcessManagementBulkActionModelResponseMessage>(request, InitBatchInputProcessManagementBulkActionModelImplementation);
		}

  	protected virtual InitBatchInputProcessManagementBulkActionModelResponseMessage InitBatchInputProcessManagementBulkActionModelImplementation(InitBatchInputProcessManagementBulkActionModelRequestMessage request)
		{
			InitBatchInputProcessManagementBulkActionModelResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementBulkActionModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region InitBatchInputProcessManagementModel
		public virtual InitBatchInputProcessManagementModelResponseMessage InitBatchInputProcessManagementModel(InitBatchInputProcessManagementModelRequestMessage request)
		{
			return Execute<InitBatchInputProcessManagementModelRequestMessage, InitBatchInputProcessManagementModelResponseMessage>(request, InitBatchInputProcessManagementModelImplementation);
		}

  	protected virtual InitBatchInputProcessManagementModelResponseMessage InitBatchInputProcessManagementModelImplementation(InitBatchInputProcessManagementModelRequestMessage request)
		{
			InitBatchInputProcessManagementModelResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				// Each operation builds its own transaction type, and the info objects are made
				// fresh on each call, so no info object is shared between concurrent requests.
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region InitBatchInputProcessEditModel
		public virtual InitBatchInputProcessEditModelResponseMessage InitBatchInputProcessEditModel(InitBatchInputProcessEditModelRequestMessage request)
		{
			return Execute<InitBatchInputProcessEditModelRequestMessage, InitBatchInputProcessEditModelResponseMessage>(request, InitBatchInputProcessEditModelImplementation);
		}

  	protected virtual InitBatchInputProcessEditModelResponseMessage InitBatchInputProcessEditModelImplementation(InitBatchInputProcessEditModelRequestMessage request)
		{
			InitBatchInputProcessEditModelResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessEditModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The edit model request is converted by its own Transform overload; a message
					// of another type would select a different overload or fail to compile.
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region BatchInputProcessIndexedSearch
		/// <summary>
		/// Indexed search entry point; like every public operation here, it returns whatever
		/// Execute returns for BatchInputProcessIndexedSearchImplementation rather than calling
		/// that method directly.
		/// </summary>
		public virtual BatchInputProcessIndexedSearchResponseMessage BatchInputProcessIndexedSearch(BatchInputProcessIndexedSearchRequestMessage request)
		{
			return Execute<BatchInputProcessIndexedSearchRequestMessage, BatchInputProcessIndexedSearchResponseMessage>(request, BatchInputProcessIndexedSearchImplementation);
		}

  	protected virtual BatchInputProcessIndexedSearchResponseMessage BatchInputProcessIndexedSearchImplementation(BatchInputProcessIndexedSearchRequestMessage request)
		{
			BatchInputProcessIndexedSearchResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessIndexedSearchBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region BatchInputProcessSearch
		public virtual BatchInputProcessSearchResponseMessage BatchInputProcessSearch(BatchInputProcessSearchRequestMessage request)
		{
			return Execute<BatchInputProcessSearchRequestMessage, BatchInputProcessSearchResponseMessage>(request, BatchInputProcessSearchImplementation);
		}

  	protected virtual BatchInputProcessSearchResponseMessage BatchInputProcessSearchImplementation(BatchInputProcessSearchRequestMessage request)
		{
			BatchInputProcessSearchResponseMessage response = null;
			
			// Search opens its own RepositoryContext, separate from the one used by indexed
			// search, because every call creates a new context.
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessSearchBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region CUDBatchInputProcess
		public virtual CUDBatchInputProcessResponseMessage CUDBatchInputProcess(CUDBatchInputProcessRequestMessage request)
		{
			return Execute<CUDBatchInputProcessRequestMessage, CUDBatchInputProcessResponseMessage>(request, CUDBatchInputProcessImplementation);
		}

  	protected virtual CUDBatchInputProcessResponseMessage CUDBatchInputProcessImplementation(CUDBatchInputProcessRequestMessage request)
		{
			CUDBatchInputProcessResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.CUDBatchInputProcessBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.CUDBatchInputProcessBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					// Whatever Execute left in Output is converted as it is; this method adds no
					// checks of its own on the result before returning it.
					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region BatchInputProcessGetByUniqueIdentifier
		public virtual BatchInputProcessGetByUniqueIdentifierResponseMessage BatchInputProcessGetByUniqueIdentifier(BatchInputProcessGetByUniqueIdentifierRequestMessage request)
		{
			return Execute<BatchInputProcessGetByUniqueIdentifierRequestMessage, BatchInputProcessGetByUniqueIdentifierResponseMessage>(request, BatchInputProcessGetByUniqueIdentifierImplementation);
		}

  	protected virtual BatchInputProcessGetByUniqueIdentifierResponseMessage BatchInputProcessGetByUniqueIdentifierImplementation(BatchInputProcessGetByUniqueIdentifierRequestMessage request)
		{
			BatchInputProcessGetByUniqueIdentifierResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessGetByUniqueIdentifierBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessGetByUniqueIdentifierBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The request goes to Transform unchanged; any lookup by the identifier
					// happens in the adapter or the transaction, not in this method.
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		
		#region RunBatchInput
		public virtual RunBatchInputResponseMessage RunBatchInput(RunBatchInputRequestMessage request)
		{
			return Execute<RunBatchInputRequestMessage, RunBatchInputResponseMessage>(request, RunBatchInputImplementation);
		}

  	/// <summary>
  	/// Implementation for RunBatchInput; because one instance is shared, several of these calls may
  	/// be in progress at once, each with its own context and transaction.
  	/// </summary>
  	protected virtual RunBatchInputResponseMessage RunBatchInputImplementation(RunBatchInputRequestMessage request)
		{
			RunBatchInputResponseMessage response = null;
			
			using (RepositoryContext repositoryContext = new RepositoryContext())
			{
				using (Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.RunBatchInputBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.RunBatchInputBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					businessTransaction.Input = BatchinputServiceAdapter.Transform(request);

					businessTransaction.Execute();

					response = BatchinputServiceAdapter.Transform(businessTransaction.Output);
				}
			}

			return response;
		}
    #endregion
		}
}
