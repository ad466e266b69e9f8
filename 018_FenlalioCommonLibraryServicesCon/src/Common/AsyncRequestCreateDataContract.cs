using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[DataContract(Name="AsyncRequestCreate", Namespace =  "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
	public partial class AsyncRequestCreateDataContract : AsyncRequestCreateDataContractGenerated
	{
		
	}
}
