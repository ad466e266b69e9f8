using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction Generated
	/// </summary>
	public class QueryResultColumnGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Written as an XML attribute. It is 0 when the caller does not set it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long Id { get; set; }
		/// <summary>
		/// Nullable so that "not specified" is distinct from false.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	} // end of Input
}
