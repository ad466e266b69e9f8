/*
 * Declares the abstract base for a collection of search parameter models, as a NodeBase typed to
 * GlobalSearchParametersModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
	[Serializable()]
	public abstract class GlobalSearchParametersModelCollectionGenerated : NodeBase<GlobalSearchParametersModel>
	{
	}
}
