/*
 * Exposes ten operations as service calls, all built on one pipeline. A public virtual method
 * passes its request and a matching protected implementation to Execute, inherited from
 * ServiceImplementationBase, and returns what Execute returns. Each implementation opens a
 * RepositoryContext and builds a business transaction from the request's Info. It then maps the
 * request into the transaction's Input through ImportexportServiceAdapter, runs the transaction,
 * and maps its Output back into a response message. The class keeps no fields, so every object a
 * call needs is created and disposed inside that call.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Importexport
{

	
	/// <summary>
	/// Single instance mode makes one object serve every call, and Multiple concurrency lets those
	/// calls run on it at the same time. This holds up because all per-call state lives in locals;
	/// a field added here or in a subclass would be shared by concurrent calls.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public abstract class ImportexportServiceGenerated : ServiceImplementationBase
	{
		#region ImpExpConfigSaveBusinessTransaction

		/// <summary>
		/// The request and the implementation, as a delegate, go to the inherited Execute.
		/// Overriding this method replaces that wrapper, while overriding
		/// ImpExpConfigSaveImplementation changes only the work done inside it.
		/// </summary>
		public virtual ImpExpConfigSaveResponseMessage ImpExpConfigSave(ImpExpConfigSaveRequestMessage request)
		{
			return Execute(request, ImpExpConfigSaveImplementation);
		}

		/// <summary>
		/// Runs one request through its business transaction. The steps here recur in each
		/// operation below, differing only in the message and transaction types.
		/// </summary>
		protected virtual ImpExpConfigSaveResponseMessage ImpExpConfigSaveImplementation(ImpExpConfigSaveRequestMessage request)
		{
			// Stays null until the output is mapped. If any later step throws, both using blocks
			// dispose and the exception leaves the method with no response.
			ImpExpConfigSaveResponseMessage resultMessage = null;

			// Nested usings dispose in reverse order, so this context is opened before the
			// transaction and disposed after it, spanning the transaction's whole lifetime without
			// being passed to it.
			using (RepositoryContext context = new RepositoryContext())
			{
				// The application, session and process info objects are all constructed from the
				// same request.Info, so the transaction's context comes entirely from the incoming
				// message.
				using (var transaction = new ImpExpConfigSaveBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// Input must be assigned before Execute runs. The adapter's Transform overload
					// is chosen by the argument's static type, so each operation relies on its own
					// overloads for its request and for its output.
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					// Output is read only after this call returns.
					transaction.Execute();
					// The mapping runs inside the using block, before the transaction is disposed,
					// so Output is read from a live transaction.
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			// Returned only after the transaction and the context have both been disposed.
			return resultMessage;
		}
		#endregion
		#region ImpExpConfigSearchBusinessTransaction

		/// <summary>
		/// Search uses the same Execute-plus-delegate pattern, so overriding
		/// ImpExpConfigSearchImplementation keeps the wrapper in place.
		/// </summary>
		public virtual ImpExpConfigSearchResponseMessage ImpExpConfigSearch(ImpExpConfigSearchRequestMessage request)
		{
			return Execute(request, ImpExpConfigSearchImplementation);
		}

		protected virtual ImpExpConfigSearchResponseMessage ImpExpConfigSearchImplementation(ImpExpConfigSearchRequestMessage request)
		{
			ImpExpConfigSearchResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				// A new transaction per call keeps concurrent searches on the single shared
				// instance from touching each other's transaction objects.
				using (var transaction = new ImpExpConfigSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region InitImpExpConfigManagementModelBusinessTransaction

		/// <summary>
		/// Builds the management model through the same request-transaction-response steps.
		/// </summary>
		public virtual InitImpExpConfigManagementModelResponseMessage InitImpExpConfigManagementModel(InitImpExpConfigManagementModelRequestMessage request)
		{
			return Execute(request, InitImpExpConfigManagementModelImplementation);
		}

		protected virtual InitImpExpConfigManagementModelResponseMessage InitImpExpConfigManagementModelImplementation(InitImpExpConfigManagementModelRequestMessage request)
		{
			InitImpExpConfigManagementModelResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new InitImpExpConfigManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region ImpExpExecuteImportBusinessTransaction

		/// <summary>
		/// This layer only maps messages; the import work itself happens inside
		/// ImpExpExecuteImportBusinessTransaction.Execute.
		/// </summary>
		public virtual ImpExpExecuteImportResponseMessage ImpExpExecuteImport(ImpExpExecuteImportRequestMessage request)
		{
			return Execute(request, ImpExpExecuteImportImplementation);
		}

		protected virtual ImpExpExecuteImportResponseMessage ImpExpExecuteImportImplementation(ImpExpExecuteImportRequestMessage request)
		{
			ImpExpExecuteImportResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new ImpExpExecuteImportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					// The import request's data reaches the transaction only through this mapped
					// Input.
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region ImpExpExecuteExportBusinessTransaction

		/// <summary>
		/// Export mirrors import: Execute wraps the call, and the implementation maps messages
		/// around ImpExpExecuteExportBusinessTransaction.
		/// </summary>
		public virtual ImpExpExecuteExportResponseMessage ImpExpExecuteExport(ImpExpExecuteExportRequestMessage request)
		{
			return Execute(request, ImpExpExecuteExportImplementation);
		}

		protected virtual ImpExpExecuteExportResponseMessage ImpExpExecuteExportImplementation(ImpExpExecuteExportRequestMessage request)
		{
			ImpExpExecuteExportResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new ImpExpExecuteExportBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					// The export response is whatever the adapter produces from Output; a null
					// Output goes straight to the adapter unchecked here.
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region InitImpExpConfigDisplayModelBusinessTransaction

		/// <summary>
		/// Builds the display model through the same pipeline.
		/// </summary>
		public virtual InitImpExpConfigDisplayModelResponseMessage InitImpExpConfigDisplayModel(InitImpExpConfigDisplayModelRequestMessage request)
		{
			return Execute(request, InitImpExpConfigDisplayModelImplementation);
		}

		protected virtual InitImpExpConfigDisplayModelResponseMessage InitImpExpConfigDisplayModelImplementation(InitImpExpConfigDisplayModelRequestMessage request)
		{
			InitImpExpConfigDisplayModelResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new InitImpExpConfigDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region InitImpExpConfigManagementBulkActionModelBusinessTransaction

		/// <summary>
		/// Builds the bulk-action model for management through the same pipeline.
		/// </summary>
		public virtual InitImpExpConfigManagementBulkActionModelResponseMessage InitImpExpConfigManagementBulkActionModel(InitImpExpConfigManagementBulkActionModelRequestMessage request)
		{
			return Execute(request, InitImpExpConfigManagementBulkActionModelImplementation);
		}

		protected virtual InitImpExpConfigManagementBulkActionModelResponseMessage InitImpExpConfigManagementBulkActionModelImplementation(InitImpExpConfigManagementBulkActionModelRequestMessage request)
		{
			InitImpExpConfigManagementBulkActionModelResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new InitImpExpConfigManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region InitImpExpExecuteModelBusinessTransaction

		/// <summary>
		/// Builds the model used before executing an import or export, again via Execute and a
		/// delegate.
		/// </summary>
		public virtual InitImpExpExecuteModelResponseMessage InitImpExpExecuteModel(InitImpExpExecuteModelRequestMessage request)
		{
			return Execute(request, InitImpExpExecuteModelImplementation);
		}

		protected virtual InitImpExpExecuteModelResponseMessage InitImpExpExecuteModelImplementation(InitImpExpExecuteModelRequestMessage request)
		{
			InitImpExpExecuteModelResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new InitImpExpExecuteModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region InitImpExpConfigEditModelBusinessTransaction

		/// <summary>
		/// Builds the edit model through the same pipeline.
		/// </summary>
		public virtual InitImpExpConfigEditModelResponseMessage InitImpExpConfigEditModel(InitImpExpConfigEditModelRequestMessage request)
		{
			return Execute(request, InitImpExpConfigEditModelImplementation);
		}

		protected virtual InitImpExpConfigEditModelResponseMessage InitImpExpConfigEditModelImplementation(InitImpExpConfigEditModelRequestMessage request)
		{
			InitImpExpConfigEditModelResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				using (var transaction = new InitImpExpConfigEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			return resultMessage;
		}
		#endregion
		#region CUDImpExpConfigBusinessTransaction

		/// <summary>
		/// The create/update/delete operation passes through the same Execute wrapper as every
		/// other operation here.
		/// </summary>
		public virtual CUDImpExpConfigResponseMessage CUDImpExpConfig(CUDImpExpConfigRequestMessage request)
		{
			return Execute(request, CUDImpExpConfigImplementation);
		}

		protected virtual CUDImpExpConfigResponseMessage CUDImpExpConfigImplementation(CUDImpExpConfigRequestMessage request)
		{
			CUDImpExpConfigResponseMessage resultMessage = null;

			using (RepositoryContext context = new RepositoryContext())
			{
				// Like the others, it gets a fresh transaction and fresh info objects per call,
				// all derived from request.Info.
				using (var transaction = new CUDImpExpConfigBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
				{
					transaction.Input = ImportexportServiceAdapter.Transform(request);
					transaction.Execute();
					// The response is mapped before disposal, so it reflects the transaction's
					// final Output.
					resultMessage = ImportexportServiceAdapter.Transform(transaction.Output);
				}
			}

			// Null only if the adapter returned null, since an exception would have left the
			// method before this point.
			return resultMessage;
		}
		#endregion

	}
}
