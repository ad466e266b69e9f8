/*
 * Declares the abstract generated base for a value node holding a collection of
 * ViewModelModelValueNode items, typed on ViewModelModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
	public abstract class ViewModelModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ViewModelModelValueNode, ViewModelModel>
	{
        protected ViewModelModelValueNodeCollectionValueNodeGenerated() { }
	}
}
