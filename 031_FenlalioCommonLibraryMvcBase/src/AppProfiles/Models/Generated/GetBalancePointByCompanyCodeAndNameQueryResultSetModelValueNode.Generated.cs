using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated MVCModelValueNode that represents the value node of the resultset model defined in the BALANCE_POINT_BY_COMPANY_CODE_AND_NAME_LISTING annotation.
	/// </summary>
    [Serializable]
	public abstract class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModel>
    {
        /// <summary>
        /// Parameterless form leaves the wrapped model unset; the overload below wraps a given
        /// instance.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
	    public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeGenerated(GetBalancePointByCompanyCodeAndNameQueryResultSetModel value)
            : base(value)
	    {
		}
	}
}
