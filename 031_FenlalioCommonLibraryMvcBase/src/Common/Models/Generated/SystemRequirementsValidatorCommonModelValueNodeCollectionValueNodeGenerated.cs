/*
 * Base for a collection value node whose items are value nodes that each wrap a system
 * requirements model; it adds no members of its own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	

	
	[Serializable]
	public abstract class SystemRequirementsValidatorCommonModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SystemRequirementsValidatorCommonModelValueNode, SystemRequirementsValidatorCommonModel>
	{
	}
}
