using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [DataContract(Name = "DynamicItemParameterUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [Serializable()]
    public partial class DynamicItemParameterUpdateDataContract : Generated.DynamicItemParameterUpdateDataContractGenerated
    {
    }
}
