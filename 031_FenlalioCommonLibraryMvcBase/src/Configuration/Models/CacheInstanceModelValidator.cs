/*
 * Concrete validator for cache instance models. It keeps the generated OnValidate, which returns
 * true.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class CacheInstanceModelValidator : CacheInstanceModelValidatorGenerated
    {
    }
}
