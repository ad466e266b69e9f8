using System;

using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[DataContract(Namespace =  "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
	public partial class AsyncRequestCUDListDataContract : CUDListDataContract<AsyncRequestCreateDataContract, AsyncRequestUpdateDataContract> { }
}
