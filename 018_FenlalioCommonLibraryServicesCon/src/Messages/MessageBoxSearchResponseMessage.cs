/*
 * The concrete search response type; it adds nothing to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
	[MessageContract()]
    public class MessageBoxSearchResponseMessage : MessageBoxSearchResponseMessageGenerated
    {
    }
}
