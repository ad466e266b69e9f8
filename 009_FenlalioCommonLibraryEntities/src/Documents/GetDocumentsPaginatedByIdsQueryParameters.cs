/*
 * Holds an id list and a nullable audit-fields flag as inputs for the paginated by-ids document
 * query.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetDocumentsPaginatedByIdsQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public EntityIdListDataRecord IdList { get; set; }
		public Boolean? GetAuditFields { get; set; }
		
		#endregion
	}
}
