using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Output for method 'GetMessagesByMessageBoxAddress::Messages'
	/// </summary>
	public partial class GetMessagesByMessageBoxAddressBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	
		/// <summary>
		///  GetMessagesByMessageBoxAddressQueryResultSet value
		/// </summary>
        public CustomList<GetMessagesByMessageBoxAddressQueryResultSet> QueryResult { get; set; } 
			}

    /// <summary>
    /// Output partial class on which you should add additional 'get data' 
    /// method used to retrieve results in front-end layers (such as portals, applications, etc.) 
    /// </summary>
    public partial class GetMessagesByMessageBoxAddressBusinessTransactionOuput : GetMessagesByMessageBoxAddressBusinessTransactionOuputGenerated
    {
    }
}
