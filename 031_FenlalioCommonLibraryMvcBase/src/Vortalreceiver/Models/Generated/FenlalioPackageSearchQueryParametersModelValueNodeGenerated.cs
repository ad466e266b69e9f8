using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members common for <see cref="FenlalioPackageSearchQueryParametersModelValueNode"/> and <see cref="FenlalioPackageSearchQueryParametersModelValueNodeCollection"/> that wraps <see cref="FenlalioPackageSearchQueryParametersModel"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<FenlalioPackageSearchQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSearchQueryParametersModel"/> class.
        /// </summary>
        public FenlalioPackageSearchQueryParametersModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSearchQueryParametersModel"/> class.
        /// </summary>
        public FenlalioPackageSearchQueryParametersModelValueNodeGenerated(FenlalioPackageSearchQueryParametersModel value) : base(value) { }
    }
}
