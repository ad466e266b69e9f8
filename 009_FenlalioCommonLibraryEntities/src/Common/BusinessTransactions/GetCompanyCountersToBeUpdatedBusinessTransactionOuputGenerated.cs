using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Output class for the <c>CommonLibrary.GetCompanyCountersToBeUpdated</c> business transaction.
	/// </summary>
	public partial class GetCompanyCountersToBeUpdatedBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Gets and sets the result of the <see cref="GetCompanyCountersToBeUpdatedQueryResultSet"/> query.
		/// </summary>
		public  global::Fenlalio.CommonLibrary.Entities.Common.GetCompanyCountersToBeUpdatedQueryResultSet QueryResult { get; set; }
	}
}
