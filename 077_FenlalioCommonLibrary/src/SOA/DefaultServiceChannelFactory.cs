/*
 * Concrete channel factory that forwards each GetChannel overload to its creator with
 * ChannelCreationFlags.None, passing the endpoint name, address and binding through unchanged, and
 * releases a channel by calling CloseSafely on it.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Channels;

	public class DefaultServiceChannelFactory : WCFBaseServiceChannelFactory {
		/// <summary>
		/// The parameterless constructor uses a new WCFServiceChannelCreator.
		/// </summary>
		public DefaultServiceChannelFactory() : this(new WCFServiceChannelCreator()) {
		}
		public DefaultServiceChannelFactory(IServiceChannelCreator creator) : base(creator) {
		}

		public override IServiceChannel<T> GetChannel<T>() {
			// Each call goes to the creator; this class keeps no cache of channels.
			return Creator.CreateChannel<T>(ChannelCreationFlags.None);
		}

		public override IServiceChannel<T> GetChannel<T>(string endpointName) {
			return Creator.CreateChannel<T>(ChannelCreationFlags.None, endpointName);
		}

		public override IServiceChannel<T> GetChannel<T>(EndpointAddress address, Binding binding) {
			return Creator.CreateChannel<T>(ChannelCreationFlags.None, address, binding);
		}

		public override IServiceChannel<T> GetChannel<T>(string endpointName, EndpointAddress address) {
			return Creator.CreateChannel<T>(ChannelCreationFlags.None, endpointName, address);
		}

		public override IServiceChannel<T> GetChannel<T>(EndpointAddress address) {
			return Creator.CreateChannel<T>(ChannelCreationFlags.None, address);
		}

		public override void ReleaseChannel<T>(IServiceChannel<T> channel) {
			// A null channel raises ArgumentNullException rather than being ignored.
			if (channel == null) {
				throw new ArgumentNullException("channel");
			}
			channel.CloseSafely();
		}
	}
}
