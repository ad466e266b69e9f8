/*
 * Declares the abstract generated base of a value node that wraps one ViewModelModel. The
 * model-taking constructor passes its argument straight to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class ViewModelModelValueNodeGenerated : MVCEntityModelValueNodeBase<ViewModelModel>
	{
        #region Constructor
        public ViewModelModelValueNodeGenerated() { }
        public ViewModelModelValueNodeGenerated(ViewModelModel value) : base(value) { }
        #endregion // Constructor
	}
}
