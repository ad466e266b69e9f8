/*
 * Concrete system requirements model. The generated base supplies all child nodes, dirty tracking
 * and setup, and the single constructor passes the optional init action and perspective straight
 * through.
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
	public class SystemRequirementsValidatorCommonModel : SystemRequirementsValidatorCommonModelGenerated
	{
		public SystemRequirementsValidatorCommonModel(SystemRequirementsValidatorCommonInitActionEnum? initAction, SystemRequirementsValidatorCommonPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}
}
