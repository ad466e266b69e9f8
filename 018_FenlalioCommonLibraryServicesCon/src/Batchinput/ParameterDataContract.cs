namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
    
    [Serializable()]
    [DataContract(Name="Parameter", Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
    public partial class ParameterDataContract : ParameterDataContractGenerated
    {
    }
}
