/*
 * Balance-point search filters read by BalancePointSearch, which picks its full-text procedure
 * only when AllWords2Search is non-null.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class BalancePointSearchQueryParameters :BaseEntity4Search
	{
		public string CompanyCode {get; set;}

		public string Name {get; set;}

		public bool? OnlyVisible {get; set;}

		public BalancePointSearchOrderParamEnum? OrderParam {get; set;}

		public string AllWords2Search {get; set;}
	}
}
