/*
 * Filter inputs for a count query: a company code, an optional state, type and date range, and a
 * MaxResults int.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountByCompanyCodeAndStateQueryParameters
    public class VSAMessagesCountByCompanyCodeAndStateQueryParameters : BaseEntity4Search
    {
        public string CurrentCompanyCode { get; set; }

        /// <summary>
        /// Nullable, so an unset filter stays null, which is distinct from the enum's zero member.
        /// </summary>
        public MessageStateEnum? MessageState { get; set; }

        public MessageTypeEnum? MessageType { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        /// <summary>
        /// A plain int, so it is zero unless the caller sets it.
        /// </summary>
        public int MaxResults { get; set; }

        public VSAMessagesCountByCompanyCodeAndStateQueryParameters()
        {
        }
    }
#endregion
}
