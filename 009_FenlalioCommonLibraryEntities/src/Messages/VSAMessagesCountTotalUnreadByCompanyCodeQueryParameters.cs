/*
 * Input for an unread-count query: a company code, optional FromDate and ToDate bounds that stay
 * null when unset, and a plain int MaxResults that defaults to zero.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountTotalUnreadByCompanyCodeQueryParameters
    public class VSAMessagesCountTotalUnreadByCompanyCodeQueryParameters : BaseEntity4Search
    {
        public string CurrentCompanyCode { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public int MaxResults { get; set; }

        public VSAMessagesCountTotalUnreadByCompanyCodeQueryParameters()
        {
        }
    }
#endregion
}
