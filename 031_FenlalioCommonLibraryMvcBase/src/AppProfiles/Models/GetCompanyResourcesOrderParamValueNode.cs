/*
 * Enum value node for the company-resources ordering choice, with string comparison operators that
 * parse the string as an enum name before comparing.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// GetCompanyResourcesOrderParam MVC/Javascript model node
    /// </summary>
    [Serializable]
    public class GetCompanyResourcesOrderParamValueNode : EnumValueNodeBase<GetCompanyResourcesOrderParamDataContract>
    {
        public GetCompanyResourcesOrderParamValueNode()
		{
		}

		public GetCompanyResourcesOrderParamValueNode(GetCompanyResourcesOrderParamDataContract value)
			: base(value)
		{
		}

		public static bool operator ==(GetCompanyResourcesOrderParamValueNode v1, string v2)
		{
			// A node with a value never equals a null or whitespace string, while a missing node
			// or missing value equals only such a string. Example: a set value and the string "X"
			// that parses to the same member give true; a name not in the enum makes Enum.Parse
			// throw.
			if (!ReferenceEquals(v1, null) && v1.Value != null)
				return string.IsNullOrWhiteSpace(v2) ? false : v1.Value.Value.Equals((GetCompanyResourcesOrderParamDataContract)Enum.Parse(typeof(GetCompanyResourcesOrderParamDataContract), v2));
			else
				return string.IsNullOrWhiteSpace(v2);
		}

		public static bool operator !=(GetCompanyResourcesOrderParamValueNode v1, string v2)
		{
			// Exact negation of ==, following the same null, whitespace and parse rules.
			if (!ReferenceEquals(v1, null) && v1.Value != null)
				return string.IsNullOrWhiteSpace(v2) ? true : !v1.Value.Value.Equals((GetCompanyResourcesOrderParamDataContract)Enum.Parse(typeof(GetCompanyResourcesOrderParamDataContract), v2));
			else
				return !string.IsNullOrWhiteSpace(v2);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
