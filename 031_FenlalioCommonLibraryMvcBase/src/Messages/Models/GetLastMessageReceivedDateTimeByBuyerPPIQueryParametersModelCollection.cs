using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel collection.
	/// </summary>
	[Serializable]
	public class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelCollection : GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelCollectionGenerated
	{
	}
}
