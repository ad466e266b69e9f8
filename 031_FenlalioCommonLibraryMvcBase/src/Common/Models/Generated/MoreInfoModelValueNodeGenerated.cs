/*
 * Abstract value node holding one MoreInfoModel, with an empty constructor and one that starts it
 * with a given model. It adds nothing beyond MVCEntityModelValueNodeBase.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{	
	[Serializable]
	public abstract class MoreInfoModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<MoreInfoModel>
	{
#region Constructors
		public MoreInfoModelValueNodeGenerated() : base() { }
		public MoreInfoModelValueNodeGenerated(MoreInfoModel value) : base(value) { }
#endregion
	}
}
