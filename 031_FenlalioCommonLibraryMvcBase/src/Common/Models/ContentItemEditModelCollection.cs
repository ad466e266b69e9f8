/*
 * Concrete collection type for ContentItemEditModel with no members of its own, so everything
 * comes from NodeBase through ContentItemEditModelCollectionGenerated.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class ContentItemEditModelCollection: Generated.ContentItemEditModelCollectionGenerated
    {
        public ContentItemEditModelCollection()
        {
        }
		

    }
}
