using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetCompanyCounter</c> business transaction.
	/// </summary>
	public partial class GetCompanyCounterBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the CompanyCode
		/// </summary>
		public  string  CompanyCode { get; set; }
		
		/// <summary>
		/// Gets and sets the CounterType
		/// </summary>
		public int  CounterType { get; set; }
		
		/// <summary>
		/// Gets and sets the GetAuditFields
		/// </summary>
		public  bool? GetAuditFields { get; set; }
	}
}
