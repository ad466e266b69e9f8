/*
 * Wraps a single GlobalSearchParametersModel as a value node. Both constructors only forward to
 * the base: one takes no arguments and the other takes the model to hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
	[Serializable()]
	public abstract class GlobalSearchParametersModelValueNodeGenerated : MVCEntityModelValueNodeBase<GlobalSearchParametersModel>
	{
		#region Constructors
		public GlobalSearchParametersModelValueNodeGenerated()
			: base()
		{

		}
		public GlobalSearchParametersModelValueNodeGenerated(GlobalSearchParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}
