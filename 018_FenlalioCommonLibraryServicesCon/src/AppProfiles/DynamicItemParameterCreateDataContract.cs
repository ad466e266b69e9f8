using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [DataContract(Name = "DynamicItemParameterCreate", Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    [Serializable()]
    public partial class DynamicItemParameterCreateDataContract : Generated.DynamicItemParameterCreateDataContractGenerated
    {
    }
}
