/*
 * Concrete response for the deployed application infos insert; neither it nor its base adds body
 * members, so it carries only what ResponseMessageDataContract defines.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class CacheInstanceDeployedApplicationInfosInsertResponseMessage : CacheInstanceDeployedApplicationInfosInsertResponseMessageGenerated
	{
		#region [ Constructors ]
		
		public CacheInstanceDeployedApplicationInfosInsertResponseMessage() : base()
		{
		}
		
		#endregion
	}
}
