/*
 * Holds the filters and ordering for POTSearchV2. A non-empty CompanyCode or UserCode makes
 * POTSearchV2 look up only that one company or user name instead of every code on the returned
 * page.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Parameters class for the POTSearchV2 query
    /// </summary>
    public class POTSearchV2QueryParameters : BaseEntity4Search
    {
        public int? EventTypeCode { get; set; }
        public System.DateTime? EventDateFrom { get; set; }
        public System.DateTime? EventDateTo { get; set; }
        public string BuyerProcessCode { get; set; }
        public string SupplierProcessCode { get; set; }
        public string DocUID { get; set; }
        public string DocType { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public BTResultEnum? ResultType { get; set; }
        public POTSearchV2OrderParamEnum? OrderParam { get; set; }
    }
}
