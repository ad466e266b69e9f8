/*
 * Message contract adding nothing to the generated response; its QueryResult body part comes from
 * that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class GetDeployedApplicationInfoResponseMessage : GetDeployedApplicationInfoResponseMessageGenerated { }
}
