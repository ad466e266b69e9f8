/*
 * Defines the request and response for looking up platform resource meta actions by company. The
 * input carries a company code, a marketplace string and an event level. The output holds a list
 * of query result-set rows rather than entity objects.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput : PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInputGenerated
    {
        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInput()
        { }
    }

    public class PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput : PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuputGenerated
    {
        public PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuput()
        { }
    }

    public class PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionInputGenerated
    {
        public string CompanyCode { get; set; }
        public string Marketplace { get; set; }
        /// <summary>
        /// A non-nullable enum, so if it is left unset it holds the enum's default value, and that
        /// value is passed to the query.
        /// </summary>
        public EventLevelEnum EventType { get; set; }
    }

    public class PlatformResourceMetaActionGetByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> QueryResult { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
