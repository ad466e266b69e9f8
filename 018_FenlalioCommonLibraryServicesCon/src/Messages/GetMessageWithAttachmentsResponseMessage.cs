namespace Fenlalio.CommonLibrary.Services.Contracts.Messages {
    using System.Security.Principal;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    
    
    /// <summary>
    /// GetMessageWithAttachmentsResponseMessage
    /// </summary>
    [MessageContract()]
    public class GetMessageWithAttachmentsResponseMessage : GetMessageWithAttachmentsResponseMessageGenerated {
    }
}
