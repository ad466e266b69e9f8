namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity MailMessage
    /// </summary>
    [MessageContract]
    public class CUDMailMessageRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageRequestMessageGenerated
    {        
        /// <summary>
        /// This is protected so that instances built in code must state a caller or request info,
        /// while serializers can still construct one.
        /// </summary>
        protected CUDMailMessageRequestMessage() { }     

        /// <summary>
        /// Forwards the caller to the generated base.
        /// </summary>
        public CUDMailMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// Forwards the request info to the generated base.
        /// </summary>
        public CUDMailMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
