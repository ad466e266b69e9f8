using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Validation of the <see cref="FenlalioPackageModel"/> wrapper and the collection <see cref="FenlalioPackageModelCollection"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageModelValidator : FenlalioPackageModelValidatorGenerated
    { }
}
