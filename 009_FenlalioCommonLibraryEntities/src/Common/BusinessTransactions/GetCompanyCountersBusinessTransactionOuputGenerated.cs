using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Output class for the <c>CommonLibrary.GetCompanyCounters</c> business transaction.
	/// </summary>
	public partial class GetCompanyCountersBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Gets and sets the result of the <see cref="CompanyCounter"/> query.
		/// </summary>
		public  Fenlalio.CommonLibrary.Collections.CustomList<CompanyCounter> QueryResult { get; set; }
	}
}
