using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Input class for the <c>CommonLibrary.GetCounterTypeMappingsByObjectType</c> business transaction.
	/// </summary>
	public partial class GetCounterTypeMappingsByObjectTypeBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Gets and sets the CounterObjectType
		/// </summary>
		public CounterObjectTypeEnum  CounterObjectType { get; set; }
	}
}
