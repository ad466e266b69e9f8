namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    
    [Serializable()]
    [DataContract(Name="BusinessCardCreate", Namespace="http://www.alnedex.pt/commonlibrary/Businesscards")]
    public partial class BusinessCardCreateDataContract : BusinessCardCreateDataContractGenerated
    {
    }
}
