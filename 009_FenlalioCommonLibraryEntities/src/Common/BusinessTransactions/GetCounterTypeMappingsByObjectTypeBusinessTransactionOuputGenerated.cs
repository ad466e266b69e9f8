using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Output class for the <c>CommonLibrary.GetCounterTypeMappingsByObjectType</c> business transaction.
	/// </summary>
	public partial class GetCounterTypeMappingsByObjectTypeBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Gets and sets the result of the <see cref="GetCounterTypeMappingsByObjectTypeQueryResultSet"/> query.
		/// </summary>
		public  Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.GetCounterTypeMappingsByObjectTypeQueryResultSet> QueryResult { get; set; }
	}
}
