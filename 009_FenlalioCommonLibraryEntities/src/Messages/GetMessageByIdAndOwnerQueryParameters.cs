/*
 * Bundles the inputs for looking up one message: a numeric MessageId together with a user code and
 * a company code.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessageByIdAndOwnerQueryParameters
    public class GetMessageByIdAndOwnerQueryParameters : BaseEntity4Search
    {
        public long MessageId { get; set; }

        public string CurrentUserCode { get; set; }

        public string CurrentCompanyCode { get; set; }

        /// <summary>
        /// Nullable, so a flag left unset stays null, which is distinct from an explicit false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        public GetMessageByIdAndOwnerQueryParameters()
        {
        }
    }
#endregion
}
