/*
 * Value node wrapping a single MoreInfoModel, used as the element type of
 * MoreInfoModelValueNodeCollectionValueNode. Both constructors chain to the generated base, one
 * empty and one taking the initial model.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MoreInfoModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MoreInfoModelValueNodeGenerated
	{
		public MoreInfoModelValueNode() : base() { }
		public MoreInfoModelValueNode(MoreInfoModel value) : base(value) { }
	}
}
