/*
 * Concrete insert request for deployed application info ids on a cache instance, inheriting
 * CacheInstanceId and ListDeployApplInfosIds; its constructors forward to the base, and the
 * protected parameterless one makes outside callers pass an IRequestCaller or RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class CacheInstanceDeployedApplicationInfosInsertRequestMessage : CacheInstanceDeployedApplicationInfosInsertRequestMessageGenerated
	{
		#region [ Constructors ]
		
		protected CacheInstanceDeployedApplicationInfosInsertRequestMessage() : base()
		{
		}
		
		public CacheInstanceDeployedApplicationInfosInsertRequestMessage(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public CacheInstanceDeployedApplicationInfosInsertRequestMessage(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
	}
}
