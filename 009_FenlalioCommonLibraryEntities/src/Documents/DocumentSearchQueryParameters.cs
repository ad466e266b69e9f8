/*
 * Bundles the inputs of a document search: four text inputs named for all words, an exact phrase,
 * one or more words and words to exclude, alongside field filters, a nullable signed flag, a
 * nullable date range and a nullable ordering choice.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentSearchQueryParameters : BaseEntity4Search
	{
		#region Public properties
		
		public String Code { get; set; }
		public String AllWords2Search { get; set; }
		public String ExactPhrase2Search { get; set; }
		public String OneOrMoreWords2Search { get; set; }
		public String WordsToExclude2Search { get; set; }
		public String FileId { get; set; }
		public String Description { get; set; }
		public String Name { get; set; }
		public Boolean? IsSigned { get; set; }
		public String UserCode { get; set; }
		public String OwnerType { get; set; }
		public String OwnerReference { get; set; }
		public DateTime? CreateDateFrom { get; set; }
		public DateTime? CreateDateTo { get; set; }
		public DocumentSearchOrderParamEnum? OrderParam { get; set; }
		
		#endregion
	}
}
