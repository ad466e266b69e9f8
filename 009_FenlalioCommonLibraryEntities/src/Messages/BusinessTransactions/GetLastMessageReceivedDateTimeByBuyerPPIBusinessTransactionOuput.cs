using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Output for method 'GetLastMessageReceivedDateTimeByBuyerPPI::Messages'
	/// </summary>
	public partial class GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	
		/// <summary>
		///  GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet value
		/// </summary>
        public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet QueryResult { get; set; } 
			}

    /// <summary>
    /// Output partial class on which you should add additional 'get data' 
    /// method used to retrieve results in front-end layers (such as portals, applications, etc.) 
    /// </summary>
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuput : GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuputGenerated
    {
    }
}
