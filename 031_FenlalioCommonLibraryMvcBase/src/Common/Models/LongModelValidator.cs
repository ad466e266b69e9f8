/*
 * Defines the concrete validator that each LongModel receives at construction. OnValidate is
 * inherited unchanged and accepts any model.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongModelValidatorGenerated
    {
    }
}
