
namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	/// <summary>
	/// parameters for SystemObjectSearch() search method in  SystemObject class
	/// </summary>
    public class SystemObjectSearchQueryParameters : BaseEntity4Search
	{
		/// <summary>
		/// Text for the quick search; it may be null, and it is the only filter SystemObjectSearch
		/// sends to the procedure.
		/// </summary>
		public string QuickSearchText { get; set; }
        /// <summary>
        /// A null value counts as false and selects the search procedure without audit fields.
        /// </summary>
        public bool? GetAuditFields { get; set; }
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemObjectSearchQueryParameters"/> class.
        /// </summary>
        public SystemObjectSearchQueryParameters() : base()
        {
        }

        #endregion      
    }
}
