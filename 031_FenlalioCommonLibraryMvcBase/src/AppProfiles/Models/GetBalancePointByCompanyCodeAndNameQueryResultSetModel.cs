using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModel that represents the resultset model defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
    /// </summary>
    [Serializable]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetModel : GetBalancePointByCompanyCodeAndNameQueryResultSetModelGenerated
    {
        /// <summary>
        /// Hand-written extension point; the generated base already creates the nodes and
        /// validator.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModel()
        {
        }
    }
}
