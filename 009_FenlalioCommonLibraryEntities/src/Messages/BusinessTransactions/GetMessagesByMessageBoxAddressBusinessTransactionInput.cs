using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Input for method 'GetMessagesByMessageBoxAddress::Messages'
	/// </summary>
	public partial class GetMessagesByMessageBoxAddressBusinessTransactionInputGenerated
	{
	
		/// <summary>
		///  GetMessagesByMessageBoxAddressQueryParameters value
		/// </summary>
		public GetMessagesByMessageBoxAddressQueryParameters QueryParameters { get; set; } 
	

	}

    /// <summary>
    /// Business Transaction Input partial class on which you should add additional 'subimt data' 
    /// methods that will receive submited UI valuse for this Input parameter
    /// </summary>
    public partial class GetMessagesByMessageBoxAddressBusinessTransactionInput : GetMessagesByMessageBoxAddressBusinessTransactionInputGenerated
    {
    }
}
