using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
	/// Generated Business Transaction Input for method 'GetMessageInfoByIdQuery::Messages'
	/// </summary>
	public partial class GetMessageInfoByIdQueryBusinessTransactionInputGenerated
	{
	
		/// <summary>
		///  The MessageId
		/// </summary>
		public System.Nullable<long> MessageId { get; set; } 
	

	}

    /// <summary>
    /// Business Transaction Input partial class on which you should add additional 'subimt data' 
    /// methods that will receive submited UI valuse for this Input parameter
    /// </summary>
    public partial class GetMessageInfoByIdQueryBusinessTransactionInput : GetMessageInfoByIdQueryBusinessTransactionInputGenerated
    {
    }
}
