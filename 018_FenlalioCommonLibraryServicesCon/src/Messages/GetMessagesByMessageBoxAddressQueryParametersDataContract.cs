namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessagesByMessageBoxAddressQueryParametersDataContract
    /// </summary>
    [Serializable()]
    [DataContractAttribute(Name="GetMessagesByMessageBoxAddressQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    public class GetMessagesByMessageBoxAddressQueryParametersDataContract : GetMessagesByMessageBoxAddressQueryParametersDataContractGenerated {
    }
}
