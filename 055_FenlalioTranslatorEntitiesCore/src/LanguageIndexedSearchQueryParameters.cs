/*
 * Carries the inputs for the indexed language search: name, code and word filters as strings, with
 * State and OrderParam nullable so they can be left without a value.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageIndexedSearchQueryParameters : BaseEntity4Search
	{
		public string Name {get; set;}
		public string Code {get; set;}
		public BaseStateEnum? State {get; set;}
		public LanguageIndexedSearchOrderParamEnum? OrderParam {get; set;}
		public string AllWords2Search {get; set;}
	}
}
