/*
 * Marks the collection of system requirements models as a serializable tree node; it adds nothing
 * to NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	

	
	[Serializable]
	public abstract class SystemRequirementsValidatorCommonModelCollectionGenerated : NodeBase<SystemRequirementsValidatorCommonModel>
	{
	}
}
