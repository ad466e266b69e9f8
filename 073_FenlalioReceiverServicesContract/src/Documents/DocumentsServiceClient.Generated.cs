// Generated.cs Class "DocumentsServiceClientGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	using System;
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	using System.ServiceModel.Channels;

	/// <summary>
	/// Wraps each of its two service calls in the same pattern: BeforeRequest with an operation
	/// key, the call through Channel.Service, OnError and a rethrow on failure, and AfterRequest in
	/// finally. The methods are virtual, so a subclass such as DocumentsServiceClient can override
	/// one.
	/// </summary>
	public abstract class DocumentsServiceClientGenerated : ServiceClientBase<IDocumentsService>, IDocumentsService
	{
		public DocumentsServiceClientGenerated() : base() { }

		public DocumentsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) { }

		public DocumentsServiceClientGenerated(EndpointAddress address) : base(address) { }

		public DocumentsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }

		public DocumentsServiceClientGenerated(EndpointAddress address, Binding binding) : base(address, binding) { }

		public virtual InitDocumentUploaderModelResponseMessage InitDocumentUploaderModel(InitDocumentUploaderModelRequestMessage request)
		{
			try
			{
				// BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest
				// still run for this request.
				Channel.BeforeRequest("FenlalioReceiver.Documents.InitDocumentUploaderModel", request);
				return Channel.Service.InitDocumentUploaderModel(request);
			}
			catch (Exception ex)
			{
				Channel.OnError("FenlalioReceiver.Documents.InitDocumentUploaderModel", request, ex);
				// A bare throw rethrows the original exception with its stack trace, after OnError
				// has seen it.
				throw;
			}
			finally
			{
				// Runs on both success and failure. On failure it follows OnError, so the order is
				// BeforeRequest, OnError, then AfterRequest.
				Channel.AfterRequest("FenlalioReceiver.Documents.InitDocumentUploaderModel", request);
			}
		}
		public virtual PersistDocumentListResponseMessage PersistDocumentList(PersistDocumentListRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("FenlalioReceiver.Documents.PersistDocumentList", request);
				return Channel.Service.PersistDocumentList(request);
			}
			catch (Exception ex)
			{
				Channel.OnError("FenlalioReceiver.Documents.PersistDocumentList", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("FenlalioReceiver.Documents.PersistDocumentList", request);
			}
		}
	}
}
