/*
 * Value node holding a nullable
 * ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract enum. It serves as the order
 * parameter of the company-code query model, and its == and != operators let a node be compared
 * with an enum name given as a string. A typed collection of these nodes follows.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// ValueNode
	/// </summary>
	[Serializable]
    public class ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode : EnumValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>
	{
		public ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode()
		{
		}
		public ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract value) : base(value)
		{
		}
		
        /// <summary>
        /// A null node, or one with no value, equals only a blank string. A node with a value never
        /// equals a blank string, and any other string is parsed with Enum.Parse, which throws on a
        /// name that is not a member. For example, an empty node == "  " is true, while a set node
        /// == "" is false.
        /// </summary>
        public static bool operator ==(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode v1, string v2)
		{
		    if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
			{				
			    if (!string.IsNullOrWhiteSpace(v2))
			    {
					return v1.Value.Value == (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract) Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract), v2);
			    }
			    return false;
			}

		    return string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Gives the exact negation of == in every case, so a null node != "" is false and a set
		/// node != null is true.
		/// </summary>
		public static bool operator !=(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode v1, string v2)
		{
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
			{				
			    if (!string.IsNullOrWhiteSpace(v2))
			    {
					return v1.Value.Value != (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract) Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract), v2);
			    }
			    return true;
			}

		    return !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Both overrides defer to the base because the class defines == and !=. They play no part
		/// in the string comparison.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	
	/// <summary>
	/// ValueNode Collection
	/// </summary>
	[Serializable]
	public class  ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNodeCollection: global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract?>
	{
	}

}
