/*
 * Concrete value node that holds one search parameters model. Both of its constructors forward
 * unchanged to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	[Serializable()]
	public class GlobalSearchParametersModelValueNode : GlobalSearchParametersModelValueNodeGenerated
	{
		#region Constructors
		public GlobalSearchParametersModelValueNode()
			: base()
		{
		}
		public GlobalSearchParametersModelValueNode(GlobalSearchParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}
