/*
 * Client-side proxy that implements the batch input service interface by forwarding each of its
 * ten operations to the channel's service object. Every operation follows one pattern. It passes
 * an operation name and the request to the channel's BeforeRequest hook, then makes the call. It
 * reports any exception to OnError before rethrowing it, and it calls AfterRequest in a finally
 * block. The same name string goes to all three hooks for a given operation. Constructors only
 * choose how the base locates the endpoint, and the class is abstract, so a derived client must be
 * created.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	using System;
	using System.ServiceModel;

	/// <summary>
	/// Abstract, so only a derived client such as the partial one in this namespace can be
	/// constructed; it both wraps IBatchinputService through the base and implements that interface
	/// itself.
	/// </summary>
	public abstract class BatchinputServiceClientGenerated : ServiceClientBase<IBatchinputService>, IBatchinputService
	{
		/// <summary>
		/// Uses the base's default endpoint resolution; the other constructors differ only in which
		/// of name, address and binding they pass on.
		/// </summary>
		public BatchinputServiceClientGenerated()
		{
		}

		public BatchinputServiceClientGenerated(string endpointConfigurationName) :
			base(endpointConfigurationName)
		{
		}

		public BatchinputServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
			base(address)
		{
		}

		public BatchinputServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
			base(endpointName, address)
		{
		}

		public BatchinputServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
			base(address, binding)
		{
		}

		/// <summary>
		/// Virtual so a derived client can wrap or replace the call; the nine operations below
		/// repeat this template.
		/// </summary>
		public virtual InitBatchInputProcessParameterInputModelResponseMessage InitBatchInputProcessParameterInputModel(InitBatchInputProcessParameterInputModelRequestMessage request)
		{
			// BeforeRequest sits inside the try, so an exception it throws is also reported to
			// OnError and is still followed by AfterRequest.
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.InitBatchInputProcessParameterInputModel", request);
				// Returns the service's response directly; the finally block still runs
				// AfterRequest before the value reaches the caller.
				return base.Channel.Service.InitBatchInputProcessParameterInputModel(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.InitBatchInputProcessParameterInputModel", request, x);
				// A bare throw rethrows the same exception with its original stack trace after
				// OnError has seen it.
				throw;
			}
			finally
			{
				// Runs on success and on failure; on failure it comes after OnError, so the order
				// is BeforeRequest, OnError, AfterRequest.
				base.Channel.AfterRequest("CommonLibrary.Batchinput.InitBatchInputProcessParameterInputModel", request);
			}
		}


		public virtual InitBatchInputProcessDisplayModelResponseMessage InitBatchInputProcessDisplayModel(InitBatchInputProcessDisplayModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.InitBatchInputProcessDisplayModel", request);
				return base.Channel.Service.InitBatchInputProcessDisplayModel(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.InitBatchInputProcessDisplayModel", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.InitBatchInputProcessDisplayModel", request);
			}
		}


		public virtual InitBatchInputProcessManagementBulkActionModelResponseMessage InitBatchInputProcessManagementBulkActionModel(InitBatchInputProcessManagementBulkActionModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.InitBatchInputProcessManagementBulkActionModel", request);
				return base.Channel.Service.InitBatchInputProcessManagementBulkActionModel(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.InitBatchInputProcessManagementBulkActionModel", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.InitBatchInputProcessManagementBulkActionModel", request);
			}
		}


		public virtual InitBatchInputProcessManagementModelResponseMessage InitBatchInputProcessManagementModel(InitBatchInputProcessManagementModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.InitBatchInputProcessManagementModel", request);
				return base.Channel.Service.InitBatchInputProcessManagementModel(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.InitBatchInputProcessManagementModel", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.InitBatchInputProcessManagementModel", request);
			}
		}


		public virtual InitBatchInputProcessEditModelResponseMessage InitBatchInputProcessEditModel(InitBatchInputProcessEditModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.InitBatchInputProcessEditModel", request);
				return base.Channel.Service.InitBatchInputProcessEditModel(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.InitBatchInputProcessEditModel", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.InitBatchInputProcessEditModel", request);
			}
		}


		public virtual BatchInputProcessIndexedSearchResponseMessage BatchInputProcessIndexedSearch(BatchInputProcessIndexedSearchRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.BatchInputProcessIndexedSearch", request);
				return base.Channel.Service.BatchInputProcessIndexedSearch(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.BatchInputProcessIndexedSearch", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.BatchInputProcessIndexedSearch", request);
			}
		}


		/// <summary>
		/// Same hook sequence as the other operations; the response carries its results in
		/// QueryResult.
		/// </summary>
		public virtual BatchInputProcessSearchResponseMessage BatchInputProcessSearch(BatchInputProcessSearchRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.BatchInputProcessSearch", request);
				return base.Channel.Service.BatchInputProcessSearch(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.BatchInputProcessSearch", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.BatchInputProcessSearch", request);
			}
		}


		/// <summary>
		/// Sends create, update and delete lists in one request; the adapter's TransformTo
		/// overloads build the create and update lists.
		/// </summary>
		public virtual CUDBatchInputProcessResponseMessage CUDBatchInputProcess(CUDBatchInputProcessRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.CUDBatchInputProcess", request);
				return base.Channel.Service.CUDBatchInputProcess(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.CUDBatchInputProcess", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.CUDBatchInputProcess", request);
			}
		}


		/// <summary>
		/// Same pattern; apart from the request and response types, only the operation name passed
		/// to the hooks differs.
		/// </summary>
		public virtual BatchInputProcessGetByUniqueIdentifierResponseMessage BatchInputProcessGetByUniqueIdentifier(BatchInputProcessGetByUniqueIdentifierRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.BatchInputProcessGetByUniqueIdentifier", request);
				return base.Channel.Service.BatchInputProcessGetByUniqueIdentifier(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.BatchInputProcessGetByUniqueIdentifier", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.BatchInputProcessGetByUniqueIdentifier", request);
			}
		}


		/// <summary>
		/// Follows the same BeforeRequest, call, OnError, AfterRequest sequence as every other
		/// operation here.
		/// </summary>
		public virtual RunBatchInputResponseMessage RunBatchInput(RunBatchInputRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("CommonLibrary.Batchinput.RunBatchInput", request);
				return base.Channel.Service.RunBatchInput(request);
			}
			catch (Exception x)
			{
				base.Channel.OnError("CommonLibrary.Batchinput.RunBatchInput", request, x);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("CommonLibrary.Batchinput.RunBatchInput", request);
			}
		}

	}
}
