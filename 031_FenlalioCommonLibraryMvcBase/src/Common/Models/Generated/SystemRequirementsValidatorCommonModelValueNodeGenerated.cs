/*
 * Base for a value node that wraps one system requirements model. Both constructors pass straight
 * to MVCModelValueNodeBase, one with no value and one with the model to wrap.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	

	
	[Serializable]
	public abstract class SystemRequirementsValidatorCommonModelValueNodeGenerated : MVCModelValueNodeBase<SystemRequirementsValidatorCommonModel>
	{
		public SystemRequirementsValidatorCommonModelValueNodeGenerated() : base() { }
		public SystemRequirementsValidatorCommonModelValueNodeGenerated(SystemRequirementsValidatorCommonModel value) : base(value) { }
	}
}
