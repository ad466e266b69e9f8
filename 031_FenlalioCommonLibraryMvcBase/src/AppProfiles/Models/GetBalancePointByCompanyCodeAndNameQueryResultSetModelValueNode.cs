using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModelValueNode that represents the value node of the resultset model defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
    /// </summary>
    [Serializable]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode : GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form leaves the wrapped model unset.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode(GetBalancePointByCompanyCodeAndNameQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
