/*
 * Plain settable holder for the owner lookup's seven arguments, with no validation.
 */
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated()
        {
        }
        
		#endregion


		#region Primary Properties

        public string OwnerCode { get;set; }

        /// <summary>
        /// Non-nullable enum, so it holds the value 0 when never set.
        /// </summary>
        public ApplicationProfileOwnerTypeEnum OwnerType { get;set; }

        /// <summary>
        /// Nullable; null is forwarded unchanged.
        /// </summary>
        public bool? IsFromBU { get;set; }

        public string RelatedBU { get;set; }

        public long? RelatedBUId { get;set; }

        /// <summary>
        /// Forwarded together with EndIdx, with no check here that either is set or that they are
        /// ordered.
        /// </summary>
        public long? StartIdx { get;set; }

        public long? EndIdx { get;set; }

        #endregion

    }
}
