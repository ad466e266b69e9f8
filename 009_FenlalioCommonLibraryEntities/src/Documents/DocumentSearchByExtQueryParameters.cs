/*
 * Collects filter values for a document search by extension as plain auto-properties; the
 * Boolean?, DateTime? and enum-typed ones accept null as well as a value.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentSearchByExtQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public String AllWords2Search { get; set; }
		public Boolean? OnlyImages { get; set; }
		public String FileId { get; set; }
		public String Description { get; set; }
		public String Name { get; set; }
		public DateTime? CreateDateFrom { get; set; }
		public DateTime? CreateDateTo { get; set; }
		/// <summary>
		/// A single string, not a list, unlike AttachementIds below.
		/// </summary>
		public String FileExtentions { get; set; }
		public String Code { get; set; }
		public StringListDataRecord AttachementIds { get; set; }
		public String StorageType { get; set; }
		public DocumentSearchByExtOrderParamEnum? OrderParam { get; set; }
		
		#endregion
	}
}
