/*
 * Request message for exporting a message's questions; Message, UserCode, CompanyCode and
 * LanguageCode are inherited body members. Each constructor only forwards its argument to the
 * base, doing nothing else.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class ExportMessageQuestionsRequestMessage :
        Generated.ExportMessageQuestionsRequestMessageGenerated
    {
        protected ExportMessageQuestionsRequestMessage()
            : base()
        {
        }

        public ExportMessageQuestionsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ExportMessageQuestionsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
