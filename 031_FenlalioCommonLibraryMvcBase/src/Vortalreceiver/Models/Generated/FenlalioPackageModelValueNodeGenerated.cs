using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members common for <see cref="FenlalioPackageModelValueNode"/> and <see cref="FenlalioPackageModelValueNodeCollection"/> that wraps <see cref="FenlalioPackageModel"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioPackageModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageModel"/> class.
        /// </summary>
        public FenlalioPackageModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageModel"/> class.
        /// </summary>
        public FenlalioPackageModelValueNodeGenerated(FenlalioPackageModel value) : base(value) { }
    }
}
