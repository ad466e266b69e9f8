/*
 * Node holding a list of ContentItemEditModelValueNode items. It declares only an empty
 * constructor, so list handling comes from MVCModelValueNodeCollectionBase through
 * ContentItemEditModelValueNodeCollectionValueNodeGenerated.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class ContentItemEditModelValueNodeCollectionValueNode : Generated.ContentItemEditModelValueNodeCollectionValueNodeGenerated
	{
		public ContentItemEditModelValueNodeCollectionValueNode()
		{            
		}

		
    }
}
