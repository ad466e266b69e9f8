/*
 * Declares an abstract collection value node of GlobalSearchParametersModelValueNode items for
 * GlobalSearchParametersModel. It adds no members to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
	[Serializable()]
	public abstract class GlobalSearchParametersModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<GlobalSearchParametersModelValueNode, GlobalSearchParametersModel>
	{
	}
}
