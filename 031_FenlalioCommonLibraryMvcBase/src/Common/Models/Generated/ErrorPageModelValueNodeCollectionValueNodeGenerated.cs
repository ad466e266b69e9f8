/// <summary>
/// Generated model code for model 'ErrorPageModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Value node holding a list of ErrorPageModelValueNode items whose values are ErrorPageModel
    /// instances. It adds nothing to MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class ErrorPageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ErrorPageModelValueNode, ErrorPageModel>
    {
    }
}
