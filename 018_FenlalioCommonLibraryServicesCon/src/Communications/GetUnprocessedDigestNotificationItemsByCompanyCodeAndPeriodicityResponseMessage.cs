/*
 * Gives the response to the company-code-and-periodicity query a concrete message contract type;
 * QueryResult and ExtensionData are inherited unchanged.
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
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage: GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessageGenerated
    {
        #region Appended Code
        #endregion
        # region Constructors
        /// <summary>
        /// Public, so the response can be created directly; QueryResult starts null.
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage() : base()
        {
        }
        # endregion
    }
}
