/*
 * Declares the abstract generated base for a tree node whose children are ViewModelModel
 * instances. It adds nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
	public abstract class ViewModelModelCollectionGenerated : NodeBase<ViewModelModel>
	{
        protected ViewModelModelCollectionGenerated() { }
	}
}
