using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models 
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Wraps the <see cref="FenlalioPackageModelValueNode"/> which wraps the 
    /// <see cref="FenlalioPackageModel"/> and is itself of type <see cref="FenlalioPackageModelValueNode"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageModelValueNodeCollectionValueNode : FenlalioPackageModelValueNodeCollectionValueNodeGenerated
    {
    }
}
