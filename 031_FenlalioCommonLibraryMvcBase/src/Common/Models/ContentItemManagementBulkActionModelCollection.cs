/*
 * Concrete collection type for ContentItemManagementBulkActionModel with no members of its own;
 * everything comes from NodeBase through ContentItemManagementBulkActionModelCollectionGenerated.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class ContentItemManagementBulkActionModelCollection: Generated.ContentItemManagementBulkActionModelCollectionGenerated
    {
        public ContentItemManagementBulkActionModelCollection()
        {
        }
		

    }
}
