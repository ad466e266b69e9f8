/*
 * Concrete collection types for MoreInfoModel. MoreInfoModelCollection holds models directly as
 * child nodes, while MoreInfoModelValueNodeCollectionValueNode holds MoreInfoModelValueNode
 * entries; both add public parameterless constructors over the protected generated ones.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MoreInfoModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MoreInfoModelCollectionGenerated
	{
		public MoreInfoModelCollection() : base() { }
	}
	
	[Serializable]
	public class MoreInfoModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MoreInfoModelValueNodeCollectionValueNodeGenerated
	{
		public MoreInfoModelValueNodeCollectionValueNode() : base() { }
	}
}
