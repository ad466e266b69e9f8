/*
 * Carries the inputs for the language quick search: a QuickSearch string, a Name and an optional
 * nullable OrderParam.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageSearchQueryQueryParameters : BaseEntity4Search
	{
		public string QuickSearch {get; set;}
		public string Name {get; set;}
		public LanguageSearchQueryOrderParamEnum? OrderParam {get; set;}
	}
}
