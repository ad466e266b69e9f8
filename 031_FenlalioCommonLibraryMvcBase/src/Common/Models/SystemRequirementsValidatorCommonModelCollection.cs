/*
 * Concrete form of the generated collection of system requirements models that can be created
 * directly; it adds nothing to the NodeBase it builds on.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;
	using System.Xml.Serialization;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	


	[Serializable]
	public class SystemRequirementsValidatorCommonModelCollection : SystemRequirementsValidatorCommonModelCollectionGenerated { }
}
