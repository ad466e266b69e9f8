/*
 * Concrete, public collection of balance-point result-set models with no members of its own. It
 * repeats [Serializable] because that attribute is not inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Collection that holds instances of MVCModel GetBalancePointByCompanyCodeAndNameQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetModelCollection : GetBalancePointByCompanyCodeAndNameQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Public, so callers can create this type directly; the base constructor is protected.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelCollection()
        {
        }
    }
}
