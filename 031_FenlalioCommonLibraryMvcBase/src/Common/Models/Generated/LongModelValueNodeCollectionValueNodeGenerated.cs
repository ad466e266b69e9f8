/*
 * Declares an empty abstract base for a collection of LongModelValueNode items holding LongModel
 * values. All of its behaviour is inherited from MVCEntityModelValueNodeCollectionBase, closed
 * over those two types.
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
    public abstract class LongModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel>
    {
    }
}
