/*
 * Gives the inbox dashboard search response a concrete message contract type, inheriting
 * QueryResult as its only body member.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [MessageContract()]
    public class InboxItemDashboardSearchResponseMessage: InboxItemDashboardSearchResponseMessageGenerated
    {
        #region Appended Code
        #endregion
        # region Constructors
        /// <summary>
        /// Public and empty, so a new response has QueryResult null until it is set.
        /// </summary>
        public InboxItemDashboardSearchResponseMessage() : base()
        {
        }
        # endregion
    }
}
