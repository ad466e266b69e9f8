/*
 * Serializable where clause validator type that adds no rules of its own to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class WhereClauseModelValidator : WhereClauseModelValidatorGenerated
    {
    }
}
