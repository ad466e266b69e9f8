/*
 * Abstract base that pairs MVCModelValueNodeCollectionBase with ContentItemEditModelValueNode as
 * the item node and ContentItemEditModel as the value type; it declares no members of its own.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContentItemEditModelValueNode, ContentItemEditModel>
    {


    }
}
