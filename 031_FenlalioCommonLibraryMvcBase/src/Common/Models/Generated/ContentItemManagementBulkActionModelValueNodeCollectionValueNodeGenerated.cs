/*
 * Abstract base that binds MVCModelValueNodeCollectionBase to
 * ContentItemManagementBulkActionModelValueNode items holding ContentItemManagementBulkActionModel
 * values; it adds no members, so all collection behaviour is inherited.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContentItemManagementBulkActionModelValueNode, ContentItemManagementBulkActionModel>
    {


    }
}
