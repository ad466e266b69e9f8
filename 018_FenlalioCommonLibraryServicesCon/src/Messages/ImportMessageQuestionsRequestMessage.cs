/*
 * Public request type for importing message questions. It adds no members, and each public
 * constructor forwards its argument unchanged to the generated base, while the parameterless one
 * stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract]
    public class ImportMessageQuestionsRequestMessage : ImportMessageQuestionsRequestMessageGenerated
    {
        #region Constructors

        protected ImportMessageQuestionsRequestMessage() { }
        
        public ImportMessageQuestionsRequestMessage(IRequestCaller reqCaller): base(reqCaller) { }

        public ImportMessageQuestionsRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        
        #endregion Constructors
    }
}
