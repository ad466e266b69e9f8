/*
 * Defines the abstract archive-service client that wraps each call to the channel with hooks.
 * Constructors forward endpoint settings to ServiceClientBase. InitRetrieveFileModel passes the
 * request to Channel.Service, so the before, error and after hooks all see the same operation name
 * and request.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Archive
{
	public abstract partial class ArchiveServiceClientGenerated : ServiceClientBase<IArchiveService>, IArchiveService, IService
	{
		public ArchiveServiceClientGenerated()
		{
		}

		public ArchiveServiceClientGenerated(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		public ArchiveServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
				base(address)
		{
		}

		public ArchiveServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
				base(endpointName, address)
		{
		}

		public ArchiveServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
				base(address, binding)
		{
		}

		public virtual InitRetrieveFileModelResponseMessage InitRetrieveFileModel(InitRetrieveFileModelRequestMessage request)
		{
			// BeforeRequest sits inside try, so an exception from it also reaches OnError. The
			// finally block runs AfterRequest on both success and failure, and after OnError. The
			// bare throw keeps the original stack trace.
			try
			{
				// The same operation name string appears in all three hooks, so a change to one
				// should be made to all three.
				this.Channel.BeforeRequest("CommonLibrary.Archive.InitRetrieveFileModel", request);
				return this.Channel.Service.InitRetrieveFileModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("CommonLibrary.Archive.InitRetrieveFileModel", request, e);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("CommonLibrary.Archive.InitRetrieveFileModel", request);
			}
		}
	}
}
