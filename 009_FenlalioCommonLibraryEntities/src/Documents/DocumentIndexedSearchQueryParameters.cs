/*
 * Carries the filter values for an indexed document search as plain settable properties, with no
 * logic of its own.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentIndexedSearchQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public String Code { get; set; }
		public String FileId { get; set; }
		public String Description { get; set; }
		public String Name { get; set; }
		/// <summary>
		/// Nullable, so a caller can leave it null, which is distinct from false.
		/// </summary>
		public Boolean? IsSigned { get; set; }
		public String UserCode { get; set; }
		public String OwnerCode { get; set; }
		public String OwnerType { get; set; }
		/// <summary>
		/// Nullable date bounds; either end can be left null independently of the other.
		/// </summary>
		public DateTime? CreateDateFrom { get; set; }
		public DateTime? CreateDateTo { get; set; }
		public String DocClassificationUI { get; set; }
		public StringListDataRecord UserCodes { get; set; }
		public StringListDataRecord UsersGroupUniqueIDs { get; set; }
		public StringListDataRecord BusinessUnitUniqueIDs { get; set; }
		public DocumentIndexedSearchOrderParamEnum? OrderParam { get; set; }
		public String AllWords2Search { get; set; }
		
		#endregion
	}
}
