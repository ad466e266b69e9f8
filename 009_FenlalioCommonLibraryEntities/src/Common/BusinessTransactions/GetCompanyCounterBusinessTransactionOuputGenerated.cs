using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Output class for the <c>CommonLibrary.GetCompanyCounter</c> business transaction.
	/// </summary>
	public partial class GetCompanyCounterBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Gets and sets the result of the <see cref="CompanyCounter"/> query.
		/// </summary>
		public  CompanyCounter QueryResult { get; set; }
	}
}
