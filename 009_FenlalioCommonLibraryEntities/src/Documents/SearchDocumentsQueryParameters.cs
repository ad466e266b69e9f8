/*
 * Gathers the inputs of a document search: a search string, owner filters, lists of document ids,
 * user codes, group and business-unit ids, a classification code, a nullable ordering and a
 * nullable audit-fields flag.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class SearchDocumentsQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public string SearchString { get; set; }
		public string OwnerCode { get; set; }
		public string OwnerType { get; set; }
		public StringListDataRecord DocIds { get; set; }
		public string DocClassificationUI { get; set; }
		public StringListDataRecord UserCodes { get; set; }
		public StringListDataRecord UsersGroupUniqueIDs { get; set; }
		public StringListDataRecord BusinessUnitUniqueIDs { get; set; }
		public SearchDocumentsOrderParamEnum? OrderParam { get; set; }
		public bool? GetAuditFields { get; set; }
		
		#endregion
	}
}
