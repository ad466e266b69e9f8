using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetCompanyCounters</c> business transaction.
	/// </summary>
	public partial class GetCompanyCountersBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the CompanyCode
		/// </summary>
		public  string  CompanyCode { get; set; }
		
		/// <summary>
		/// Gets and sets the CounterTypes
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.IntListDataRecord  CounterTypes { get; set; }
		
		/// <summary>
		/// Gets and sets the GetAuditFields
		/// </summary>
		public  bool? GetAuditFields { get; set; }
	}
}
