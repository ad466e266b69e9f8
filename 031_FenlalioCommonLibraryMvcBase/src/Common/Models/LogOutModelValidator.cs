/*
 * Defines the concrete validator that each LogOutModel creates. It inherits OnValidate unchanged,
 * so that method accepts every log-out model.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LogOutModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LogOutModelValidatorGenerated
    {
    }
}
