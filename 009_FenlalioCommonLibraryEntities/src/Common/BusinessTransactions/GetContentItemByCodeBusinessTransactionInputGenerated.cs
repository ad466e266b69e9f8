using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetContentItemByCode</c> business transaction.
	/// </summary>
	public partial class GetContentItemByCodeBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the ContentItemCode
		/// </summary>
		public  string  ContentItemCode { get; set; }
		
		/// <summary>
		/// Gets and sets the GetAuditFields
		/// </summary>
		public  bool? GetAuditFields { get; set; }
	}
}
