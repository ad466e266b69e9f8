/*
 * Carries the inputs of a sentence-group search: four word-matching strings, a code, an optional
 * group type and an optional sort order, extending BaseEntity4Search.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGroupSearchQueryParameters:BaseEntity4Search
	{
		/// <summary>
		/// Each of the four word strings starts as null until a caller sets it.
		/// </summary>
		public string AllWords2Search{get;set;}
		public string ExactPhrase2Search{get;set;}
		public string OneOrMoreWords2Search{get;set;}
		public string WordsToExclude2Search{get;set;}
		public string Code{get;set;}
		public SentenceGroupTypeEnum? GroupType{get;set;}
		public SentenceGroupSearchOrderParamEnum? OrderParam{get;set;}
	}
}
