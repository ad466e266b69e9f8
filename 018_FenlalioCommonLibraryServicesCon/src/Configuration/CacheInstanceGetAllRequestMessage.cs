/*
 * Concrete request for fetching all cache instances that inherits the nullable GetAuditFields
 * flag; each constructor forwards to the base, and the protected parameterless one keeps outside
 * callers on the other two overloads.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class CacheInstanceGetAllRequestMessage : CacheInstanceGetAllRequestMessageGenerated
	{
		#region [ Constructors ]
		
		protected CacheInstanceGetAllRequestMessage() : base()
		{
		}
		
		public CacheInstanceGetAllRequestMessage(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public CacheInstanceGetAllRequestMessage(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
	}
}
