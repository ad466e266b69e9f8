/*
 * Holds the filters and ordering for the grid variant of the POT search. A non-empty CompanyCode
 * or UserCode makes POTSearchV2ForGrid look up only that one company or user name instead of every
 * code on the page.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Parameters class for the POTSearchV2ForGrid query
    /// </summary>
    public class POTSearchV2ForGridQueryParameters : BaseEntity4Search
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
        public POTSearchV2ForGridOrderParamEnum? OrderParam { get; set; }
    }
}
