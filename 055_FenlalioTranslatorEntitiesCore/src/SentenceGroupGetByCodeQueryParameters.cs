/*
 * Carries the inputs of a lookup by code, extending BaseEntity4Search with three settable
 * properties.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupGetByCodeQueryParameters:BaseEntity4Search
	{
		public string Code{get;set;}
		/// <summary>
		/// GroupType and GetAuditFields are nullable, so a caller can leave them unset as null.
		/// </summary>
		public SentenceGroupTypeEnum? GroupType{get;set;}
		public bool? GetAuditFields{get;set;}
	}
}
