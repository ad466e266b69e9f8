using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetAsyncRequestByEntityIdentifier</c> business transaction.
	/// </summary>
	public partial class GetAsyncRequestByEntityIdentifierBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the EntityIdentifier
		/// </summary>
		public long  EntityIdentifier { get; set; }
		
		/// <summary>
		/// Gets and sets the GetAuditFields
		/// </summary>
		public  bool? GetAuditFields { get; set; }
	}
}
