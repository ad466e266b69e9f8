/*
 * Concrete collection node over lot model value nodes. It adds nothing to its generated base,
 * which binds MVCEntityModelValueNodeCollectionBase to the lot value node type and its model type.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class FenlalioPackageLotModelValueNodeCollectionValueNode : FenlalioPackageLotModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		public FenlalioPackageLotModelValueNodeCollectionValueNode() : base()
		{

		}
		#endregion
	}
}
