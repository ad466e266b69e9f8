/*
 * Abstract layer over BaseServiceChannelFactory that only passes the creator on to its base.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using System.ServiceModel;

	public abstract class WCFBaseServiceChannelFactory : BaseServiceChannelFactory {
		public WCFBaseServiceChannelFactory(IServiceChannelCreator creator) : base(creator) {
		}
	}
}
