/*
 * Declares the abstract generated base for a value node holding a collection of
 * ViewModelValueModelValueNode items. ViewModelModelGenerated uses its concrete subclass for
 * Values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
	public abstract class ViewModelValueModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ViewModelValueModelValueNode, ViewModelValueModel>
	{
        protected ViewModelValueModelValueNodeCollectionValueNodeGenerated() { }
	}
}
