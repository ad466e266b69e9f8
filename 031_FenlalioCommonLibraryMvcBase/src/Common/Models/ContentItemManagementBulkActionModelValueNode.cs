/*
 * Lets a ContentItemManagementBulkActionModel sit in a node tree as a value node. The
 * parameterless constructor leaves the node empty, while the other passes the given model to the
 * base as its initial value.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class ContentItemManagementBulkActionModelValueNode : Generated.ContentItemManagementBulkActionModelValueNodeGenerated
	{
		public ContentItemManagementBulkActionModelValueNode()
		{            
		}

        public ContentItemManagementBulkActionModelValueNode(ContentItemManagementBulkActionModel value) : base(value)
        {

		}

		
    }
}
