using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members that are common for the wrapper <see cref="FenlalioPackageModel"/> and the collection <see cref="FenlalioPackageModelCollection"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageModelGenerated : MVCEntityModelBase
    {
        #region fields

		#endregion		

        #region properties

		#endregion		

        #region ctor/initialization
        #endregion

    }
}
