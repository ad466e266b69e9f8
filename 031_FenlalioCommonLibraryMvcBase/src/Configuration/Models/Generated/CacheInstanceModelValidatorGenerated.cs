/*
 * Provides the base validator for cache instance models. OnValidate sets valid to true and checks
 * nothing, so it returns true for every CacheInstanceModel.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class CacheInstanceModelValidatorGenerated:NodeValidator<CacheInstanceModel>
    {
        protected override Boolean OnValidate(CacheInstanceModel node)
        {
            Boolean valid = true;

            return valid;
        }
    }
}
