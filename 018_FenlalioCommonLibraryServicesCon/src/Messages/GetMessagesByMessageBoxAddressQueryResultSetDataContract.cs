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
    /// GetMessagesByMessageBoxAddressQueryResultSetDataContract
    /// </summary>
    [Serializable()]
    [DataContractAttribute(Name="GetMessagesByMessageBoxAddressQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    public class GetMessagesByMessageBoxAddressQueryResultSetDataContract : GetMessagesByMessageBoxAddressQueryResultSetDataContractGenerated {
    }
}
