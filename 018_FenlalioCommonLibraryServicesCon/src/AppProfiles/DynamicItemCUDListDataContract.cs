using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
    public partial class DynamicItemCUDListDataContract: CUDListDataContract<DynamicItemCreateDataContract, DynamicItemUpdateDataContract>
    {
    }
}
