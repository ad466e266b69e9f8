using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[MessageContract]
	public partial class TimeZoneRefDataGetByIdResponseMessage : TimeZoneRefDataGetByIdResponseMessageGenerated
	{
	}
}
