using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [DataContract(Name = "DynamicItemParameter", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [Serializable()]
    public partial class DynamicItemParameterDataContract : Generated.DynamicItemParameterDataContractGenerated
    {
    }
}
