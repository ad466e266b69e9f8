/*
 * Concrete value node that wraps one system requirements model. It has an empty constructor and
 * one that takes the model, and both are forwarded unchanged to the generated base.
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
	public class SystemRequirementsValidatorCommonModelValueNode : SystemRequirementsValidatorCommonModelValueNodeGenerated
	{
		public SystemRequirementsValidatorCommonModelValueNode() : base() { }
		public SystemRequirementsValidatorCommonModelValueNode(SystemRequirementsValidatorCommonModel value) : base(value) { }
	}
}
