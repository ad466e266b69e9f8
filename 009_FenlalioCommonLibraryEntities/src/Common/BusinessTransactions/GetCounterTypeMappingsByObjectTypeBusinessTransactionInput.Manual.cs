using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// <c>CommonLibrary.GetCounterTypeMappingsByObjectType</c> input class, you should NEVER edit this file.
	/// </summary>
	public class GetCounterTypeMappingsByObjectTypeBusinessTransactionInput : GetCounterTypeMappingsByObjectTypeBusinessTransactionInputGenerated
	{
	}
}
