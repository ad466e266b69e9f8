using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's validator class.
    /// </summary>
    [Serializable]
    public class QueryResultRowItemModelValidator : QueryResultRowItemModelValidatorGenerated
    {
        #region Validation

        #endregion

    }
}
