using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetAsyncRequestByUniqueIdentifier</c> business transaction.
	/// </summary>
	public partial class GetAsyncRequestByUniqueIdentifierBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the AsyncRequestUniqueIdentifier
		/// </summary>
		public  string  AsyncRequestUniqueIdentifier { get; set; }
		
		/// <summary>
		/// Gets and sets the GetAuditFields
		/// </summary>
		public  bool? GetAuditFields { get; set; }
	}
}
