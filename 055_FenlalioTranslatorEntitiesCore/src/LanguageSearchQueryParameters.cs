/*
 * Holds the inputs for the language search: four word filters, name and code strings, and nullable
 * State and OrderParam. The other part of this partial class names the same base type.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageSearchQueryParameters : BaseEntity4Search
	{
		public string AllWords2Search {get; set;}
		public string ExactPhrase2Search {get; set;}
		public string OneOrMoreWords2Search {get; set;}
		public string WordsToExclude2Search {get; set;}
		public string Name {get; set;}
		public string Code {get; set;}
		public BaseStateEnum? State {get; set;}
		public LanguageSearchOrderParamEnum? OrderParam {get; set;}
	}
}
