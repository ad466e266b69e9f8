using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Output class for the <c>CommonLibrary.GetAsyncRequestByEntityIdentifier</c> business transaction.
	/// </summary>
	public partial class GetAsyncRequestByEntityIdentifierBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Gets and sets the result of the <see cref="AsyncRequest"/> query.
		/// </summary>
		public  AsyncRequest QueryResult { get; set; }
	}
}
