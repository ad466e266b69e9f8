/*
 * Search parameter entity for the translation count query that adds one string property, Dummy, to
 * BaseEntity4Search.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class CountTranslationsQueryParameters : BaseEntity4Search
	{
		public string Dummy {get; set;}
	}
}
