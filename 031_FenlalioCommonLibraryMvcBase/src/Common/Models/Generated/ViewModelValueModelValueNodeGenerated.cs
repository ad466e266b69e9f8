/*
 * Declares the abstract generated base of a value node that wraps one ViewModelValueModel.
 * ViewModelModelGenerated.Clone builds one of these around each cloned entry through the
 * model-taking constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class ViewModelValueModelValueNodeGenerated : MVCEntityModelValueNodeBase<ViewModelValueModel>
	{
        #region Constructor
        public ViewModelValueModelValueNodeGenerated() { }
        public ViewModelValueModelValueNodeGenerated(ViewModelValueModel value) : base(value) { }
        #endregion // Constructor
	}
}
