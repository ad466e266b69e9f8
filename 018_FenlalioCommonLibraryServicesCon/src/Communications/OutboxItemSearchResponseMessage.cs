using System.ServiceModel;
using System.Web;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// ResponseMessage: OutboxItemSearchResponseMessage
	/// Response of OutboxItemSearchRequestMessage. 
	/// </summary>
	public partial class OutboxItemSearchResponseMessage : Generated.OutboxItemSearchResponseMessageGenerated
	{
    }
}
