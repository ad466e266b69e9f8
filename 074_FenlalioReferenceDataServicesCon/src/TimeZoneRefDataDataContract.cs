using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[Serializable]
	[DataContract(Name="TimeZoneRefData", Namespace="http://www.refdata-provider.example/referencedata/Core")]
	public partial class TimeZoneRefDataDataContract : TimeZoneRefDataDataContractGenerated
	{
	}
}
