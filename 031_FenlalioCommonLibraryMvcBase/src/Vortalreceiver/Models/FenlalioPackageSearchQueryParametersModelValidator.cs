using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Validation of the <see cref="FenlalioPackageSearchQueryParametersModel"/> wrapper and the collection <see cref="FenlalioPackageSearchQueryParametersModelCollection"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchQueryParametersModelValidator : FenlalioPackageSearchQueryParametersModelValidatorGenerated
    { }
}
