/*
 * Declares an empty abstract base for a collection of LogOutModelValueNode items holding
 * LogOutModel values. All of its behaviour is inherited from MVCModelValueNodeCollectionBase,
 * closed over those two types.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LogOutModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LogOutModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.LogOutModel>
    {
    }
}
