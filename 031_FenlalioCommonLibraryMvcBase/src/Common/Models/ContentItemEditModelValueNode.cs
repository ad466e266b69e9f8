/*
 * Wraps a ContentItemEditModel as a value node in a node tree. The parameterless constructor
 * leaves the node empty, while the other hands the given model to the base as its value.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class ContentItemEditModelValueNode : Generated.ContentItemEditModelValueNodeGenerated
	{
		public ContentItemEditModelValueNode()
		{            
		}

        public ContentItemEditModelValueNode(ContentItemEditModel value) : base(value)
        {

		}

		
    }
}
