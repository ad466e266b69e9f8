using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Input for method 'GetMessagesByMessageBoxAddressAndNotFromMessageTypes::Messages'
	/// </summary>
	public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInputGenerated
	{
	
		/// <summary>
		///  GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters value
		/// </summary>
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters QueryParameters { get; set; } 
	

	}
}
