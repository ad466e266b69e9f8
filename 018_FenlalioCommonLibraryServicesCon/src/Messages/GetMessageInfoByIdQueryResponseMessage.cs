/*
 * Public response type for the message-info-by-id query; it adds nothing beyond a public
 * parameterless constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetMessageInfoByIdQueryResponseMessage : GetMessageInfoByIdQueryResponseMessageGenerated
    {

        public GetMessageInfoByIdQueryResponseMessage()
                    : base()
        { }


    }
}
