/*
 * Filters for the GlobalView list search; a null or empty ObjectIds set is sent to the database as
 * null.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class GlobalViewListSearchQueryParameters : BaseEntity4Search
	{
        public GlobalViewObjectTypeEnum ObjectType { get; set;}
		public string CompanyCode { get; set;}
		public string UserCode { get; set;}
        public EntityIdListDataRecord ObjectIds { get; set;}
    }
}
