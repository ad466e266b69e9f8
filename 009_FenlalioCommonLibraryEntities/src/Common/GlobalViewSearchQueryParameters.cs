/*
 * Filters for the GlobalView search: object type, company and user codes, and a single optional
 * ObjectId instead of a set of ids.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class GlobalViewSearchQueryParameters : BaseEntity4Search
	{
        public GlobalViewObjectTypeEnum ObjectType { get; set;}
		public string CompanyCode { get; set;}
		public string UserCode { get; set;}
		public Nullable<long> ObjectId { get; set;}
    }
}
