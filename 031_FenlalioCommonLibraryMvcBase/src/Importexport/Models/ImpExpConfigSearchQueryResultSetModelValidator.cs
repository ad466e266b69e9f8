/*
 * Concrete result-set validator; it adds no rules, so validation always passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryResultSetModelValidator : Generated.ImpExpConfigSearchQueryResultSetModelValidatorGenerated
    {
    }
}
