using System.ServiceModel;
using System.Web;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// RequestMessage: OutboxItemSearchRequestMessage
	/// Request a search of outboxItems. 
	/// </summary>
	public partial class OutboxItemSearchRequestMessage : Generated.OutboxItemSearchRequestMessageGenerated
	{
    }
}
