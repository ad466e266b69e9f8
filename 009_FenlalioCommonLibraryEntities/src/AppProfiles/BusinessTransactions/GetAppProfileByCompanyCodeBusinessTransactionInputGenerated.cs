/*
 * Plain settable holder for the two arguments of the company-code profile lookup, with no
 * validation.
 */
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetAppProfileByCompanyCodeBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetAppProfileByCompanyCodeBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        /// <summary>
        /// Forwarded as is, with no check for null or empty.
        /// </summary>
        public string CompanyCode { get;set; }

        /// <summary>
        /// Nullable, so it can be left unset; null is forwarded unchanged.
        /// </summary>
        public bool? GetAuditFields { get;set; }

        #endregion

    }
}
