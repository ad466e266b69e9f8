namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity MailMessage
    /// </summary>
    [MessageContract]
    public class CUDMailMessageResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDMailMessageResponseMessageGenerated
    {
        /// <summary>
        /// The parameterless public constructor is enough because a response carries no caller
        /// context.
        /// </summary>
        public CUDMailMessageResponseMessage() { }
    }
}
