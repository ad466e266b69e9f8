/*
 * Gives the response to the company-code query a concrete message contract type that inherits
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
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage: GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessageGenerated
    {
        #region Appended Code
        #endregion
        # region Constructors
        /// <summary>
        /// Public and empty, so a new response starts with QueryResult null.
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage() : base()
        {
        }
        # endregion
    }
}
