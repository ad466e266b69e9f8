/*
 * Abstract base for factories that hand out and release typed service channels, holding the
 * IServiceChannelCreator that subclasses use to build them. Subclasses implement every GetChannel
 * overload and ReleaseChannel, and choose how a channel is identified: by endpoint name, address,
 * both, or address plus binding.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.Collections.Concurrent;
	using System.Runtime.CompilerServices;

	public abstract class BaseServiceChannelFactory : IServiceChannelFactory {

		private IServiceChannelCreator _creator;

		public BaseServiceChannelFactory(IServiceChannelCreator creator) {
			// Rejects a null creator, so Creator is never null once construction succeeds.
			if (creator == null) {
				throw new ArgumentNullException("creator");
			}
			_creator = creator;
		}

		public IServiceChannelCreator Creator {
			get {
				return _creator;
			}
		}

		public abstract IServiceChannel<T> GetChannel<T>() where T : class, IService;
		public abstract void ReleaseChannel<T>(IServiceChannel<T> channel) where T : class, IService;
		public abstract IServiceChannel<T> GetChannel<T>(string endpointName) where T : class, IService;
		public abstract IServiceChannel<T> GetChannel<T>(EndpointAddress address) where T : class, IService;
		public abstract IServiceChannel<T> GetChannel<T>(string endpointName, EndpointAddress address) where T : class, IService;
		public abstract IServiceChannel<T> GetChannel<T>(EndpointAddress address, Binding binding) where T : class, IService;
	}
}
