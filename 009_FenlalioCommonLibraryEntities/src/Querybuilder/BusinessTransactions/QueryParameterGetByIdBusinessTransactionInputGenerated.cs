using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction Generated
	/// </summary>
	public class QueryParameterGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Serialized as an XML attribute rather than an element. It defaults to 0 when absent.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long Id { get; set; }
		/// <summary>
		/// Nullable so that "not specified" stays distinct from false.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	} // end of Input
}
