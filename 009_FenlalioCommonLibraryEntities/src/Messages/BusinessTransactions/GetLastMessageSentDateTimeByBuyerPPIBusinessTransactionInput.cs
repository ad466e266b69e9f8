using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Input for method 'GetLastMessageSentDateTimeByBuyerPPI::Messages'
	/// </summary>
	public partial class GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInputGenerated
	{
	
		/// <summary>
		///  GetLastMessageSentDateTimeByBuyerPPIQueryParameters value
		/// </summary>
		public GetLastMessageSentDateTimeByBuyerPPIQueryParameters QueryParameters { get; set; } 
	

	}

    /// <summary>
    /// Business Transaction Input partial class on which you should add additional 'subimt data' 
    /// methods that will receive submited UI valuse for this Input parameter
    /// </summary>
    public partial class GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput : GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInputGenerated
    {
    }
}
