/*
 * Carries the inputs of an indexed sentence-group search, extending BaseEntity4Search with a code,
 * an optional group type, an optional sort choice and search words.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupIndexedSearchQueryParameters:BaseEntity4Search
	{
		public string Code{get;set;}
		public SentenceGroupTypeEnum? GroupType{get;set;}
		public SentenceGroupIndexedSearchOrderParamEnum? OrderParam{get;set;}
		public string AllWords2Search{get;set;}
	}
}
