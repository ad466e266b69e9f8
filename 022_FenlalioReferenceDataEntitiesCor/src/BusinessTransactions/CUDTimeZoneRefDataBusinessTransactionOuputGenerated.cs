namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;


    /// <summary>
    /// Business Transaction Primary Output Params
    /// </summary>
    public class CUDTimeZoneRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the new entities.
        /// </summary>
        /// <value>The new entities.</value>
        public CustomList<TimeZoneRefData> CreatedEntities { get; set; }
        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        /// <value>The updated entities.</value>
        public CustomList<TimeZoneRefData> UpdatedEntities { get; set; }
        #endregion ............................................................
   }
}
