/*
 * Abstract base that fixes NodeBase to ContentItemManagementBulkActionModel; it declares no
 * members, so derived collections inherit everything from NodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemManagementBulkActionModelCollectionGenerated: NodeBase<ContentItemManagementBulkActionModel>
    {
    }
}
