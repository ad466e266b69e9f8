/*
 * Wraps a channel to the administration service so that each remote operation is bracketed by hook
 * calls. A request is announced to the channel, forwarded to the channel's service, reported on
 * failure and closed off in every case. The abstract class holds that wrapping and the
 * constructors. The concrete subclass adds nothing but constructors, so it is the type callers
 * instantiate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration
{
	using System;
	using System.ServiceModel;
	
	using Fenlalio.CommonLibrary.SOA;
	
	public abstract class AdministrationServiceClientGenerated : ServiceClientBase<IAdministrationService>, IAdministrationService
	{

		public AdministrationServiceClientGenerated()
		{
			// EMPTY
		}

		public AdministrationServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
		{
			// EMPTY
		}

		public AdministrationServiceClientGenerated(EndpointAddress address) : base(address)
		{
			// EMPTY
		}

		public AdministrationServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
			// EMPTY
		}

		public AdministrationServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
			// EMPTY
		}

		/// <summary>
		/// The same operation name string goes to all three hooks, so a change to it must be made
		/// in each of them.
		/// </summary>
		public virtual InitInAdminModeSelectorModelResponseMessage InitInAdminModeSelectorModel(InitInAdminModeSelectorModelRequestMessage request)
		{
			try
			{
				// This hook sits inside the try, so if it throws, OnError and AfterRequest still
				// run for that call.
				base.Channel.BeforeRequest("CommonLibrary.Administration.InitInAdminModeSelectorModel", request);
				return base.Channel.Service.InitInAdminModeSelectorModel(request);
			}
			catch (Exception e)
			{
				base.Channel.OnError("CommonLibrary.Administration.InitInAdminModeSelectorModel", request, e);

				// A bare throw rethrows the original exception with its stack trace after OnError
				// has seen it.
				throw;
			}
			finally
			{
				// Runs after success and after failure alike; on failure it runs after OnError.
				base.Channel.AfterRequest("CommonLibrary.Administration.InitInAdminModeSelectorModel", request);
			}
        }
	}
	
	
	public class AdministrationServiceClient : AdministrationServiceClientGenerated
	{

		public AdministrationServiceClient()
		{
			// EMPTY
		}

		public AdministrationServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
			// EMPTY
		}

		public AdministrationServiceClient(EndpointAddress address) : base(address)
		{
			// EMPTY
		}

		public AdministrationServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
			// EMPTY
		}

		public AdministrationServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
			// EMPTY
		}

	}

}	
