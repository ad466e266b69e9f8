using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// <c>CommonLibrary.GetAsyncRequestByUniqueIdentifier</c> output class, you should NEVER edit this file.
	/// </summary>
	public partial class GetAsyncRequestByUniqueIdentifierBusinessTransactionOuput : GetAsyncRequestByUniqueIdentifierBusinessTransactionOuputGenerated
	{
	}
}
