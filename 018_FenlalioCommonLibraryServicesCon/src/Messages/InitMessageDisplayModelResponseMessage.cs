/*
 * Public response type for the message display model. It adds only a public parameterless
 * constructor, so every returned field comes from the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract]
    public class InitMessageDisplayModelResponseMessage : InitMessageDisplayModelResponseMessageGenerated
    {      
        #region Constructors
        
        public InitMessageDisplayModelResponseMessage() { }
        #endregion Constructors
    }
}
