using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Plain settable holder for the multi-company resource lookup's four arguments.
    /// </summary>
    public class GetByCompaniesCodesBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetByCompaniesCodesBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        /// <summary>
        /// Carries the set of company codes as one StringListDataRecord rather than a plain string.
        /// </summary>
        public StringListDataRecord CompanyCodes { get;set; }

        public string Marketplace { get;set; }

        /// <summary>
        /// Plain bool, so false unless set; GetAuditFields below is nullable instead.
        /// </summary>
        public bool OnlyActive { get;set; }

        public bool? GetAuditFields { get;set; }

        #endregion

    }
}
