/*
 * Concrete classes for the query parameters used to fetch default user profiles by company code:
 * the model, a value node that wraps it, a collection, a collection value node and a validator.
 * Each one only derives from its generated base in the Generated namespace, where the child nodes
 * and validation are defined. Unlike the edit-mode model, this model adds no service calls.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Callable model
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelGenerated
	{
	}
	
	
	/// <summary>
	/// ValueNode
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeGenerated
	{
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode()
		{
		}
		/// <summary>
		/// Passes the wrapped model to the generated base, which holds it as the node's value.
		/// </summary>
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode(ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel value) : base(value)
		{
		}
	}
	
	
	[Serializable]
	public class  ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelCollection : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelCollectionGenerated
	{
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelCollection()
		{
		}
	}
	
	
	/// <summary>
	/// Collection model
	/// </summary>

	[Serializable]
	public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeCollectionValueNode  : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNodeCollectionValueNode() 
		{
		}
	}	
		
	/// <summary>
	/// Created by the generated model's constructor as its Validator. It adds no rules of its own.
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValidator : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValidatorGenerated
	{
		public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValidator()
		{
		}
	}
	
}
