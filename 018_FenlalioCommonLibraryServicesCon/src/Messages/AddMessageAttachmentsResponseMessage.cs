/*
 * A concrete response message with no additions. MessageAttachments, Success and ErrorMessage all
 * come from AddMessageAttachmentsResponseMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
	[MessageContract]
	public class AddMessageAttachmentsResponseMessage : AddMessageAttachmentsResponseMessageGenerated
	{
	}
}
