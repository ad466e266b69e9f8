namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;


    /// <summary>
    /// Business Transaction Primary Input Params
    /// </summary>
    public class CUDTimeZoneRefDataBusinessTransactionInputGenerated 
    {

        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the EntitiesToCreate.
        /// </summary>
        /// <value>The New Informations.</value>
        public CustomList<TimeZoneRefData> EntitiesToCreate { get; set; }
        /// <summary>
        /// Gets or sets the EntitiesToUpdate.
        /// </summary>
        /// <value>The New Informations.</value>
        public CustomList<TimeZoneRefData> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Gets or sets the EntitiesToDelete.
        /// </summary>
        /// <value>The New Informations.</value>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion ............................................................
   }
}
